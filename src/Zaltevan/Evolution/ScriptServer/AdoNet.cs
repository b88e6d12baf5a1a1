/*
 * Static ODBC helpers that run stored procedures, text SQL and data-adapter updates, returning
 * affected-row counts, DataTables or the cursor-style DataTableRS. Overloads that take a
 * connection string open their own OdbcConnection and close and dispose it in a finally block.
 * Overloads that take a ref OdbcConnection open one only when the reference is null, then leave it
 * open so the caller can reuse it and must close it. Shorter overloads forward to longer ones with
 * a null timeout, and text queries that return a DataTableRS are filled by the
 * ExecuteSQLRS(OdbcConnection, ...) overload. Two small web-form helpers sit alongside: one echoes
 * request variables as HTML, and one returns a fixed access-technology name.
 */
using System;
using System.Web;
using System.Data.Odbc;
using System.Data;

namespace Zaltevan.Evolution.ScriptServer {

    #region common
    static public class AdoNet
    {
        /// <summary>
        /// Builds a detached parameter; the caller must add it to a command, and ODBC binds
        /// parameters by their position in that collection, so the order of adds has to match the
        /// placeholders in the command text.
        /// </summary>
        public static OdbcParameter NewParameter(String name, OdbcType t, ParameterDirection pdir, Object val)
		{
			OdbcParameter p= new OdbcParameter();
			p.ParameterName=name;
			p.OdbcType= t;
			p.Direction=pdir;
			p.Value=val;
			return p;
		}
		
		/// <summary>
		/// Añade un parámetro a un command
		/// </summary>
		public static void AddParameter(ref OdbcCommand cmd, String name, OdbcType t, ParameterDirection pdir, Object val)
		{
            // Only the command's Parameters collection is changed; the cmd reference itself is
            // never reassigned.
            cmd.Parameters.Add(NewParameter(name, t, pdir, val));
		}

        /// <summary>
        /// Ejecuta un procedimiento almacenado
        /// </summary>
        public static int ExecuteStored(OdbcCommand objCommand)
        {
            // Forwards to the two-argument overload with the flag set to true.
            return ExecuteStored(objCommand, true);
        }

        /// <summary>
        /// Ejecuta un procedimiento almacenado
        /// </summary>
        public static int ExecuteStored(OdbcCommand objCommand, bool bGetErrorPage)
        {
            int nResult = -1;

            try
            {
                // Forcing StoredProcedure means CommandText must name the procedure, and its
                // parameters must already be attached; no connection is opened here, so the
                // command's connection must already be open.
                objCommand.CommandType = CommandType.StoredProcedure;

                // ADO.NET reports affected rows for INSERT, UPDATE and DELETE and -1 for other
                // statements, so -1 here does not by itself mean failure.
                nResult = objCommand.ExecuteNonQuery();

                return nResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Ejecuta un procedimiento almacenado
        /// </summary>
        public static DataTable ExecuteStoredDt(OdbcCommand objCommand)
        {
            // The adapter fills a DataSet, and only its first table is returned, so any further
            // result sets from the procedure are dropped.
            OdbcDataAdapter da = new OdbcDataAdapter();
            DataSet ds = new DataSet();

            try
            {
                objCommand.CommandType = CommandType.StoredProcedure;
                
                da.SelectCommand = objCommand;
                // A data adapter opens a closed connection for the fill and closes it again, and
                // leaves an already open one open.
                da.Fill(ds, "Tabla");
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // If the procedure produced no result set, Tables is empty and this index throws.
            return ds.Tables[0];
        }

        /// <summary>
        /// Uses the driver's default command timeout.
        /// </summary>
        public static int ExecuteNonQuerySQL(String connStr, String sSql)
		{
			return ExecuteNonQuerySQL(connStr, sSql, null);
		}		
		/// <summary>
		/// Each call opens its own connection, so separate calls never share a transaction or
		/// session state.
		/// </summary>
		public static int ExecuteNonQuerySQL(String connStr, String sSql, int? timeout)
		{
            OdbcConnection objConn = null;
			int nResult= -1;

			try
			{
				objConn= new OdbcConnection(connStr);
				objConn.Open();
			}
			catch (Exception e)
			{	
				throw e;
			}
			try
			{
                OdbcCommand objCommand = new OdbcCommand(sSql, objConn);
                objCommand.CommandType = CommandType.Text;
                // A null timeout leaves CommandTimeout at the ADO.NET default of 30 seconds.
                if (timeout.HasValue)
                {
                    objCommand.CommandTimeout = timeout.Value;
                }
				nResult= objCommand.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Runs even when ExecuteNonQuery throws; objConn is not null here because the
				// first try block rethrows if creation or Open fails.
				objConn.Close();
                objConn.Dispose();
			}
			return nResult;
		}

        /// <summary>
        /// Opens conn only when it is null and hands it back through ref, so a series of calls can
        /// share one connection; the caller owns closing it. Unlike the other overload, the result
        /// starts at 0.
        /// </summary>
        public static int ExecuteNonQuerySQL(String connStr, ref OdbcConnection conn, String sSql)
        {
			int nResult= 0;

			try
			{
                if (conn == null)
                {
				conn= new OdbcConnection(connStr);
				conn.Open();
			    }
            }
            catch (Exception e)
			{	
				throw e;
			}
			try
			{
                OdbcCommand objCommand = new OdbcCommand(sSql, conn);
				objCommand.CommandType= CommandType.Text;
				nResult= objCommand.ExecuteNonQuery();
                // Only the command is disposed; the connection stays open for the next call.
                objCommand.Dispose();
			}
            catch (Exception ex)
            {
				throw ex;
			}
			return nResult;
		}

        /// <summary>
        /// Uses the same lazy-open pattern as the ref ExecuteNonQuerySQL, then delegates to the
        /// connection-based ExecuteSQLRS with no timeout and leaves conn open.
        /// </summary>
        public static DataTableRS ExecuteSQLRS(String connStr, ref OdbcConnection conn, String sSql)
        {
			DataTableRS dtResult=null;

			try
			{
                if (conn == null)
                {
				conn= new OdbcConnection(connStr);
				conn.Open();
			    }
            }
            catch (Exception e)
			{	
				throw e;
			}

			try
			{
				dtResult= ExecuteSQLRS(conn, sSql, null);
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return dtResult;
		}

        public static DataTableRS ExecuteSQLRS(String connStr, String sql) {
			return ExecuteSQLRS(connStr, sql, null);
		}
		/// <summary>
		/// The connection is closed in finally, but the returned DataTableRS keeps its rows because
		/// Fill has already copied them into memory.
		/// </summary>
		public static DataTableRS ExecuteSQLRS(String connStr, String sql, int? timeout) {

			DataTableRS dtResult=null;
			OdbcConnection conn= new OdbcConnection(connStr);

			try
			{		
				conn.Open();

				dtResult= ExecuteSQLRS(conn, sql, timeout);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				conn.Close();
				conn.Dispose();
			}

			return dtResult;
            
		}

        /// <summary>
        /// Pushes the pending row changes in dt to the database. sSql is the SELECT from which the
        /// command builder derives the INSERT, UPDATE and DELETE commands, so it must read a single
        /// table and include a key column.
        /// </summary>
        public static int UpdateSQL(String connStr, DataTable dt, String sSql)
        {
            OdbcConnection objConn = null;
            int nResult = -1;

            try
            {
                objConn = new OdbcConnection(connStr);
                objConn.Open();
            }
            catch (Exception e)
            {
                throw e;
            }

            try
            {
                OdbcDataAdapter da = new OdbcDataAdapter(sSql, objConn);
                OdbcCommandBuilder cb = new OdbcCommandBuilder(da);
                // Returns the number of rows updated; by default the adapter also accepts the
                // changes on each updated row.
                nResult= da.Update(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                objConn.Close();
                objConn.Dispose();
            }

            return nResult;
        }

        public static DataTable ExecuteSQL(String connStr, String sSql) {
			return ExecuteSQL(connStr, sSql, null);
		}
		/// <summary>
		/// The table is created as a DataTableRS, so callers can downcast the returned DataTable to
		/// get the cursor members.
		/// </summary>
		public static DataTable ExecuteSQL(String connStr, String sSql, int? timeout)
		{
			OdbcConnection objConn= null;
			DataTable dtResult=null;

			try
			{
				objConn= new OdbcConnection(connStr);
				objConn.Open();
			}
			catch (Exception e)
			{	
				throw e;
			}

			try
			{
				OdbcDataAdapter da= new OdbcDataAdapter();
				OdbcCommand objCommand= new OdbcCommand(sSql, objConn);
				objCommand.CommandType= CommandType.Text;
				if (timeout.HasValue)
                {
                    objCommand.CommandTimeout = timeout.Value;
                }
				da.SelectCommand= objCommand;
				dtResult= new DataTableRS();

				da.Fill(dtResult);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				objConn.Close();
				objConn.Dispose();
			}

			return dtResult;
		}
		

		/// <summary>
        /// Ejecuta un query y retorna un DataTableRecordset
        /// </summary>
        public static DataTableRS ExecuteSQLRS(OdbcConnection objConnection, String strSQL, int? timeout)
        {
            // The result is created before the fill, so it is non-null when Fill succeeds; the
            // connection is normally already open, and Fill leaves an open connection open.
            DataTableRS dtResult = new DataTableRS();

            try
            {
                OdbcDataAdapter da = new OdbcDataAdapter();
                OdbcCommand cmd = new OdbcCommand(strSQL, objConnection);
                cmd.CommandType = CommandType.Text;
				if (timeout.HasValue)
                {
                    cmd.CommandTimeout = timeout.Value;
                }

                da.SelectCommand = cmd;
                da.Fill(dtResult);
            }
            catch (Exception objException)
            {
                throw (objException);
            }

            return (dtResult == null) ? (new DataTableRS()) : dtResult;
        }

        #region formularios evo
        #region funciones utiles

		//----------------------------------------------------
		//
		// Desc: Muestra las variables que se han pasado por 
		//       formulario y por QueryString
		//
		//----------------------------------------------------
		public static String FormatVariables()
		{
			// Builds one "name= value<br />" line per entry, with both the name and the value
			// HTML-encoded, listing form fields before query-string entries.
			String sVariables= "";
			String sValor= "";

			foreach (String formField in HttpContext.Current.Request.Form)
			{				
				sValor= HttpContext.Current.Request.Form[formField];
				sVariables+= HttpUtility.HtmlEncode(formField) + "= " + HttpUtility.HtmlEncode(sValor) +"<br />";
			}
			
			foreach (String querystr in HttpContext.Current.Request.QueryString)
			{
				sValor= HttpContext.Current.Request.QueryString[querystr];
				sVariables+= HttpUtility.HtmlEncode(querystr) + "= " + HttpUtility.HtmlEncode(sValor) +"<br />";
			}
			return sVariables;
		}

		//----------------------------------------------------
		//
		// Desc: Retorna el nombre de la tecnología de acceso
		//       a datos utilizada
		//
		//----------------------------------------------------
		public static string ShowADOInfo(string conn) 
		{        
            // Ignores its argument and always returns the same constant.
            return "ADO.NET";
		}

		#endregion
        #endregion
    }
    #endregion

    
}
