/*
 * Part of the static class clsFunciones: helpers that update rows and read back single values for
 * applications, notices, configuration, fixed entries, tasks and task state history. Each public
 * method creates its own clsAccesoDatos from the global gtypAccesoDatos settings and the BD folder
 * under the program's startup path. It then builds one SQL string by concatenation, runs it with
 * EjecutarSQL, reads at most the first row of DatosRetorno, and closes Conexion. No exception
 * leaves these methods: each shows the message in a MessageBox, closes the connection if one was
 * created, and returns a default value or leaves nothing changed. Text values pass through
 * TextoSQL or an inline Replace that doubles single quotes.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Resources;

namespace Duty
{
	/// <summary>
	/// Clase con los principales métodos y funciones de acceso a datos.
	/// </summary>
	internal static partial class clsFunciones
	{
		#region Métodos Públicos
		/// <summary>
		/// Sets the description of one application row, matched by its id and by the given user id
		/// rather than the active user. Nothing is returned, so a missing row or a failed update
		/// only shows up as a message box.
		/// </summary>
		public static void ModificarAplicacion(string strIdAplicacion, string strDescAplicacion, int intIdUsuario)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				// Quotes are doubled inline here instead of through TextoSQL. A null description
				// therefore throws before the connection is built, and the catch sees
				// objAccesoDatos still null.
				strDescAplicacion=strDescAplicacion.Replace("'", "''");
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					                              System.Windows.Forms.Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
												  gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				// For id "A1", user 3 and description "It's new", the command ends in SET
				// DescAplicacion='It''s new' WHERE IdAplicacion='A1' AND IdUsuario=3.
				strConsultaSQL="UPDATE Aplicacion SET DescAplicacion='" + strDescAplicacion + "' WHERE IdAplicacion='" + TextoSQL(strIdAplicacion) + "' AND IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				// The close is repeated in the catch because there is no finally block. The
				// success path has to release the connection itself.
				objAccesoDatos.Conexion.Close();
				
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				// The null check covers a failure inside the clsAccesoDatos constructor, where
				// there is no connection to close.
				if(objAccesoDatos!=null) objAccesoDatos.Conexion.Close();
			}
		}

        /// <summary>
        /// Rewrites the deadline and text of one notice, chosen by its numeric Id only, with no
        /// user filter.
        /// </summary>
        public static void ModificarAviso(string pstrId, string pstrFechaLimite, string pstrDescAviso)
        {
            DataTable dtbConsulta = new DataTable();
            string strConsultaSQL;
            clsAccesoDatos objAccesoDatos = null;

            try
            {
                pstrDescAviso = pstrDescAviso.Replace("'", "''");
                objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
                    Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
                    gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
                // The date text is handed to the database's Format function with the pattern
                // dd/MM/yyyy, so the database does the conversion, not .NET. The id is parsed with
                // Convert.ToInt32: "7" gives WHERE Id = 7, and a non-numeric id throws
                // FormatException, which lands in the catch before any SQL runs.
                strConsultaSQL = "UPDATE Avisos SET FechaLimite = Format('" + TextoSQL(pstrFechaLimite) + "','dd/MM/yyyy'), TextoAviso= '" + pstrDescAviso + "' WHERE Id = " + Convert.ToInt32(pstrId).ToString();
                objAccesoDatos.EjecutarSQL(strConsultaSQL);
                // This null test can never fail here, because the constructor call above has
                // already succeeded at this point.
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

            }
            catch (Exception excError)
            {
                MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }

		
		/// <summary>
		/// Stores the chosen language in configuration row Id 1 of the active user
		/// (gtypUsuarioActivo.gintIdUsuario). Only the database changes. The in-memory
		/// gstrIdiomaActivo, which the state lookups below filter on, is not touched by this
		/// method.
		/// </summary>
		public static void ModificarIdiomaActivo(string pstrIdioma)
		{
			DataTable dtbConsulta=new DataTable();
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					                              Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
												  gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				string strConsultaSQL = "UPDATE Configuracion SET Idioma='" + TextoSQL(pstrIdioma) + "' WHERE Id=1 AND IdUsuario = " + gtypUsuarioActivo.gintIdUsuario.ToString();
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.Conexion.Close();
				
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}
		
		
		
		/// <summary>
		/// Stores the main logo value in configuration row Id 1 of the active user. The value is
		/// quoted as text after its single quotes are doubled.
		/// </summary>
		public static void ModificarLogoPrincipal(string pstrLogo)
		{
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					                              Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
												  gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				string strConsultaSQL = "UPDATE Configuracion SET LogoPrincipal='" + TextoSQL(pstrLogo) + "' WHERE Id = 1 AND IdUsuario = " + gtypUsuarioActivo.gintIdUsuario.ToString();
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.Conexion.Close();
				
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}
		
		
		/// <summary>
		/// Same pattern as ModificarLogoPrincipal, but writes the LogoCentral column of the active
		/// user's configuration row Id 1.
		/// </summary>
		public static void ModificarLogoCentral(string pstrLogo)
		{
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					                              Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
												  gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				string strConsultaSQL = "UPDATE Configuracion SET LogoCentral='" + TextoSQL(pstrLogo) + "' WHERE Id = 1 AND IdUsuario = " + gtypUsuarioActivo.gintIdUsuario.ToString();
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.Conexion.Close();
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}
		
		
		/// <summary>
		/// Writes the automatic-update flag for the active user's configuration row Id 1.
		/// </summary>
		public static void ModificarActualizacionAutomatica(bool pblnActAutomaticas)
		{
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					                              Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
												  gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				string strConsultaSQL="";
				
				// True is written as -1 and false as 0, so the column holds a numeric flag with
				// all bits set for true rather than 1.
				if (pblnActAutomaticas)
				{
					strConsultaSQL = "UPDATE Configuracion SET ActAutomaticas = -1 WHERE Id = 1 AND IdUsuario = " + gtypUsuarioActivo.gintIdUsuario.ToString();
				}
				else
				{
					strConsultaSQL = "UPDATE Configuracion SET ActAutomaticas = 0 WHERE Id = 1 AND IdUsuario = " + gtypUsuarioActivo.gintIdUsuario.ToString();
				}
				
				
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.Conexion.Close();
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}

        /// <summary>
        /// Sets the description of one fixed entry, matched by entry id and by the user id passed
        /// in. Like ModificarAplicacion, it escapes the description inline, so a null description
        /// fails before the connection is opened.
        /// </summary>
        public static void ModificarEntrada(string strIdEntrada, string strDescEntrada, int intIdUsuario)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				strDescEntrada=strDescEntrada.Replace("'", "''");
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					                              System.Windows.Forms.Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
												  gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				strConsultaSQL="UPDATE EntradasFijas SET DescEntrada='" + strDescEntrada + "' WHERE IdEntrada='" + TextoSQL(strIdEntrada) + "' AND IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.Conexion.Close();
				
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if(objAccesoDatos!=null) objAccesoDatos.Conexion.Close();
			}
		}
		
		
		
		/// <summary>
		/// Rewrites description, application, analysis hours, programming hours and title of one
		/// task.
		/// </summary>
		public static void ModificarTarea(string strIdTarea, string strDescTarea, string strIdAplicacion, 
		                                  string strHorasAnalisis, string strHorasProgramacion, string strTitulo)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				strDescTarea=strDescTarea.Replace("'", "''");
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					                              System.Windows.Forms.Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
												  gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				// Hours are trimmed and written as quoted text, so " 4 " is stored as '4' and no
				// numeric check happens in C#. The WHERE clause matches IdTarea alone: every row
				// with that id is updated, whatever its user. A null hours or title value throws
				// on Trim and is reported by the catch.
				strConsultaSQL="UPDATE Tareas SET DescTarea='" + strDescTarea + "', IdAplicacion='" + TextoSQL(strIdAplicacion)
				              + "',HorasAnalisis='" + TextoSQL(strHorasAnalisis.Trim()) + "',HorasProgramacion='" + TextoSQL(strHorasProgramacion.Trim()) + 
					          "',Titulo='" + TextoSQL(strTitulo.Trim()) + "' WHERE IdTarea='" + TextoSQL(strIdTarea) + "'" ;
				
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				
				objAccesoDatos.Conexion.Close();
				
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if(objAccesoDatos!=null) objAccesoDatos.Conexion.Close();
			}
		}
		
		/// <summary>
		/// Loads the auxiliary data of one application into the ref parameters. It reads the same
		/// columns that GrabarDatosAuxAplicacion writes.
		/// </summary>
		public static void RecuperarDatosAuxAplicacion(string strIdAplicacion, ref string strVersion, ref string strBBDD, ref string strLenguaje,
			ref string strServidorBD, ref string strBDDatos, ref string strBDSistema, ref string strServidorProyecto, ref string strDescAplicacion)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
					gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				strConsultaSQL="SELECT DescAplicacion, DescVersion, DescBBDD, DescLenguaje, ServidorBD, BDDatos, BDSistema, ServidorProyecto FROM Aplicacion WHERE IdAplicacion='" + TextoSQL(strIdAplicacion) + "'";
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				// Read advances to the first row; later rows with the same id are ignored. HasRows
				// is checked after it, and when no row matches, every ref parameter keeps the
				// value the caller passed in.
				objAccesoDatos.DatosRetorno.Read();
				
				if(objAccesoDatos.DatosRetorno.HasRows)
				{
					// A NULL column comes back as DBNull, whose ToString gives an empty string. If
					// an error hits partway through these assignments, the parameters already
					// assigned keep their new values.
					strDescAplicacion=objAccesoDatos.DatosRetorno["DescAplicacion"].ToString();
					strVersion=objAccesoDatos.DatosRetorno["DescVersion"].ToString();
					strBBDD=objAccesoDatos.DatosRetorno["DescBBDD"].ToString();
					strLenguaje=objAccesoDatos.DatosRetorno["DescLenguaje"].ToString();
					strServidorBD=objAccesoDatos.DatosRetorno["ServidorBD"].ToString();
					strBDDatos=objAccesoDatos.DatosRetorno["BDDatos"].ToString();
					strBDSistema=objAccesoDatos.DatosRetorno["BDSistema"].ToString();
					strServidorProyecto=objAccesoDatos.DatosRetorno["ServidorProyecto"].ToString();
				}


				objAccesoDatos.Conexion.Close();
				
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}
		
		/// <summary>
		/// Looks up the e-mail of one person for the given user. strEmail is left unchanged when no
		/// row matches or an error occurs, so callers should preset it.
		/// </summary>
		public static void RecuperarDatosAuxPersona(int intIdPersona, int intIdUsuario, ref string strEmail)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
					gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				strConsultaSQL="SELECT Email FROM Personal WHERE IdPersona=" + intIdPersona.ToString().Trim() + " AND IdUsuario=" + intIdUsuario.ToString();
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.DatosRetorno.Read();
				
				if(objAccesoDatos.DatosRetorno.HasRows)
				{
					strEmail=objAccesoDatos.DatosRetorno["Email"].ToString();				
				}
				
				
				objAccesoDatos.Conexion.Close();
				
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
			
			
			
		}
		
		
		/// <summary>
		/// Saves all auxiliary fields of one application in a single UPDATE. It is the write-side
		/// counterpart of RecuperarDatosAuxApplicacion.
		/// </summary>
		public static void GrabarDatosAuxAplicacion(string strIdAplicacion, string strVersion, string strBBDD, string strLenguaje, string strServidorBD, string strBDDatos, string strBDSistema, 
		                                            string strServidorProyecto, string strDescAplicacion)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
					gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				// The SET list is built in several appends. Each piece must keep its trailing
				// comma except the last, ServidorProyecto, which is followed directly by the WHERE
				// clause. Every value goes through TextoSQL, and the row is matched by
				// IdAplicacion only.
				strConsultaSQL="UPDATE Aplicacion SET DescVersion='" + TextoSQL(strVersion) + "', DescBBDD='" + TextoSQL(strBBDD) + "'," ;
				strConsultaSQL=strConsultaSQL + " DescLenguaje='" + TextoSQL(strLenguaje) + "',ServidorBD='" + TextoSQL(strServidorBD) + "'," ;
				strConsultaSQL=strConsultaSQL + " BDDatos='" + TextoSQL(strBDDatos) + "', BDSistema='" + TextoSQL(strBDSistema) + "'," ;
				strConsultaSQL=strConsultaSQL + " DescAplicacion='" + TextoSQL(strDescAplicacion) + "'," ;
				strConsultaSQL=strConsultaSQL + " ServidorProyecto='" + TextoSQL(strServidorProyecto) + "' WHERE IdAplicacion='" + TextoSQL(strIdAplicacion) + "'";
				
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.Conexion.Close();
				
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}

		
		/// <summary>
		/// Moves a task to another application by rewriting its IdAplicacion, restricted to the
		/// given user's rows.
		/// </summary>
		public static void GrabarCambioAplicacion(string strIdTarea, string strIdAplicacion, int intIdUsuario)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
					gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				strConsultaSQL="UPDATE Tareas SET IdAplicacion='" + TextoSQL(strIdAplicacion) + "'" ;
				strConsultaSQL=strConsultaSQL + " WHERE IdTarea='" + TextoSQL(strIdTarea) + "' AND IdUsuario=" + intIdUsuario.ToString();
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.Conexion.Close();
				
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}
		
		/// <summary>
		/// Assigns a shortcut key id to a fixed entry of the given user. The key id is stored as
		/// quoted text.
		/// </summary>
		public static void GrabarTeclaRapida(string strIdEntrada, string strIdTecla, int intIdUsuario)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
					gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				strConsultaSQL="UPDATE EntradasFijas SET IdTecla='" + TextoSQL(strIdTecla) + "'" ;
				strConsultaSQL=strConsultaSQL + " WHERE IdEntrada='" + TextoSQL(strIdEntrada) + "' AND IdUsuario=" + intIdUsuario.ToString();
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.Conexion.Close();
				
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}
		
		
		
		/// <summary>
		/// Returns the description of a task's current state for one user. This is the newest
		/// HistTareas entry, joined to Estados to get its text in the active language.
		/// </summary>
		public static string ObtenerEstadoActual(string strIdTarea, int intIdUsuario)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			string strDescEstadoActual="";
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
					gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				// The join keeps only state rows whose Idioma equals gstrIdiomaActivo, and ORDER
				// BY Fecha DESC puts the newest history entry first. For history entries to state
				// 1 and then state 2, the first row read is state 2, so its description is
				// returned. History entries whose state has no text in the active language drop
				// out of the join, so an older translated state can come first.
				strConsultaSQL="SELECT HistTareas.IdEstado, DescEstado FROM HistTareas, Estados WHERE HistTareas.IdEstado=Estados.IdEstado AND Estados.Idioma = '" + TextoSQL(gstrIdiomaActivo) + 
							   "' AND HistTareas.IdTarea='" + TextoSQL(strIdTarea) + "' AND IdUsuario=" + intIdUsuario.ToString() + " ORDER BY Fecha DESC";
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.DatosRetorno.Read();
				
				if(objAccesoDatos.DatosRetorno.HasRows)
				{
					// The connection is closed on each return path because the early returns
					// bypass any shared cleanup.
					strDescEstadoActual=objAccesoDatos.DatosRetorno["DescEstado"].ToString();
					objAccesoDatos.Conexion.Close();
					return(strDescEstadoActual);
				}
				else
				{
					objAccesoDatos.Conexion.Close();
					// An empty string means either no history for this task and user, or, from the
					// catch, a failed query. Callers cannot tell these apart.
					return("");
				}
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
				return("");
			}
		}

		/// <summary>
		/// Same lookup as the overload above without the IdUsuario condition. It takes the newest
		/// entry for the task across all users' history rows.
		/// </summary>
		public static string ObtenerEstadoActual(string strIdTarea)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			string strDescEstadoActual="";
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
					gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				strConsultaSQL="SELECT HistTareas.IdEstado, DescEstado FROM HistTareas, Estados WHERE HistTareas.IdEstado=Estados.IdEstado AND Estados.Idioma = '" + TextoSQL(gstrIdiomaActivo) + 
				"' AND HistTareas.IdTarea='" + TextoSQL(strIdTarea) + "' ORDER BY Fecha DESC";
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.DatosRetorno.Read();
				
				if(objAccesoDatos.DatosRetorno.HasRows)
				{
					strDescEstadoActual=objAccesoDatos.DatosRetorno["DescEstado"].ToString();
					objAccesoDatos.Conexion.Close();
					return(strDescEstadoActual);
				}
				else
				{
					objAccesoDatos.Conexion.Close();
					return("");
				}
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
				return("");
			}
		}
		
		
		
		/// <summary>
		/// Same query as ObtenerEstadoActual with a user, but returns the IdEstado column as text
		/// instead of the description. It inherits the language filter, so a state with no row for
		/// the active language is skipped.
		/// </summary>
		public static string ObtenerIdEstadoActual(string strIdTarea, int intIdUsuario)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			string strIdEstadoActual="";
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
					gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				strConsultaSQL="SELECT HistTareas.IdEstado, DescEstado FROM HistTareas, Estados WHERE HistTareas.IdEstado=Estados.IdEstado AND Estados.Idioma = '" + TextoSQL(gstrIdiomaActivo) + 
							   "' AND HistTareas.IdTarea='" + TextoSQL(strIdTarea) + "' AND IdUsuario=" + intIdUsuario.ToString() + " ORDER BY Fecha DESC";
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.DatosRetorno.Read();
				
				if(objAccesoDatos.DatosRetorno.HasRows)
				{
					strIdEstadoActual=objAccesoDatos.DatosRetorno["IdEstado"].ToString();
					objAccesoDatos.Conexion.Close();
					return(strIdEstadoActual);
				}
				else
				{
					objAccesoDatos.Conexion.Close();
					return("");
				}
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
				return("");
			}
		}
		
		/// <summary>
		/// User-independent version of ObtenerIdEstadoActual: the newest state id for the task
		/// across all history rows, or "" when none is found or on error.
		/// </summary>
		public static string ObtenerIdEstadoActual(string strIdTarea)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			string strIdEstadoActual="";
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
					gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				strConsultaSQL="SELECT HistTareas.IdEstado, DescEstado FROM HistTareas, Estados WHERE HistTareas.IdEstado=Estados.IdEstado AND Estados.Idioma = '" + TextoSQL(gstrIdiomaActivo) + 
				"' AND HistTareas.IdTarea='" + TextoSQL(strIdTarea) + "' ORDER BY Fecha DESC";
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.DatosRetorno.Read();
				
				if(objAccesoDatos.DatosRetorno.HasRows)
				{
					strIdEstadoActual=objAccesoDatos.DatosRetorno["IdEstado"].ToString();
					objAccesoDatos.Conexion.Close();
					return(strIdEstadoActual);
				}
				else
				{
					objAccesoDatos.Conexion.Close();
					return("");
				}
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
				return("");
			}
		}
		
	
		
		/// <summary>
		/// Returns the date of the newest state entry of a task for one user, found by the same
		/// join, language filter and Fecha DESC ordering as the state lookups.
		/// </summary>
		public static DateTime ObtenerFechaEstadoActual(string strIdTarea, int intIdUsuario)
		{
			DataTable dtbConsulta=new DataTable();
			string strConsultaSQL;
			// new DateTime(1, 1, 1) equals DateTime.MinValue. It is returned unchanged when there
			// is no matching row or an error occurs, so callers can compare against it to detect
			// no state.
			DateTime dtmFechaEstado=new DateTime(1, 1, 1);
			clsAccesoDatos objAccesoDatos=null;
			
			try
			{
				objAccesoDatos=new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
					Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
					gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				strConsultaSQL="SELECT Fecha FROM HistTareas, Estados WHERE HistTareas.IdEstado=Estados.IdEstado AND Estados.Idioma = '" + TextoSQL(gstrIdiomaActivo) + 
							   "' AND HistTareas.IdTarea='" + TextoSQL(strIdTarea) + "' AND IdUsuario=" + intIdUsuario.ToString() + " ORDER BY Fecha DESC";
				objAccesoDatos.EjecutarSQL(strConsultaSQL);
				objAccesoDatos.DatosRetorno.Read();
				
				if(objAccesoDatos.DatosRetorno.HasRows)
				{
					// A NULL Fecha makes Convert.ToDateTime throw InvalidCastException. The catch
					// then returns the MinValue default.
					dtmFechaEstado=Convert.ToDateTime(objAccesoDatos.DatosRetorno["Fecha"]);
					objAccesoDatos.Conexion.Close();
					return(dtmFechaEstado);
				}
				else
				{
					objAccesoDatos.Conexion.Close();
					return(dtmFechaEstado);
				}
			}
			catch(Exception excError)
			{
				MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, 
					            MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
				return(dtmFechaEstado);
			}
		}


        /// <summary>
        /// User-independent version of ObtenerFechaEstadoActual: the date of the newest history
        /// entry for the task among all users, or DateTime.MinValue when none is found or on error.
        /// </summary>
        public static DateTime ObtenerFechaEstadoActual(string strIdTarea)
        {
            DataTable dtbConsulta = new DataTable();
            string strConsultaSQL;
            DateTime dtmFechaEstado = new DateTime(1, 1, 1);
            clsAccesoDatos objAccesoDatos = null;

            try
            {
                objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos,
                    Application.StartupPath + "\\" + "BD\\", gtypAccesoDatos.gstrSistemaBD,
                    gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
                strConsultaSQL = "SELECT Fecha FROM HistTareas, Estados WHERE HistTareas.IdEstado=Estados.IdEstado AND Estados.Idioma = '" + TextoSQL(gstrIdiomaActivo) +
                               "' AND HistTareas.IdTarea='" + TextoSQL(strIdTarea) + "' ORDER BY Fecha DESC";
                objAccesoDatos.EjecutarSQL(strConsultaSQL);
                objAccesoDatos.DatosRetorno.Read();

                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    dtmFechaEstado = Convert.ToDateTime(objAccesoDatos.DatosRetorno["Fecha"]);
                    objAccesoDatos.Conexion.Close();
                    return (dtmFechaEstado);
                }
                else
                {
                    objAccesoDatos.Conexion.Close();
                    return (dtmFechaEstado);
                }
            }
            catch (Exception excError)
            {
                MessageBox.Show(excError.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return (dtmFechaEstado);
            }
        }
		#endregion

		/// <summary>
		/// Doubles each single quote so the text stays inside one quoted SQL literal: O'Brien
		/// becomes O''Brien. Null is returned as null, and concatenating null into the query yields
		/// an empty literal, so a null id produces ''.
		/// </summary>
		private static string TextoSQL(string pstrTexto)
		{
			return pstrTexto == null ? pstrTexto : pstrTexto.Replace("'", "''");
		}
	}
}
