/*
 * Builds SQL text for the script server by string concatenation. It produces date and time filter
 * fragments, an agent transaction-history query with keyset paging, client search queries for one
 * campaign, and small lookups of campaign dispositions and subjects. Most methods only return a
 * string for the caller to run; GetLocalizadoresToString and GetCampaignScriptInfo run their own
 * query through AdoNet.ExecuteSQL on the configured Evolution connection string. Arguments are
 * spliced into the text as given, so numeric IDs, ID lists and WHERE clauses must already be valid
 * SQL fragments.
 */
using System;
using System.Linq;
using Zaltevan.Evolution.EvolutionLibrary;
using System.ComponentModel;

namespace Zaltevan.Evolution.ScriptServer
{
    #region SQL
    public static class Queries
    {
        #region funciones utiles
        /// <summary>
        /// Returns an " and ..." fragment comparing column sParam with the converted date, or an
        /// empty string when the converted text is 9 characters or shorter or sIgual is not one of
        /// the five listed operators.
        /// </summary>
        public static string Muntar_QryData(string Session, string Fecha, string sParam, string sIgual)
        {
            string QryData = "";
            string fecha = Utiles.DateTimeToString(Fecha, Utiles.DateFormat.IsoDateTime);

            if (fecha.Length > 9)
            {
                switch (sIgual)
                {
                    case "=":
                        QryData += " and '" + fecha + "' <= " + sParam;
                        // The upper bounds keep the first nine characters of the converted value
                        // and append 23:59:59, so "=" becomes a range from the given value to that
                        // day's last second; "<=" and ">" use the same end-of-day bound, while
                        // ">=" and "<" compare with the full value.
                        QryData += " and '" + fecha.Substring(0, 9) + "23:59:59' >= " + sParam;
                        break;
                    case ">":
                        QryData += " and " + sParam + " > '" + fecha.Substring(0, 9) + "23:59:59' ";
                        break;
                    case ">=":
                        QryData += " and " + sParam + " >= '" + fecha + "' ";
                        break;
                    case "<":
                        QryData += " and " + sParam + " < '" + fecha + "' ";
                        break;
                    case "<=":
                        QryData += " and " + sParam + " <= '" + fecha.Substring(0, 9) + "23:59:59' ";
                        break;
                }

            }
            return QryData;
        }

        public static string Muntar_QryHora(string Session, string Hora, string sParam, string sIgual)
        {
            // An empty Hora returns an empty fragment, which adds no filter.
            string QryHora = "";
            string sHora = "";

            if (Hora != "")
            {
                sHora = Utiles.DateTimeToString(Hora, Utiles.DateFormat.IsoShortTime);
                // Adds seconds so the value has the same hh:mi:ss shape as SQL Server convert
                // style 108; because both sides are fixed-width text, the string comparison
                // follows time-of-day order.
                sHora += ":00";

                QryHora += " and convert(char(8)," + sParam + ",108)" + sIgual + "'" + sHora + "'";
            }
            return QryHora;
        }
        #endregion

        #region generales
        

        #region HistoricoAgente
        /// <summary>
        /// Sentit "RWD" pages forward: rows are sorted ascending by idTransaccion and kept above
        /// Top, or from Top inclusive when Bot holds the _BOT_ marker. Any other Sentit pages
        /// backward: rows are sorted descending and kept below Bot. A _TOP_ or _BOT_ marker means
        /// there is no bound on that side. Example: Sentit "FWD", Bot "500" and nFilas 20 give
        /// "select top 20 ... and t.idTransaccion &lt; 500 order by t.idTransaccion desc".
        /// </summary>
        public static string GenQryHistoricoAgente(string mIdSujeto, string mIdCampa, string mIdAgent, string mIdSesionAgente, 
            string fDesde, string fHasta, string hDesde, string hHasta, string sSqlServer, string sOwner, object nFilas,
            string Sentit, string Top, string Bot)
        {
            string sQry = "";
            string QryTransacciones = "";
            string sOrderBy = "";

            if (Sentit == "RWD")
            {
                if (Top != "_TOP_")
                {
                    if (Bot == "_BOT_")
                        QryTransacciones = " and t.idTransaccion >= " + Top;
                    else
                        QryTransacciones = " and t.idTransaccion > " + Top;
                }
                else
                {
                    QryTransacciones = "";
                }
                sOrderBy = " order by t.idTransaccion asc";
            }
            else
            {
                if (Bot != "_BOT_")
                    QryTransacciones = " and t.idTransaccion < " + Bot;
                else
                    QryTransacciones = "";
                sOrderBy = " order by t.idTransaccion desc";
            }

            sQry = " select top " + Convert.ToString(nFilas);

            // A specific subject reads the vwTransacciones view, whose columns already carry these
            // names. Otherwise the base Transaccion table is joined and each column is aliased to
            // the same name in the same order, so the result has one shape either way.
            if (mIdSujeto != "" && mIdSujeto != "*")
            {
                sQry += " t.idtransaccion, ";
                sQry += " t.idSujeto, ";
                sQry += " sIdOriginal, ";
                sQry += " sNombreCliente, ";
                sQry += " sApellido1Cliente, ";
                sQry += " sApellido2Cliente, ";
                sQry += " sNombreCampanya, ";
                sQry += " sNombreSegmento, ";
                sQry += " t.tInicio, ";
                sQry += " t.tFinal, ";
                sQry += " sNombreUsuario, ";
                sQry += " sApellido1Usuario, ";
                sQry += " sApellido2Usuario, ";
                sQry += " sDescripcionFinal, ";
                sQry += " t.tProximoContacto, ";
                sQry += " t.tReplanificacion, ";
                sQry += " t.tCreacion, ";
                sQry += " t.nTQ, ";
                sQry += " t.nCanal, ";
                sQry += " t.NumContactosNoTelef, ";
                sQry += " t.is_histo, ";
                // The view branch returns an empty locator, while the table branch reads it from
                // the joined contact.
                sQry += " '' as sLocalizadorUsado, ";
                sQry += " t.OlsonName ";
                sQry += " from " + sOwner + "vwTransacciones as t ";
            }
            else
            {
                sQry += " t.idtransaccion, ";
                sQry += " t.idSujeto, ";
                sQry += " cli.idOriginal as 'sIdOriginal', ";
                sQry += " cli.Nombre as 'sNombreCliente', ";
                sQry += " cli.Apellido1 as 'sApellido1Cliente', ";
                sQry += " cli.Apellido2 as 'sApellido2Cliente', ";
                sQry += " c.Nombre as 'sNombreCampanya', ";
                sQry += " s.NombreSegmento as 'sNombreSegmento', ";
                sQry += " t.tInicio, ";
                sQry += " t.tFinal, ";
                sQry += " u.Nombre as 'sNombreUsuario', ";
                sQry += " u.Apellido1 as 'sApellido1Usuario', ";
                sQry += " u.Apellido2 as 'sApellido2Usuario', ";
                sQry += " f.Descripcion as 'sDescripcionFinal', ";
                sQry += " t.tProximoContacto, ";
                sQry += " t.tReplanificacion, ";
                sQry += " t.tCreacion, ";
                sQry += " t.nTQ, ";
                sQry += " can.nCanal, ";
                // Counts the transaction's contacts whose channel is nonzero.
                sQry += " (select COUNT(nCanal) from tbContactos with (nolock) where idTransaccion = t.idTransaccion and nCanal <> 0) as NumContactosNoTelef, ";
                sQry += " 0 as 'is_histo', ";
                sQry += " can.sLocalizadorUsado, ";
                sQry += " t.OlsonName ";
                sQry += " from " + sOwner + "Transaccion as t with (nolock)";
                sQry += " left join " + sOwner + "campanya c with (nolock) on (c.idCampanya = t.idCampanya) ";
                sQry += " left join " + sOwner + "tbSegmentos s with (nolock) on (s.idSegmento = t.idSegmento) ";
                sQry += " left join " + sOwner + "finales f with (nolock) on (f.idCampanya = t.idCampanya and f.idFinal = t.idFinal) ";
                sQry += " left join " + sOwner + "usuario u with (nolock) on (u.idUsuario = t.idAgente ) ";
                sQry += " left join " + sOwner + "clientes cli with (nolock) on (cli.idsujeto = t.idsujeto) ";
                // Joins only the contact with the lowest idContacto per transaction, so each
                // transaction gives one row, and that contact supplies nCanal and
                // sLocalizadorUsado.
                sQry += " left join " + sOwner + "tbContactos can with (nolock) on can.idContacto in (select top 1 idContacto from tbContactos with (nolock) where idTransaccion = t.idTransaccion order by idContacto) ";
            }

            sQry += " where t.estado = 1 ";

            // An explicit campaign list takes priority; the agent session's campaigns are used
            // only when no campaign list is given.
            if (mIdCampa != "*" && mIdCampa != "")
            {
                sQry += " and t.idCampanya in (" + mIdCampa + ")";
            }
            else if (mIdSesionAgente != "*" && mIdSesionAgente != "")
            {
                sQry += " and t.idcampanya in (select idCampanya from ParticipacionAgente where idsesionagente = " + mIdSesionAgente + ")";
            }
            if (mIdAgent != "" && mIdAgent != "*")
            {
                sQry += " and t.idAgente in (" + mIdAgent + ")";
            }
            if (mIdSujeto != "" && mIdSujeto != "*")
            {
                sQry += " and t.idSujeto in (" + mIdSujeto + ")";
            }
            // The date filters run before the time filters, and all four apply to t.tCreacion;
            // sSqlServer fills the helpers' unread Session argument.
            sQry += Muntar_QryData(sSqlServer, fDesde, "t.tCreacion", ">=");
            sQry += Muntar_QryData(sSqlServer, fHasta, "t.tCreacion", "<=");
            sQry += Muntar_QryHora(sSqlServer, hDesde, "t.tCreacion", ">=");
            sQry += Muntar_QryHora(sSqlServer, hHasta, "t.tCreacion", "<=");
            // Drops transactions whose tFinal is earlier than their tCreacion.
            sQry += " and t.tFinal >= t.tCreacion ";
            sQry += QryTransacciones;
            sQry += sOrderBy;


            return sQry;
        }
        #endregion
        #endregion

        #region Formulario Busqueda
        /// <summary>
        /// Produces the same search as GenQryFormularioBusqueda, but Cliente_elegible holds short
        /// comma-terminated codes rather than message text. It also adds the call-window, state and
        /// segment columns. IdCampanya is inserted through string.Format at each {0}, so any
        /// literal braces added to this text would have to be doubled.
        /// </summary>
        [Localizable(false)]
        public static string GenQryFormularioBusquedaLoc(string IdCampanya, string sWhere)
        {
            string sQry = @"
                   select 
                   CASE 
                      WHEN  
                         getdate() > dateadd( mi, Llamar_Desde - (floor( Llamar_Desde/100 )*100), dateadd( hh, floor( Llamar_Desde/100 ), convert( datetime, convert( char, getdate(), 112 ), 112 ) ) )  
                      and getdate() < dateadd( mi, Llamar_Hasta - (floor( Llamar_Hasta/100 )*100), dateadd( hh, floor( Llamar_Hasta/100 ), convert( datetime, convert( char, getdate(), 112 ), 112 ) ) )  
                            THEN '' 
                      ELSE '01,' 
                   END +  
                   CASE 
                      WHEN isc.nEstado = 0   THEN ''  
                      WHEN isc.nEstado = 100 THEN '11,' 
                      WHEN isc.nEstado = 101 THEN '12,' 
                      WHEN isc.nEstado = 102 THEN '13,' 
                      WHEN isc.nEstado = 103 THEN '14,' 
                      WHEN isc.nEstado = 200 THEN '15,' 
                      WHEN isc.nEstado = 300 THEN '16,' 
                      ELSE '17,' 
                   END + 
                   CASE 
                      WHEN seg.IdEstado = 1 then '' 
                      ELSE '20,' 
                   END as Cliente_elegible,
                   CAST(Llamar_Desde AS varchar) as Llamar_Desde,
                   CAST(Llamar_Hasta AS varchar) as Llamar_Hasta,
                   isc.nEstado,
                   seg.NombreSegmento,
                   idoriginal, 
                   isc.idsujeto, 
                   nombre, 
                   apellido1, 
                   apellido2, 
                   direccion, 
                   poblacion, 
                   codigo_postal, 
                   provincia, 
                   pais, 
                   telefono, 
                   movil, 
                   fax, 
                   email, 
                   sDNI, 
                   Case 
                      when isc.idagenteasignado = 0 then 'Grupo' 
                      else 'Agente' 
                   end as agenteasignado, 
                   fin.idFinal, 
                   fin.descripcion 
                 from  
                   clientes as c with (nolock) join  
                   tbIdentidadSujetoCampanya as isc with (nolock) on (c.idSujeto = isc.idSujeto and isc.idcampanya =  {0}) join 
                   tbSegmentos as seg on (isc.idSegmento = seg.idSegmento and seg.idcampanya = {0}) join 
                   Finales as fin on (isc.idUltimoFinal = fin.idFinal and fin.idcampanya = {0})
                    ";

            sQry = string.Format(sQry, IdCampanya);
            
            // An empty or one-character sWhere adds no WHERE clause.
            if (sWhere.Length > 1)
                sQry += "   WHERE " + sWhere;
            return sQry;
        }
        
        /// <summary>
        /// Builds the same joins and checks with IdCampanya concatenated directly. Each failed
        /// check appends descriptive text ending in " |", and an unlisted nEstado gets its numeric
        /// value embedded in the message.
        /// </summary>
        public static string GenQryFormularioBusqueda(string IdCampanya, string sWhere)
        {
            string Qry = "";

            Qry = "select    CASE       WHEN           getdate() > dateadd( mi, Llamar_Desde - (floor( Llamar_Desde/100 )*100), dateadd( hh, floor( Llamar_Desde/100 ), convert( datetime, convert( char, getdate(), 112 ), 112 ) ) )        and getdate() < dateadd( mi, Llamar_Hasta - (floor( Llamar_Hasta/100 )*100), dateadd( hh, floor( Llamar_Hasta/100 ), convert( datetime, convert( char, getdate(), 112 ), 112 ) ) )              THEN ''       ELSE ' - El cliente se encuentra fuera de rango de hora de contacto (' + CAST(Llamar_Desde AS varchar) + '-' + CAST(Llamar_Hasta AS varchar) + '). |'    END +     CASE       WHEN isc.nEstado = 0   THEN ''        WHEN isc.nEstado = 100 THEN ' - El registro del cliente ha sido pausado. |'       WHEN isc.nEstado = 101 THEN ' - El cliente ha sido dado de baja por el sistema. |'       WHEN isc.nEstado = 102 THEN ' - El cliente ha sido dado de baja por planificacion diaria. |'       WHEN isc.nEstado = 103 THEN ' - El cliente ha sido dado de baja manualmente. |'       WHEN isc.nEstado = 200 THEN ' - El cliente tiene otra transaccion en curso. |'       WHEN isc.nEstado = 300 THEN ' - El registro del cliente ha sido finalizado. |'       ELSE ' - El registro del cliente esta en estado ' + CAST(isc.nEstado AS varchar) + '. |'    END +    CASE       WHEN seg.IdEstado = 1 then ''       ELSE ' - El cliente pertenece a un segmento no activo (' + seg.NombreSegmento + '). |'    END as Cliente_elegible,   idoriginal,    isc.idsujeto,    nombre,    apellido1,    apellido2,    direccion,    poblacion,    codigo_postal,    provincia,    pais,    telefono,    movil,    fax,    email,    sDNI,    Case       when isc.idagenteasignado = 0 then 'Grupo'       else 'Agente'    end as agenteasignado,    fin.idFinal,    fin.descripcion  from     clientes as c with (nolock) join     tbIdentidadSujetoCampanya as isc with (nolock) on (c.idSujeto = isc.idSujeto and isc.idcampanya = " + IdCampanya + " ) join    tbSegmentos as seg on (isc.idSegmento = seg.idSegmento and seg.idcampanya = " + IdCampanya + " ) join    Finales as fin on (isc.idUltimoFinal = fin.idFinal and fin.idcampanya = " + IdCampanya + ")";


            if (sWhere.Length > 1)
                Qry = Qry + "   WHERE " + sWhere;
            return Qry;
        }
        #endregion

        #region GENERAL OVERLAP
        //----------------------------------------------------
        //
        // Desc: Realiza una query para comprobar el estado
        // de un sujeto en una campaña.
        //
        //----------------------------------------------------
        public static string GenQryISCAbiertoAgente(string idCampanya, string idSujeto, object idTransaccion)
        {
            // The three tables are cross-joined and filtered, giving one nEstado row for each
            // transaction of the subject in the campaign with estado 0. A row counts only when the
            // ISC state is not 200 or that transaction has the same agent as the idTransaccion
            // one; an empty result means no such transaction exists.
            return
            "select " +
            "   ISC.nEstado " +
            " FROM " +
            "   tbIdentidadSujetoCampanya as ISC," +
            "    Transaccion as TRNX_ACT," +
            "    Transaccion as TRNX_OLD " +
            " WHERE " + 
            "    TRNX_ACT.idTransaccion = " + Convert.ToString(idTransaccion) +
            "  and TRNX_OLD.idSujeto = " + idSujeto + " and TRNX_OLD.IdCampanya = " + idCampanya +
            " and TRNX_OLD.estado = 0" + 
            "  and ISC.IdSujeto = " + idSujeto + " and ISC.IdCampanya = " + idCampanya +
            "  and ( ISC.nEstado <> 200 or TRNX_ACT.idAgente = TRNX_OLD.idAgente )";
        }   
        #endregion

        #region generales
        


        public static string GenQryFinalesCampanya(string IdCampanya)
        {
            // The label joins id and description; for example, idfinal 7 with description "X"
            // gives "7 - X".
            return "SELECT idfinal, cast(idfinal as varchar) + ' - ' + descripcion as descripcion FROM FINALES where idcampanya = " + IdCampanya + " order by idfinal";
        }
       
        /// <summary>
        /// An empty nNumRegistros becomes "25" and is written back to the caller through ref.
        /// Because of the inner join, a subject linked to several campaigns appears once per
        /// campaign unless sWhere narrows it.
        /// </summary>
        public static string GenQryTopNSujetos(ref string nNumRegistros, string sWhere, bool bBusquedaTelef = false, string sTel = null) 
        {
            string sQuery= "";
				        
            if (nNumRegistros == "")
                nNumRegistros = "25";

            sQuery= "SELECT top " + nNumRegistros + "\tclientes.idSujeto FROM  \tclientes with (nolock) join tbIdentidadSujetoCampanya with (nolock) on (clientes.idSujeto = tbIdentidadSujetoCampanya.idSujeto ) ";

            if (bBusquedaTelef)
                sQuery = sQuery + " left join tbLocalizador with (nolock) on (clientes.idSujeto = tbLocalizador.idSujeto and Localizador LIKE '" + sTel.Replace("'", "''") + "') ";

            if (sWhere != "")
                sQuery = sQuery + " WHERE " + sWhere;

            return sQuery;

        }
        #endregion

        #region GetLocalizadoresToString
        /// <summary>
        /// Joins the subject's locators with ", " between them: rows A and B build ", A, B", and
        /// the leading separator is then removed to give "A, B". With no rows, the result is an
        /// empty string.
        /// </summary>
        public static string GetLocalizadoresToString(Int64 idSujeto)
        {
            string retVal = "";

            string qry = " SELECT Localizador "
                         + " FROM tbLocalizador "
                         + " WHERE idSujeto = " + idSujeto;
            System.Data.DataTable dt = AdoNet.ExecuteSQL(Zaltevan.Evolution.EvolutionLibrary.Configuration.EvolutionDbConnectionString, qry);
            if (dt != null && dt.Rows != null)
            {
                foreach (System.Data.DataRow row in dt.Rows)
                {
                    retVal += ", " + Convert.ToString(row["Localizador"]);
                }

                if (retVal.StartsWith(", "))
                    retVal = retVal.Substring(2);
            }

            return retVal;
        }
        #endregion

        public static void GetCampaignScriptInfo(Int64 idCampanya, out int identificarCliente, out string scriptUrl)
        {
            // The inner join means a campaign with no matching Argumentarios row returns nothing,
            // which leads to the exception below.
            string qryId = String.Format(
                                "SELECT c.bIdentificarCliente, a.URL " +
                                 "FROM Campanya c INNER JOIN Argumentarios a ON c.idScript = a.idScript " +
                                 "WHERE idCampanya = {0}", idCampanya);

            System.Data.DataTable dtId = AdoNet.ExecuteSQL(Zaltevan.Evolution.EvolutionLibrary.Configuration.EvolutionDbConnectionString, qryId);
            if (dtId == null || dtId.Rows == null || dtId.Rows.Count == 0)
                throw new Exception("IdCampanya " + idCampanya + " or IdScript not found.");

            // Only the first row is used; a URL that is not a string, such as DBNull, becomes null
            // through the as cast.
            identificarCliente = Convert.ToInt32(dtId.Rows[0]["bIdentificarCliente"]);
            scriptUrl            = dtId.Rows[0]["URL"] as string;
        }
    }
    #endregion
}
