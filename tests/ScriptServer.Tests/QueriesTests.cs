/*
 * Checks the SQL text that the query builders produce, by substring or exact match, without a
 * database. Historico fixes agent 4, day 2024-03-15, time 08:30, prefix "dbo." and top 50. Each
 * test varies the subject, campaign, agent session, paging direction or page bounds.
 */
using Xunit;
using Zaltevan.Evolution.ScriptServer;

namespace ScriptServer.Tests
{
	public class QueriesTests
	{
		/// <summary>
		/// "*" for campaign and session, and "_TOP_" and "_BOT_" for the bounds, are the values the
		/// tests treat as no filter.
		/// </summary>
		private static string Historico(string idSujeto, string idCampa = "*", string idSesionAgente = "*", string sentit = "FWD", string top = "_TOP_", string bot = "_BOT_")
		{
			return Queries.GenQryHistoricoAgente(idSujeto, idCampa, "4", idSesionAgente, "2024-03-15", "", "08:30", "", "", "dbo.", 50, sentit, top, bot);
		}

		[Fact]
		public void HistoricoAgenteReadsTheViewForASubjectAndTheTablesOtherwise()
		{
			// A single subject reads dbo.vwTransacciones. "*" reads dbo.Transaccion with nolock
			// joined to campanya, and has no subject filter.
			string forSubject = Historico("5");
			Assert.StartsWith(" select top 50 t.idtransaccion,", forSubject);
			Assert.Contains(" from dbo.vwTransacciones as t  where t.estado = 1 ", forSubject);
			Assert.Contains(" and t.idAgente in (4) and t.idSujeto in (5)", forSubject);
			// The day is written as yyyyMMdd with midnight, and the time gains ":00" seconds.
			Assert.Contains(" and t.tCreacion >= '20240315 00:00:00' ", forSubject);
			Assert.Contains(" and convert(char(8),t.tCreacion,108)>='08:30:00'", forSubject);
			Assert.EndsWith(" and t.tFinal >= t.tCreacion  order by t.idTransaccion desc", forSubject);

			string forAll = Historico("*");
			Assert.Contains(" from dbo.Transaccion as t with (nolock) left join dbo.campanya c", forAll);
			Assert.DoesNotContain("t.idSujeto in", forAll);
		}

		/// <summary>
		/// RWD compares against top and sorts ascending. FWD compares against bot and sorts
		/// descending. For RWD the bound is inclusive only when bot is absent, and with no top
		/// there is no idTransaccion clause at all.
		/// </summary>
		[Theory]
		[InlineData("RWD", "100", "_BOT_", " and t.idTransaccion >= 100 order by t.idTransaccion asc")]
		[InlineData("RWD", "100", "200", " and t.idTransaccion > 100 order by t.idTransaccion asc")]
		[InlineData("RWD", "_TOP_", "200", " >= t.tCreacion  order by t.idTransaccion asc")]
		[InlineData("FWD", "100", "200", " and t.idTransaccion < 200 order by t.idTransaccion desc")]
		[InlineData("FWD", "100", "_BOT_", " >= t.tCreacion  order by t.idTransaccion desc")]
		public void HistoricoAgentePagesFromTheLastTransactionShown(string sentit, string top, string bot, string end)
		{
			Assert.EndsWith(end, Historico("5", sentit: sentit, top: top, bot: bot));
		}

		[Fact]
		public void HistoricoAgenteFiltersByCampaignElseByAgentSession()
		{
			// A given campaign filters on itself and ignores session 7. Campaign "*" with a
			// session uses a ParticipacionAgente subquery, and with an empty session it adds
			// neither filter.
			Assert.Contains(" and t.idCampanya in (3) and", Historico("5", "3", "7"));
			Assert.Contains(" and t.idcampanya in (select idCampanya from ParticipacionAgente where idsesionagente = 7) and", Historico("5", "*", "7"));
			Assert.DoesNotContain("ParticipacionAgente", Historico("5", "*", ""));
		}

		/// <summary>
		/// For "2024-03-15 10:30", "=" spans from 10:30:00 to 23:59:59 of that day. "&gt;" and
		/// "&lt;=" use the day's end, while "&gt;=" and "&lt;" use the given time.
		/// </summary>
		[Theory]
		[InlineData("=", " and '20240315 10:30:00' <= t.x and '20240315 23:59:59' >= t.x")]
		[InlineData(">", " and t.x > '20240315 23:59:59' ")]
		[InlineData(">=", " and t.x >= '20240315 10:30:00' ")]
		[InlineData("<", " and t.x < '20240315 10:30:00' ")]
		[InlineData("<=", " and t.x <= '20240315 23:59:59' ")]
		public void QryDataComparesWithTheDayOrItsEnd(string op, string expected)
		{
			Assert.Equal(expected, Queries.Muntar_QryData("", "2024-03-15 10:30", "t.x", op));
		}

		[Fact]
		public void EmptyOrUnreadableDateOrTimeAddsNoFilter()
		{
			Assert.Equal("", Queries.Muntar_QryData("", "", "t.x", ">="));
			// An unreadable date gives no filter instead of throwing.
			Assert.Equal("", Queries.Muntar_QryData("", "no es fecha", "t.x", ">="));
			Assert.Equal("", Queries.Muntar_QryHora("", "", "t.x", ">="));
			Assert.Equal(" and convert(char(8),t.x,108)<='18:05:00'", Queries.Muntar_QryHora("", "18:05", "t.x", "<="));
		}

		[Fact]
		public void FormularioBusquedaJoinsOnTheCampaignAndFiltersOnlyWhenAsked()
		{
			// Both builders must join on campaign 12 and add no WHERE when the filter is empty.
			foreach (string qry in new[] { Queries.GenQryFormularioBusquedaLoc("12", ""), Queries.GenQryFormularioBusqueda("12", "") })
			{
				Assert.Contains("isc.idcampanya =", qry);
				Assert.Contains("seg.idcampanya = 12", qry);
				Assert.Contains("fin.idcampanya = 12)", qry);
				Assert.DoesNotContain("WHERE", qry);
			}
			Assert.Contains("(c.idSujeto = isc.idSujeto and isc.idcampanya =  12)", Queries.GenQryFormularioBusquedaLoc("12", ""));
			// A non-empty filter is appended last as a WHERE clause after three spaces.
			Assert.EndsWith("   WHERE nombre like 'Ana%'", Queries.GenQryFormularioBusquedaLoc("12", "nombre like 'Ana%'"));
			Assert.EndsWith("   WHERE nombre like 'Ana%'", Queries.GenQryFormularioBusqueda("12", "nombre like 'Ana%'"));
		}

		[Fact]
		public void TopNSujetosTakes25ByDefaultAndJoinsThePhone()
		{
			string n = "";
			// An empty count is written back through ref as "25". With no phone search,
			// tbLocalizador is not joined.
			string qry = Queries.GenQryTopNSujetos(ref n, "");
			Assert.Equal("25", n);
			Assert.StartsWith("SELECT top 25\tclientes.idSujeto FROM", qry);
			Assert.DoesNotContain("tbLocalizador", qry);
			Assert.DoesNotContain("WHERE", qry);

			n = "10";
			// With the phone flag and a pattern, tbLocalizador is left-joined on Localizador LIKE
			// that pattern.
			qry = Queries.GenQryTopNSujetos(ref n, "tbLocalizador.idSujeto is not null", true, "600%");
			Assert.StartsWith("SELECT top 10\t", qry);
			Assert.EndsWith(" left join tbLocalizador with (nolock) on (clientes.idSujeto = tbLocalizador.idSujeto and Localizador LIKE '600%')  WHERE tbLocalizador.idSujeto is not null", qry);
			// The single quote in the pattern is doubled, as SQL text literals require.
			Assert.Contains(" and Localizador LIKE 'o''neil%') ", Queries.GenQryTopNSujetos(ref n, "", true, "o'neil%"));
		}

		[Fact]
		public void ISCAbiertoAgenteAndFinalesCampanya()
		{
			string qry = Queries.GenQryISCAbiertoAgente("3", "5", 9L);
			Assert.Contains("TRNX_ACT.idTransaccion = 9  and TRNX_OLD.idSujeto = 5 and TRNX_OLD.IdCampanya = 3", qry);
			Assert.Contains("ISC.IdSujeto = 5 and ISC.IdCampanya = 3", qry);
			// The exact match pins the spacing and the cast used to build the label.
			Assert.Equal("SELECT idfinal, cast(idfinal as varchar) + ' - ' + descripcion as descripcion FROM FINALES where idcampanya = 3 order by idfinal", Queries.GenQryFinalesCampanya("3"));
		}
	}
}
