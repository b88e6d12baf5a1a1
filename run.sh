#!/usr/bin/env bash
# ./run.sh test   builds and runs the tests
# ./run.sh start  builds and serves src/ at http://127.0.0.1:8080/ (fastcgi-mono-server4 behind nginx)
# Both make sure that PostgreSQL runs, with the database, user and schema of src/Web.config.
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD

database() {
  pg_lsclusters -h | grep -q online || service postgresql start
  su postgres -c "psql -qtAc \"SELECT 1 FROM pg_roles WHERE rolname = 'evolution'\"" | grep -q 1 ||
    su postgres -c "psql -qc \"CREATE ROLE evolution LOGIN PASSWORD 'evolution'\""
  su postgres -c "psql -qtAc \"SELECT 1 FROM pg_database WHERE datname = 'evolution'\"" | grep -q 1 ||
    su postgres -c "createdb -O evolution evolution"
  PGPASSWORD=evolution PGOPTIONS="-c client_min_messages=warning" psql -q -h localhost -U evolution -d evolution -f src/App_Data/schema.sql
}

case "${1:-}" in
  test)
    database
    # The web tests make an HttpContext, after which ConfigurationManager no longer reads App.config.
    dotnet test tests/ScriptServer.Tests --filter 'Category!=Web'
    dotnet test tests/ScriptServer.Tests --no-build --filter 'Category=Web'
    ;;
  start)
    dotnet build src
    database
    mkdir -p /tmp/scriptserver
    cat > /tmp/scriptserver/nginx.conf <<CONF
pid /tmp/scriptserver/nginx.pid;
error_log stderr;
events {}
http {
  access_log off;
  server {
    listen 127.0.0.1:8080;
    location / {
      index Default.aspx;
      root $root/src;
      include /etc/nginx/fastcgi_params;
      fastcgi_index Default.aspx;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:9000;
    }
  }
}
CONF
    nginx -c /tmp/scriptserver/nginx.conf
    trap 'nginx -c /tmp/scriptserver/nginx.conf -s stop' EXIT
    fastcgi-mono-server4 --applications=/:"$root/src" --socket=tcp:127.0.0.1:9000 --printlog
    ;;
  *)
    echo "usage: $0 test|start" >&2
    exit 2
    ;;
esac
