/*
 * Static helpers on clsFunciones that read, for a user and a day, punches from Horas, task and
 * unproductive-time entries, resources, configuration values and per-user row counts from the
 * database. Most methods follow one pattern: build a clsAccesoDatos from the shared
 * gtypAccesoDatos settings and the BD folder under the startup path, run a query built by string
 * concatenation, read DatosRetorno, close the reader and the connection, and return. On an
 * exception they show a warning box and return a fallback instead: "#####", "", false, 0 or null.
 * The user is either the global gtypUsuarioActivo or an explicit parameter, depending on the
 * overload. SumarParesFichajes and ObtenerTareasAbiertas instead call ConsultarFilas with ?
 * placeholders and work on the returned rows in memory.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace Duty
{
    static partial class clsFunciones
	{
        //Duplica las comillas simples de un valor que se incluye en una consulta
        private static string EscaparValorSQL(string pstrValor)
        {
            // A null value becomes an empty string, so callers that concatenate the result into a
            // quoted literal get an empty literal instead of a NullReferenceException from
            // Replace.
            if (pstrValor == null)
            {
                return "";
            }
            // Doubling each single quote keeps the value inside its quoted literal: ab'c becomes
            // ab''c, which the database reads back as ab'c. No other character is changed, so the
            // value must still make sense as text in the query.
            return pstrValor.Replace("'", "''");
        }
        //--------------------------------------------------------------------------------------------------------------
		
        //Obtiene la hora del último fichaje de entrada de la fecha que se le pasa como parámetro
        public static string ObtenerHoraUltimoFichajeEntrada(string strFecha)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            // "#####" is the result both when the day has no entry punch and when the query fails,
            // so callers cannot tell those two cases apart from the return value alone.
            string strHoraFich = "#####";
            // It starts as null so the catch block can tell whether the constructor finished
            // before it tries to close the connection.
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtenemos hora de fichaje de la fecha determinada
                string vstrConsulta = "SELECT TOP 1 Format(Hora,'hh:mm') AS HoraFich ";
                // Only entry punches ('E') of the active user are matched. Both sides go through
                // Format to dd/MM/yyyy, so the time part stored in Fecha is ignored and strFecha
                // is reformatted by the database before the comparison.
                vstrConsulta = vstrConsulta + "FROM Horas WHERE TipoFichaje = 'E' AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparValorSQL(strFecha) + "','dd/MM/yyyy') ";
                // With TOP 1, sorting by Hora descending keeps the latest entry time of the day.
                // If several rows share that time, only the first one read below is used.
                vstrConsulta = vstrConsulta + "ORDER BY Hora DESC";
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                // When there is no row, the reader is still closed and the initial "#####" is
                // returned unchanged.
                if (objAccesoDatos.DatosRetorno.HasRows == true)
                {
                    // Read moves to the first row, which the descending sort makes the latest
                    // punch; any further rows are not read.
                    objAccesoDatos.DatosRetorno.Read();
                    strHoraFich = objAccesoDatos.DatosRetorno["HoraFich"].ToString();
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    // The reader is closed before its connection in both branches, so the
                    // connection can be closed with the reader already released.
                    objAccesoDatos.Conexion.Close();
                    return strHoraFich;                    
                }
                else
                {
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return strHoraFich;
                }
            }
            catch (Exception ex)
            {
                // The message box title joins the product name and gstrVersion; the call blocks
                // until the user dismisses it, and only then does the method return its fallback.
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null)
                {
                    objAccesoDatos.Conexion.Close();
                }
                // Same sentinel as the no-row case, so a failure looks to callers like a day
                // without entry punches.
                return "#####";
            }
        }
        //--------------------------------------------------------------------------------------------------------------

        //Obtiene la hora del último fichaje de salida de la fecha que se le pasa como parámetro
        public static string ObtenerHoraUltimoFichajeSalida(string strFecha)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            // Same "#####" sentinel as the entry lookup, returned for a day with no exit punch and
            // on failure.
            string strHoraFich = "#####";
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtenemos hora de fichaje de la fecha determinada
                string vstrConsulta = "SELECT TOP 1 Format(Hora,'hh:mm') AS HoraFich ";
                // Identical to the entry lookup except for TipoFichaje = 'S', so this returns the
                // latest exit time of the active user on that day.
                vstrConsulta = vstrConsulta + "FROM Horas WHERE TipoFichaje = 'S' AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparValorSQL(strFecha) + "','dd/MM/yyyy') ";
                vstrConsulta = vstrConsulta + "ORDER BY Hora DESC";
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                // With no matching row, the reader and connection are closed and "#####" is
                // returned.
                if (objAccesoDatos.DatosRetorno.HasRows == true)
                {
                    objAccesoDatos.DatosRetorno.Read();
                    strHoraFich = objAccesoDatos.DatosRetorno["HoraFich"].ToString();
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return strHoraFich;
                }
                else
                {
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return strHoraFich;
                }
            }
            catch (Exception ex)
            {
                // On any exception the user is shown the message and the method continues to
                // return the sentinel.
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Callers see the same value as for a day with no exit punch.
                return "#####";
            }
        }
        //--------------------------------------------------------------------------------------------------------------
        //Obtiene la hora del último fichaje de la fecha que se le pasa como parámetro
        public static string ObtenerHoraUltimoFichaje(string strFecha)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            // Returned unchanged when the user has no punch of any type on that day.
            string strHoraFich = "#####";
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtenemos hora de fichaje de la fecha determinada
                string vstrConsulta ="SELECT TOP 1 Format(Hora,'hh:mm') AS HoraFich ";
                // Unlike the entry and exit variants, there is no TipoFichaje filter, so the
                // latest punch of either type is returned.
                vstrConsulta = vstrConsulta + "FROM Horas WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparValorSQL(strFecha) + "','dd/MM/yyyy') ";
                vstrConsulta = vstrConsulta + "ORDER BY Hora DESC";
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                // An empty result keeps "#####" as the answer.
                if (objAccesoDatos.DatosRetorno.HasRows == true)
                {
                    objAccesoDatos.DatosRetorno.Read();
                    strHoraFich = objAccesoDatos.DatosRetorno["HoraFich"].ToString();
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return strHoraFich;
                }
                else
                {
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return strHoraFich;
                }
            }
            catch (Exception ex)
            {
                // Failures are reported to the user here, not to the caller, who only receives
                // "#####".
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return "#####";
            }
        }
        //--------------------------------------------------------------------------------------------------------------

        //Obtiene la hora ("HH:mm") del último fichaje del usuario activo en la fecha, o "#####" si no hay
        public static string ObtenerUltimaHoraFichaje(string strFecha)
        {
            // It only delegates, so it returns the same text and the same "#####" sentinel as
            // ObtenerHoraUltimoFichaje.
            return ObtenerHoraUltimoFichaje(strFecha);
        }
        //--------------------------------------------------------------------------------------------------------------

        //Tiempo de presencia del usuario en la fecha: la suma de sus pares entrada-salida y, si la fecha es
        //hoy, lo que va desde la última entrada sin salida hasta ahora
        public static string CalcularTiempoTotalFichajes(string strFecha, int pintUsuario)
        {
            // The open entry is counted up to now only when the trimmed strFecha equals today
            // written as dd/MM/yyyy with the invariant culture. A null becomes "" and never
            // matches. A date written with a one-digit day, or with another separator, also does
            // not match, so an unclosed entry on today is then left out of the total.
            return SumarParesFichajes(strFecha, pintUsuario, (strFecha ?? "").Trim() == DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
        }
        //--------------------------------------------------------------------------------------------------------------

        //Tiempo de presencia del usuario activo en la fecha, sin contar nunca la última entrada sin salida
        public static string CalcularTiempoTotalFichajesExceptoUltimaEntrada(string strFecha)
        {
            // Always passes false, so a final entry without its exit adds nothing, even when
            // strFecha is today.
            return SumarParesFichajes(strFecha, gtypUsuarioActivo.gintIdUsuario, false);
        }
        //--------------------------------------------------------------------------------------------------------------

        //Suma, en "HH:mm", las salidas menos sus entradas de los fichajes del día en su orden; con
        //pbolHastaAhora, una entrada final sin salida cuenta hasta la hora actual. "00:00" si no hay
        //fichajes y "#####" si hay una salida sin su entrada o falla la consulta.
        private static string SumarParesFichajes(string strFecha, int pintUsuario, bool pbolHastaAhora)
        {
            // The two ? placeholders are filled in order, user first and then date. Rows are
            // sorted by Orden, not by Hora, so entries and exits are paired in the order they were
            // stored.
            List<object[]> lstFichajes = ConsultarFilas("SELECT TipoFichaje, Format(Hora,'HH:mm') AS HoraFich FROM Horas WHERE IdUsuario=? AND Format(Fecha,'dd/MM/yyyy')=Format(?,'dd/MM/yyyy') ORDER BY Orden", pintUsuario, strFecha);
            // A null list is reported with the same "#####" as an exit without its entry.
            if (lstFichajes == null)
                return "#####";
            // intTotal accumulates the paired time; intEntrada holds the entry still waiting for
            // its exit and is null when no entry is open.
            int intTotal = 0;
            int? intEntrada = null;
            foreach (object[] objFichaje in lstFichajes)
            {
                // A time that Minutos cannot turn into a value counts as 0, so it is paired as
                // midnight instead of stopping the sum.
                int intHora = Minutos(Convert.ToString(objFichaje[1])) ?? 0;
                // The type is trimmed and upper-cased, so "e" or "E " counts as an entry, and any
                // other value is handled as an exit. Two entries in a row keep only the later one;
                // the earlier open entry is dropped without being counted.
                if (Convert.ToString(objFichaje[0]).Trim().ToUpper() == "E")
                    intEntrada = intHora;
                else if (intEntrada == null)
                    return "#####";
                else
                {
                    // With 08:00 read as 480 and 14:00 as 840, the pair adds 360; with a later
                    // pair at 900 and 1050, the total becomes 510. An exit earlier than its entry
                    // makes the pair negative and lowers the total.
                    intTotal += intHora - intEntrada.Value;
                    intEntrada = null;
                }
            }
            // Only an entry still open after the loop and with pbolHastaAhora set is counted.
            // Math.Max keeps an entry later than the current time from subtracting: with the entry
            // at 900 and now at 960 it adds 60, and with now at 880 it adds 0.
            if (intEntrada != null && pbolHastaAhora)
                intTotal += Math.Max(0, (int)DateTime.Now.TimeOfDay.TotalMinutes - intEntrada.Value);
            // An empty list never enters the loop, so intTotal is 0 here and is passed to Texto as
            // it is.
            return Texto(intTotal);
        }
		
		//Función que obtiene el logo principal
		public static string ObtenerLogoPrincipal()
		{
			//Objeto de comandos
			clsAccesoDatos objAccesoDatos;
			// Stays empty when the configuration row is missing, and the catch block returns the
			// same value on failure.
			string strLogo = "";
			objAccesoDatos = null;
			
			try
			{
				//Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener logo
                string vstrConsulta = "SELECT LogoPrincipal FROM Configuracion ";
				// The configuration is read from the row with Id = 1 that belongs to the active
				// user; another user's row with the same Id is not read.
				vstrConsulta = vstrConsulta + "WHERE Id = 1 AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString();
				objAccesoDatos.EjecutarSQL(vstrConsulta);
				if(objAccesoDatos.DatosRetorno.HasRows == true)
				{
					objAccesoDatos.DatosRetorno.Read();
					// A DBNull column converts to an empty string with ToString, so a row without
					// a logo gives the same result as a missing row.
					strLogo = objAccesoDatos.DatosRetorno["LogoPrincipal"].ToString();
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    // Both branches close the reader and the connection before returning.
                    return strLogo;
				}
				else
				{
					//Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return strLogo;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
				//Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // The fallback matches the no-row case, so callers only see an empty logo value.
                return "";
			}
		}
		//--------------------------------------------------------------------------------------------------------------

        //Función que obtiene el logo central
        public static string ObtenerLogoCentral()
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            // Empty is the answer for a missing row, a null column and a failed query alike.
            string strLogo = "";
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener logo
                string vstrConsulta = "SELECT LogoCentral FROM Configuracion ";
                // Same row selection as the main logo: Id = 1 and the active user.
                vstrConsulta = vstrConsulta + "WHERE Id = 1 AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString();
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                if (objAccesoDatos.DatosRetorno.HasRows == true)
                {
                    objAccesoDatos.DatosRetorno.Read();
                    // Only the first row is read; DBNull becomes an empty string through ToString.
                    strLogo = objAccesoDatos.DatosRetorno["LogoCentral"].ToString();
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    // The reader and connection are closed before the value is returned.
                    return strLogo;
                }
                else
                {
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return strLogo;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Callers cannot tell a failure from a missing logo.
                return "";
            }
        }
        //--------------------------------------------------------------------------------------------------------------
		
		//Función que obtiene el estado de las actualizaciones automáticas
		public static bool ObtenerEstadoActAutomaticas()
		{
			//Objeto de comandos
			clsAccesoDatos objAccesoDatos;
			// The flag starts as false, which is also the answer when the user has no
			// configuration row.
			bool booEstado = false;
			objAccesoDatos = null;
			
			try
			{
				//Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener estado
                string vstrConsulta = "SELECT ActAutomaticas FROM Configuracion ";
				// Reads the Id = 1 configuration row of the active user, as the logo methods do.
				vstrConsulta = vstrConsulta + "WHERE Id = 1 AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString();
				objAccesoDatos.EjecutarSQL(vstrConsulta);
				if(objAccesoDatos.DatosRetorno.HasRows == true)
				{
					objAccesoDatos.DatosRetorno.Read();
					// Convert.ToBoolean throws on DBNull, so an empty ActAutomaticas column ends
					// in the catch block: the user sees the error and the method returns false.
					booEstado = Convert.ToBoolean(objAccesoDatos.DatosRetorno["ActAutomaticas"]);
					//Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    // The reader and connection are released before the value read from the first
                    // row is returned.
                    return booEstado;
				}
				else
				{
					//Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return booEstado;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
				//Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Any failure reads as automatic updates being off.
                return false;
			}
		}
		//--------------------------------------------------------------------------------------------------------------

        //Función que obtiene la información de las tareas imputadas en un día específico
        public static DataTable ObtenerTareasDeUnDia(string strFecha, int pintUsuario)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            // When no rows match, the empty DataTable is returned; null is returned only after an
            // exception, so callers need to handle both.
            DataTable Datos = new DataTable();
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener imputaciones
                string vstrConsulta = "SELECT Detalle.IdTarea, DescDetalle, Tiempo, Tareas.DescTarea, Tareas.HorasAnalisis, Tareas.HorasProgramacion ";
                // The LEFT JOIN keeps Detalle rows whose IdTarea has no Tareas row, with null task
                // columns. strFecha is compared as plain text against Fecha formatted as
                // dd/MM/yyyy, so it must already use that exact form with leading zeros.
                vstrConsulta = vstrConsulta + "FROM Detalle LEFT JOIN Tareas ON Tareas.IdTarea = Detalle.IdTarea WHERE Detalle.IdUsuario=" + pintUsuario.ToString() + " AND Format(Detalle.Fecha,'dd/MM/yyyy')='" + EscaparValorSQL(strFecha) + "'";
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                // Load takes the column names and types from the reader's schema, so the table's
                // columns are the six selected above.
                Datos.Load(objAccesoDatos.DatosRetorno);
                //Cerrar objetos
                objAccesoDatos.DatosRetorno.Close();
                objAccesoDatos.Conexion.Close();
                // The reader and connection are closed before the filled table is returned.
                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Null here marks a failure that has already been shown to the user.
                return null;
            }
        }
        //--------------------------------------------------------------------------------------------------------------

        //Función que obtiene la información de las tareas improductivas asociadas a una tarea en una fecha dada
        public static DataTable ObtenerImproductividadporTareayDia(string strFecha, string strIdTarea)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            // Empty when nothing matches; null is reserved for the catch block.
            DataTable Datos = new DataTable();
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener imputaciones
                string vstrConsulta = "SELECT DescImprod, Tiempo ";
                // Uses the active user. Both strFecha and strIdTarea are placed inside quoted
                // literals, so the task id is compared as text and the date must already be
                // dd/MM/yyyy.
                vstrConsulta = vstrConsulta + "FROM ImprodTarea WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')='" + EscaparValorSQL(strFecha) + "' AND IdTarea='" + EscaparValorSQL(strIdTarea) + "'";
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                // The table gets the two selected columns, with one row per matching ImprodTarea
                // record.
                Datos.Load(objAccesoDatos.DatosRetorno);
                //Cerrar objetos
                objAccesoDatos.DatosRetorno.Close();
                objAccesoDatos.Conexion.Close();
                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // The caller receives null after the message has been shown.
                return null;
            }
        }
        //--------------------------------------------------------------------------------------------------------------

        //Función que obtiene la información de las tareas improductivas asociadas a una tarea en una fecha dada
        public static DataTable ObtenerImproductividadporTareayDia(string strFecha, string strIdTarea, int pintUsuario)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            // An empty table stands for no matching records; null stands for an error.
            DataTable Datos = new DataTable();
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener imputaciones
                string vstrConsulta = "SELECT DescImprod, Tiempo ";
                // Same query as the two-argument overload, but for the user passed in pintUsuario
                // rather than the active user.
                vstrConsulta = vstrConsulta + "FROM ImprodTarea WHERE IdUsuario=" + pintUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')='" + EscaparValorSQL(strFecha) + "' AND IdTarea='" + EscaparValorSQL(strIdTarea) + "'";
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                // The rows read are loaded into the table before the connection is closed.
                Datos.Load(objAccesoDatos.DatosRetorno);
                //Cerrar objetos
                objAccesoDatos.DatosRetorno.Close();
                objAccesoDatos.Conexion.Close();
                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Null tells the caller that the query failed.
                return null;
            }
        }
        //--------------------------------------------------------------------------------------------------------------

        //Función que obtiene la información de las tareas improductivas imputadas en un día específico
        public static DataTable ObtenerImproductividadDeUnDia(string strFecha)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            // Returned empty when the active user has no unproductive entries that day.
            DataTable Datos = new DataTable();
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener imputaciones
                string vstrConsulta = "SELECT DescImproductiva, Tiempo ";
                // Reads the Improductivas table for the active user; the date must be given as
                // dd/MM/yyyy text to match.
                vstrConsulta = vstrConsulta + "FROM Improductivas WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')='" + EscaparValorSQL(strFecha) + "'";
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                Datos.Load(objAccesoDatos.DatosRetorno);
                //Cerrar objetos
                objAccesoDatos.Conexion.Close();
                // The table returned holds the two selected columns, one row per matching record.
                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Null on failure, after the error has been shown.
                return null;
            }
        }
        //--------------------------------------------------------------------------------------------------------------

        //Función que obtiene la información de presencia de un día específico
        public static DataTable ObtenerPresenciaDeUnDia(string strFecha)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            // An empty table means no punches on that day; null means the query failed.
            DataTable Datos = new DataTable();
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener fichajes
                string vstrConsulta = "SELECT Format(Hora,'HH:mm') AS Fichaje, Descripcion ";
                // Times come back as HH:mm in the Fichaje column, ordered by Orden, the same order
                // SumarParesFichajes uses to pair entries and exits.
                vstrConsulta = vstrConsulta + "FROM Horas WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')='" + EscaparValorSQL(strFecha) + "' ORDER By Orden ASC";
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                Datos.Load(objAccesoDatos.DatosRetorno);
                //Cerrar objetos
                objAccesoDatos.Conexion.Close();
                // The rows are already in Orden sequence when the table is returned.
                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Null only after an exception.
                return null;
            }
        }
        //--------------------------------------------------------------------------------------------------------------

        //Función que obtiene la información de presencia de un día específico
        public static DataTable ObtenerPresenciaDeUnDia(string strFecha, int pintUsuario)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            // Same fallbacks as the one-argument overload: empty for no rows, null for failure.
            DataTable Datos = new DataTable();
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener fichajes
                string vstrConsulta = "SELECT Format(Hora,'HH:mm') AS Fichaje, Descripcion ";
                // Identical to the one-argument overload except that the user comes from
                // pintUsuario.
                vstrConsulta = vstrConsulta + "FROM Horas WHERE IdUsuario=" + pintUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')='" + EscaparValorSQL(strFecha) + "' ORDER By Orden ASC";
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                Datos.Load(objAccesoDatos.DatosRetorno);
                //Cerrar objetos
                objAccesoDatos.Conexion.Close();
                // The rows come back in Orden sequence for that user.
                return Datos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Null tells the caller the query failed.
                return null;
            }
        }
        //--------------------------------------------------------------------------------------------------------------
		
		//Función que obtiene el total de recursos imputados en un día determinado
		public static int ObtenerTotalRecursosDia(string strFecha, int pintUsuario)
		{
			//Objeto de comandos
			clsAccesoDatos objAccesoDatos;
			string vstrConsulta;
			// The count starts at 0, which is the answer for no matching rows.
			int intTotal = 0;
			objAccesoDatos = null;
			
			try
			{
				//Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
				//Obtener recursos
                vstrConsulta = "SELECT IdInformacion ";
                // Rows are filtered by the user passed, and both sides are formatted to the day,
                // so the time of day is ignored.
                vstrConsulta = vstrConsulta + "FROM Recursos WHERE IdUsuario=" + pintUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparValorSQL(strFecha) + "','dd/MM/yyyy')";
				objAccesoDatos.EjecutarSQL(vstrConsulta);
				if(objAccesoDatos.DatosRetorno.HasRows == true)
				{
                    // Rows are counted one by one on the client as the reader advances, so three
                    // matching resources give 3.
                    while (objAccesoDatos.DatosRetorno.Read() == true)
					{
                        intTotal = intTotal + 1;
					}
                    //Cerrar objetos
					objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
					// The reader and connection are closed before the count is returned.
					return intTotal;
				}
				else
				{
					//Cerrar objetos
					objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
					return intTotal;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
				//Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // A failed query returns 0, the same as a day with no resources.
                return 0;
			}
		}
		//--------------------------------------------------------------------------------------------------------------
		
		//Función que obtiene el total de recursos geeneral
		public static int ObtenerTotalRecursos()
		{
			//Objeto de comandos
			clsAccesoDatos objAccesoDatos;
			string vstrConsulta;
			int intTotal = 0;
			objAccesoDatos = null;
			
			try
			{
				//Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
				//Obtener recursos
            	vstrConsulta = "SELECT IdInformacion ";
            	// No filter is applied, so this counts every row in Recursos, for every user and
            	// every date.
            	vstrConsulta = vstrConsulta + "FROM Recursos";
				objAccesoDatos.EjecutarSQL(vstrConsulta);
				if(objAccesoDatos.DatosRetorno.HasRows == true)
				{
					// Each row read adds one; the selected column value itself is never used.
					while(objAccesoDatos.DatosRetorno.Read() == true)
					{
                        intTotal = intTotal + 1;
					}
                    //Cerrar objetos
					objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
					return intTotal;
				}
				else
				{
					//Cerrar objetos
					objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
					return intTotal;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
				//Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Failure and an empty table both give 0.
                return 0;
			}
		}
		//--------------------------------------------------------------------------------------------------------------
		
		//Función que obtiene el número de dias imputados por un usuario
		public static int ObtenerDiasImputados(int pintUsuario)
		{
			//Objeto de comandos
			clsAccesoDatos objAccesoDatos;
			string vstrConsulta;
			int intTotal = 0;
			objAccesoDatos = null;
			
			try
			{
				//Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
				//Obtener dias imputados
                vstrConsulta = "SELECT IdUsuario ";
                // Each Diario row of the user counts as one, so two rows for the same day count as
                // 2.
                vstrConsulta = vstrConsulta + "FROM Diario WHERE IdUsuario = " + pintUsuario.ToString();
				objAccesoDatos.EjecutarSQL(vstrConsulta);
				if(objAccesoDatos.DatosRetorno.HasRows == true)
				{
                    while (objAccesoDatos.DatosRetorno.Read() == true)
					{
                        // The count grows by one for each row the reader returns.
                        intTotal = intTotal + 1;
					}
                    //Cerrar objetos
					objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
					return intTotal;
				}
				else
				{
					//Cerrar objetos
					objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
					return intTotal;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
				//Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Returns 0 after showing the error.
                return 0;
			}
		}
		//--------------------------------------------------------------------------------------------------------------

        //Función que obtiene el número de tareas imputadas por un usuario
        public static int ObtenerImputacionesTareas(int pintUsuario)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            string vstrConsulta;
            int intTotal = 0;
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener tareas
                vstrConsulta = "SELECT IdUsuario ";
                // Counts the user's Detalle rows, one per row, whatever their date.
                vstrConsulta = vstrConsulta + "FROM Detalle WHERE IdUsuario = " + pintUsuario.ToString();
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                if (objAccesoDatos.DatosRetorno.HasRows == true)
                {
                    while (objAccesoDatos.DatosRetorno.Read() == true)
                    {
                        // One is added for each row read.
                        intTotal = intTotal + 1;
                    }
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return intTotal;
                }
                else
                {
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return intTotal;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // A failed query gives the same 0 as a user with no rows.
                return 0;
            }
        }
        //--------------------------------------------------------------------------------------------------------------


        //Función que obtiene el número de improductividades generales
        public static int ObtenerImprodGenerales(int pintUsuario)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            string vstrConsulta;
            int intTotal = 0;
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener improductividades
                vstrConsulta = "SELECT IdUsuario ";
                // Counts the user's rows in Improductivas, one per record.
                vstrConsulta = vstrConsulta + "FROM Improductivas WHERE IdUsuario = " + pintUsuario.ToString();
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                if (objAccesoDatos.DatosRetorno.HasRows == true)
                {
                    while (objAccesoDatos.DatosRetorno.Read() == true)
                    {
                        // The count increases by one per row.
                        intTotal = intTotal + 1;
                    }
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return intTotal;
                }
                else
                {
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return intTotal;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Returns 0 on failure, after the message box.
                return 0;
            }
        }
        //--------------------------------------------------------------------------------------------------------------

        //Función que obtiene el número de improductividades asociadas a tareas
        public static int ObtenerImprodTareas(int pintUsuario)
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            string vstrConsulta;
            int intTotal = 0;
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener improductividades
                vstrConsulta = "SELECT IdUsuario ";
                // Counts the user's rows in ImprodTarea, the task-linked unproductive entries read
                // by ObtenerImproductividadporTareayDia.
                vstrConsulta = vstrConsulta + "FROM ImprodTarea WHERE IdUsuario = " + pintUsuario.ToString();
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                if (objAccesoDatos.DatosRetorno.HasRows == true)
                {
                    while (objAccesoDatos.DatosRetorno.Read() == true)
                    {
                        // Adds one for each row returned by the reader.
                        intTotal = intTotal + 1;
                    }
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return intTotal;
                }
                else
                {
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return intTotal;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Zero is returned after the error has been shown.
                return 0;
            }
        }
        //--------------------------------------------------------------------------------------------------------------

        //Función que obtiene el total de aplicaciones almacenadas
        public static int ObtenerTotalAplicaciones()
        {
            //Objeto de comandos
            clsAccesoDatos objAccesoDatos;
            string vstrConsulta;
            int intTotal = 0;
            objAccesoDatos = null;

            try
            {
                //Instanciar objeto
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                //Obtener aplicaciones
                vstrConsulta = "SELECT IdAplicacion ";
                // No user filter, so every row in Aplicacion is counted.
                vstrConsulta = vstrConsulta + "FROM Aplicacion";
                objAccesoDatos.EjecutarSQL(vstrConsulta);
                if (objAccesoDatos.DatosRetorno.HasRows == true)
                {
                    while (objAccesoDatos.DatosRetorno.Read() == true)
                    {
                        // One is added per row read.
                        intTotal = intTotal + 1;
                    }
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return intTotal;
                }
                else
                {
                    //Cerrar objetos
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return intTotal;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0);
                //Cerrar objetos
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // A failure gives the same 0 as an empty table.
                return 0;
            }
        }
        //--------------------------------------------------------------------------------------------------------------

        //Función que obtiene el número de tareas del usuario cuyo último estado no es Cancelada (5) ni
        //Cerrada (6); una tarea sin histórico cuenta como abierta. 0 si falla la consulta.
        public static int ObtenerTareasAbiertas(int pintUsuario)
        {
            // A null list from ConsultarFilas skips the loop below, so a failed query gives 0, not
            // an error value.
            List<object[]> lstTareas = ConsultarFilas("SELECT IdTarea FROM Tareas WHERE IdUsuario=?", pintUsuario);
            int intAbiertas = 0;
            if (lstTareas != null)
            {
                foreach (object[] objTarea in lstTareas)
                {
                    // Each task leads to one more state lookup, so a user with ten tasks means ten
                    // further calls after the first query.
                    string strIdEstado = ObtenerIdEstadoActual(Convert.ToString(objTarea[0]));
                    // Only the exact texts "5" and "6" close a task; any other result, including
                    // null or an empty string, counts it as open. With states "2", "5" and none
                    // for three tasks, the count is 2.
                    if (strIdEstado != "5" && strIdEstado != "6")
                        intAbiertas = intAbiertas + 1;
                }
            }
            // Also 0 when the user has no tasks at all.
            return intAbiertas;
        }
        //--------------------------------------------------------------------------------------------------------------
    }
}
