/*
 * Integration tests that run the data-access helpers and the campaign and localizer queries
 * against a live database. xUnit builds a new instance for each test, so the constructor resets a
 * fixed set of rows before every test: subjects 9001 and 9002, campaign 9101 and script 9201. Exec
 * opens a fresh connection for each statement. Subject 9002 is left with no localizers on purpose.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using Xunit;
using Zaltevan.Evolution.EvolutionLibrary;
using Zaltevan.Evolution.ScriptServer;

namespace ScriptServer.Tests
{
	/// <summary>
	/// Against the database of App.config (PostgreSQL through ODBC, with src/App_Data/schema.sql);
	/// each test starts from the rows that the constructor lays.
	/// </summary>
	public class DataAccessTests
	{
		/// <summary>
		/// Read once, from the EvolutionDb connection string of this process's configuration.
		/// </summary>
		private static readonly string Db = Configuration.EvolutionDbConnectionString;

		/// <summary>
		/// Deleting before inserting clears what earlier runs or tests left behind, such as a URL
		/// changed by UpdateSQLWritesTheChangedRows.
		/// </summary>
		public DataAccessTests()
		{
			// Deleting 9002 as well removes the localizer that StoredProceduresTakeParameters adds
			// for it.
			Exec("DELETE FROM tbLocalizador WHERE idSujeto IN (?, ?)", 9001L, 9002L);
			Exec("DELETE FROM Campanya WHERE idCampanya = ?", 9101L);
			Exec("DELETE FROM Argumentarios WHERE idScript = ?", 9201);
			Exec("INSERT INTO Argumentarios (idScript, URL) VALUES (?, ?)", 9201, "/scripts/9201.aspx");
			// Goes in after the script row it names through idScript 9201. The value 1 is what
			// CampaignScriptInfoIsFoundOrThrows expects back.
			Exec("INSERT INTO Campanya (idCampanya, bIdentificarCliente, idScript) VALUES (?, ?, ?)", 9101L, 1, 9201);
			// These two rows give both the two-item join and the two rows affected in
			// NonQueryReturnsTheRowsAffected.
			Exec("INSERT INTO tbLocalizador (idSujeto, Localizador) VALUES (?, ?), (?, ?)", 9001L, "600111222", 9001L, "ana@correo.es");
		}

		private static void Exec(string sql, params object[] values)
		{
			using (OdbcConnection conn = new OdbcConnection(Db))
			{
				conn.Open();
				OdbcCommand cmd = new OdbcCommand(sql, conn);
				foreach (object value in values)
				{
					// ODBC parameters bind by position, so the values must come in the order of
					// the ? marks. AddWithValue infers the type from the value, so the literal
					// types chosen (long or int) decide what gets bound.
					cmd.Parameters.AddWithValue("?", value);
				}
				cmd.ExecuteNonQuery();
			}
		}

		[Fact]
		public void LocalizadoresAreJoinedWithCommas()
		{
			// Row order is not fixed, so the joined text is split on ", " and sorted before
			// comparing.
			Assert.Equal(new[] { "600111222", "ana@correo.es" }, Queries.GetLocalizadoresToString(9001).Split(new[] { ", " }, StringSplitOptions.None).OrderBy(l => l));
			// A subject with no localizers gives an empty string, not null.
			Assert.Equal("", Queries.GetLocalizadoresToString(9002));
		}

		[Fact]
		public void CampaignScriptInfoIsFoundOrThrows()
		{
			int identificarCliente;
			string scriptUrl;
			Queries.GetCampaignScriptInfo(9101, out identificarCliente, out scriptUrl);
			Assert.Equal(1, identificarCliente);
			Assert.Equal("/scripts/9201.aspx", scriptUrl);

			// Campaign 9102 has no row. Assert.Throws needs the exact type, so the helper must
			// throw a plain Exception.
			Exception ex = Assert.Throws<Exception>(() => Queries.GetCampaignScriptInfo(9102, out identificarCliente, out scriptUrl));
			Assert.Equal("IdCampanya 9102 or IdScript not found.", ex.Message);
		}

		[Fact]
		public void RecordsetWalksTheRows()
		{
			// Gives rows n=1, s='r1' and n=2, s='r2'. Equal(1, rs["n"]) passes only if n comes
			// back as a boxed int.
			DataTableRS rs = AdoNet.ExecuteSQLRS(Db, "SELECT n, 'r' || n AS s FROM generate_series(1, 2) AS n");
			Assert.Equal(2, rs.RecordCount);
			Assert.False(rs.EOF);
			Assert.Equal(1, rs["n"]);
			// On the first row, BOF is already true while EOF is false.
			Assert.True(rs.BOF);
			rs.MoveNext();
			Assert.Equal("r2", rs[1]);
			Assert.False(rs.BOF);
			rs.MoveNext();
			// Past the last row, EOF is set and a field read gives null rather than throwing.
			Assert.True(rs.EOF);
			Assert.Null(rs["n"]);
			// A further MoveNext at EOF does not throw and stays at EOF.
			rs.MoveNext();
			Assert.True(rs.EOF);
			rs.MoveFirst();
			Assert.Equal("r1", rs["s"]);

			object[,] rows = rs.GetRows();
			Assert.Equal(2, rows.GetLength(1));
			// With two columns and two rows, [1, 1] is s of the second row in either index order.
			Assert.Equal("r2", rows[1, 1]);
			rs.Close();
			Assert.Equal("ADO.NET", AdoNet.ShowADOInfo(Db));
		}

		[Fact]
		public void ConnectionPassedByRefIsOpenedOnceAndKept()
		{
			// conn starts null. The ref overloads open a connection into it and keep it, so the
			// temp table, which lives only in that session, is still there for the later calls.
			OdbcConnection conn = null;
			AdoNet.ExecuteNonQuerySQL(Db, ref conn, "CREATE TEMP TABLE tmp_n (n int)");
			Assert.Equal(3, AdoNet.ExecuteNonQuerySQL(Db, ref conn, "INSERT INTO tmp_n SELECT generate_series(1, 3)"));
			Assert.Equal(3, AdoNet.ExecuteSQLRS(Db, ref conn, "SELECT n FROM tmp_n").RecordCount);
			// The caller owns the connection that came back and closes it.
			conn.Close();
		}

		[Fact]
		public void NonQueryReturnsTheRowsAffected()
		{
			Assert.Equal(2, AdoNet.ExecuteNonQuerySQL(Db, "UPDATE tbLocalizador SET Localizador = Localizador WHERE idSujeto = 9001"));
			// Subject 9002 has no rows, so 0 rows are affected.
			Assert.Equal(0, AdoNet.ExecuteNonQuerySQL(Db, "UPDATE tbLocalizador SET Localizador = Localizador WHERE idSujeto = 9002", 30));
		}

		[Fact]
		public void StoredProceduresTakeParameters()
		{
			// Created or replaced on each run. The {call ...} escape binds the parameters by
			// position.
			AdoNet.ExecuteNonQuerySQL(Db, "CREATE OR REPLACE FUNCTION tst_alta_localizador(p_idsujeto bigint, p_localizador varchar) RETURNS void"
				+ " AS $$ INSERT INTO tbLocalizador (idSujeto, Localizador) VALUES (p_idsujeto, p_localizador) $$ LANGUAGE sql");
			AdoNet.ExecuteNonQuerySQL(Db, "CREATE OR REPLACE FUNCTION tst_localizadores(p_idsujeto bigint) RETURNS TABLE (localizador varchar)"
				+ " AS $$ SELECT Localizador FROM tbLocalizador WHERE idSujeto = p_idsujeto ORDER BY Localizador $$ LANGUAGE sql");

			using (OdbcConnection conn = new OdbcConnection(Db))
			{
				conn.Open();
				OdbcCommand alta = new OdbcCommand("{ call tst_alta_localizador(?, ?) }", conn);
				AdoNet.AddParameter(ref alta, "p_idsujeto", OdbcType.BigInt, ParameterDirection.Input, 9002L);
				AdoNet.AddParameter(ref alta, "p_localizador", OdbcType.VarChar, ParameterDirection.Input, "910000000");
				AdoNet.ExecuteStored(alta);

				OdbcCommand lista = new OdbcCommand("{ call tst_localizadores(?) }", conn);
				lista.Parameters.Add(AdoNet.NewParameter("p_idsujeto", OdbcType.BigInt, ParameterDirection.Input, 9002L));
				DataTable dt = AdoNet.ExecuteStoredDt(lista);
				// Single fails unless subject 9002 now has exactly one localizer: the constructor
				// cleared it and the call above added one.
				Assert.Equal("910000000", dt.Rows.Cast<DataRow>().Single()[0]);
			}
		}

		[Fact]
		public void FailingStatementsReleaseTheirConnections()
		{
			DataTable dt = AdoNet.ExecuteSQL(Db, "SELECT idScript, URL FROM Argumentarios");
			// Repeats the idScript of the row the constructor laid, so the adapter's insert fails.
			dt.Rows.Add(9201, "/scripts/repetido.aspx");
			Assert.Throws<OdbcException>(() => AdoNet.UpdateSQL(Db, dt, "SELECT idScript, URL FROM Argumentarios"));
			Assert.Throws<OdbcException>(() => AdoNet.ExecuteNonQuerySQL(Db, "UPDATE tst_sin_tabla SET n = 1"));
			Assert.Throws<OdbcException>(() => AdoNet.ExecuteSQLRS(Db, "SELECT n FROM tst_sin_tabla"));
			Assert.Throws<OdbcException>(() => AdoNet.ExecuteSQL(Db, "SELECT n FROM tst_sin_tabla"));

			// Other client sessions of the database; a closed one may take a moment to leave.
			int others = -1;
			// Polls up to 50 times, 100 ms apart (about 5 s), until no other client session is
			// open on this database. A helper that kept its connection after a failure would leave
			// one open.
			for (int i = 0; i < 50 && others != 0; i++)
			{
				System.Threading.Thread.Sleep(100);
				// pid <> pg_backend_pid() leaves out the session running this count.
				others = Convert.ToInt32(AdoNet.ExecuteSQL(Db, "SELECT count(*) FROM pg_stat_activity WHERE datname = current_database() AND backend_type = 'client backend' AND pid <> pg_backend_pid()").Rows[0][0]);
			}
			Assert.Equal(0, others);
		}

		[Fact]
		public void UpdateSQLWritesTheChangedRows()
		{
			DataTable dt = AdoNet.ExecuteSQL(Db, "SELECT idScript, URL FROM Argumentarios ORDER BY idScript DESC");
			DataRow row = dt.Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["idScript"]) == 9201);
			row["URL"] = "/scripts/nuevo.aspx";
			// UpdateSQL is given the plain select, matching the loaded columns, and returns 1 for
			// the one changed row.
			Assert.Equal(1, AdoNet.UpdateSQL(Db, dt, "SELECT idScript, URL FROM Argumentarios"));

			int identificarCliente;
			string scriptUrl;
			// Reading back through the campaign query shows the new URL reached the table it
			// joins.
			Queries.GetCampaignScriptInfo(9101, out identificarCliente, out scriptUrl);
			Assert.Equal("/scripts/nuevo.aspx", scriptUrl);
		}
	}
}
