<%@ Page Language="C#" %>
<%@ Import Namespace="Resources" %>
<%@ Import Namespace="Zaltevan.Evolution.ScriptServer" %>
<!DOCTYPE html>
<html>
<head>
  <title><%= ThemeMgr.Theme %></title>
  <link rel="stylesheet" href="<%= ThemeMgr.Url.ThemeContentOrDefault("theme.css") %>" />
</head>
<body>
  <p>Tema: <%= ThemeMgr.Theme %></p>
  <p><%= ThemeMgr.T.txtUsuario %></p>
  <p><%= ThemeMgr.GetStringT("btnAceptar") %></p>
  <p>Hoja de estilo: <%= ThemeMgr.Url.ThemeContentOrDefault("theme.css") %></p>
  <p><%= AdoNet.FormatVariables() %></p>
</body>
</html>
