/*
 * Static helpers that insert, update and delete rows in the program's database for resources,
 * users, task states, notices, tasks and time records. Each one builds SQL text and runs it
 * through clsAccesoDatos in the same way: it creates a clsAccesoDatos from the shared
 * gtypAccesoDatos settings, pointing at the BD folder under the startup path, composes one or more
 * statements, calls EjecutarSQL and then closes Conexion. Text values go into single-quoted
 * literals with each apostrophe doubled, and numeric ids are appended as digits. Exceptions are
 * caught and shown in a message box; the Borrar methods then return false, and the others simply
 * return. Some methods also read gtypUsuarioActivo or call other clsFunciones helpers
 * (ObtenerEstadosTareaPorDia, ObtenerTotalFichajesDia, ObtenerIdEstadoActual) before composing
 * their SQL.
 */
using System;
using System.Data;


namespace Duty
{
	// ----------------------------------------------------
	// NOMBRE MODULO:  clsFunciones.cs
	// DESCRIPCION:    Contiene las funciones mas utilizadas por el programa
	// ----------------------------------------------------
	static partial class clsFunciones
	{
		// ----------------------------------------------------
		// NOMBRE SUB:  AltaRecurso
		// DESCRIPCION: Funcion que da de alta un nuevo recurso
		// PARAMETROS:  - strIdTipoRecurso
		//              - strDescBreve
		//              - strDescTarea
		// ----------------------------------------------------
		public static void AltaRecurso(string strIdTipoRecurso, string strDescBreve, string strDescTarea)
		{
			// Adds one Recursos row owned by the active user and stamped with the current day.
			// ModificarRecurso and BorrarRecursos later address this row by IdInformacion, which
			// this insert does not supply.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			DateTime datHoy = new DateTime();

			// Only the day part of this timestamp reaches the row, through the Format call in the
			// statement below.
			datHoy = System.DateTime.Now;

			try
			{
				// Doubling each apostrophe lets the text sit inside the single-quoted SQL
				// literals, so it's becomes it''s. A null description throws here, before any
				// connection is opened, and is reported by the catch below with nothing inserted.
				strDescBreve = strDescBreve.Replace("'", "''");
				strDescTarea = strDescTarea.Replace("'", "''");

				// The connection settings come from the shared gtypAccesoDatos, and the database
				// folder is BD under the executable's startup directory, so every method in this
				// class targets the same place.
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				strSQL = "INSERT INTO Recursos (IdTipoRecurso, DescBreve, Descripcion, Fecha, IdUsuario) ";
				// strIdTipoRecurso goes in as a quoted text literal; a null value becomes an empty
				// string instead of throwing.
				strSQL = strSQL + "VALUES ('" + (strIdTipoRecurso ?? "").Replace("'", "''") + "','" + strDescBreve + "','" + strDescTarea + "',";
				// The timestamp is rendered with the dd/MM/yyyy HH:mm:ss pattern, and the
				// database's Format call cuts it down to dd/MM/yyyy, so Fecha receives only the
				// day.
				strSQL = strSQL + "Format('" + datHoy.ToString("dd/MM/yyyy HH:mm:ss") + "','dd/MM/yyyy'), ";
				// The owner is the globally active user, not a parameter, and the id is appended
				// as a bare number.
				strSQL = strSQL + gtypUsuarioActivo.gintIdUsuario + ")";

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();
			}

			catch (System.Exception ex)
			{
				// Every exception ends here, whether it comes from Replace, the connection or
				// EjecutarSQL. The message is shown with the product name and version as caption,
				// and the method returns without rethrowing, which leaves a void caller with no
				// result to check.
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null)
					objAccesoDatos.Conexion.Close();
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  AltaRecursoCuenta
		// DESCRIPCION: Funcion que da de alta un recurso en la tabla accesos
		// PARAMETROS:  - pintIdInformacion
		// ----------------------------------------------------
		public static void AltaRecursoCuenta(int pintIdInformacion)
		{
			// Creates the usage counter row for a resource with Cuenta starting at 1.
			// SumarRecursoCuenta later increments this same row.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// The id is an int, so it is concatenated with no quoting. Calling this twice for
				// one id sends a second INSERT, and whatever the table does with that is reported
				// by the catch.
				strSQL = "INSERT INTO RecursosCuenta (IdInformacion, Cuenta) VALUES (" + pintIdInformacion + ", 1)" ;

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  ModificarRecurso
		// DESCRIPCION: Funcion que modifica la descripcion del recurso
		// PARAMETROS:  - strIdInformacion
		//              - strDescBreve
		//              - strDescTarea
		// ----------------------------------------------------
		public static void ModificarRecurso(string strIdInformacion, string strDescBreve, string strDescTarea)
		{
			// Rewrites the two description columns of one Recursos row. The type, date and owner
			// columns written by AltaRecurso are left as they were.
			DataTable dtaConsulta = new DataTable();

			DateTime datFecha = new DateTime();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			datFecha = System.DateTime.Now;

			try
			{
				// Both texts must be non-null; apostrophes are doubled for the quoted literals, so
				// a'b is stored through a''b.
				strDescBreve = strDescBreve.Replace("'", "''");
				strDescTarea = strDescTarea.Replace("'", "''");


				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// long.Parse turns the text id into a number and accepts surrounding spaces and a
				// sign, so " 42 " gives 42. Non-numeric or empty text throws FormatException, no
				// UPDATE runs and the message box shows the error. An id with no matching row
				// updates nothing.
				strSQL = "UPDATE Recursos SET DescBreve='" + strDescBreve + "', Descripcion='" + strDescTarea + "' WHERE IdInformacion=" + long.Parse(strIdInformacion).ToString();
				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();
			}

			catch (System.Exception ex)
			{
				// Same reporting as the other methods here. The UPDATE either ran in full or was
				// never sent, because it is a single statement.
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null)
					objAccesoDatos.Conexion.Close();
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  SumarRecursoCuenta
		// DESCRIPCION: Funcion que suma 1 al total de veces que se ha trabajado con
		//              el recurso
		// PARAMETROS:  - pintIdInformacion
		// ----------------------------------------------------
		public static void SumarRecursoCuenta(int pintIdInformacion)
		{
			// Increments the usage counter of one resource in a single UPDATE, so the read and the
			// addition both happen inside the database.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// The database evaluates Cuenta + 1, so a row created by AltaRecursoCuenta at 1
				// reads 2 after the first call. If no RecursosCuenta row exists for this id, the
				// UPDATE matches nothing and no counter is created.
				strSQL = "UPDATE RecursosCuenta SET Cuenta= Cuenta + 1 WHERE IdInformacion = " + pintIdInformacion;

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  ModificarUsuario
		// DESCRIPCION: Funcion que modifica el nombre y los apellidos del usuario activo
		// PARAMETROS:  - intIdUsuario
		//              - strNombre
		//              - strApellidos
		// ----------------------------------------------------
		public static void ModificarUsuario(int intIdUsuario, string strNombre, string strApellidos)
		{
			// Updates Nombre and Apellidos of the Usuarios row addressed by intIdUsuario.
			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// Null names are stored as empty strings instead of throwing, and apostrophes are
				// doubled. The int id is appended as plain digits, so Trim has nothing to remove.
				strSQL = "UPDATE Usuarios SET Nombre='" + (strNombre ?? "").Replace("'", "''") + "', Apellidos='" + (strApellidos ?? "").Replace("'", "''") + "' WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  CambiarClave
		// DESCRIPCION: Funcion que cambia la clave del usuario activo
		// PARAMETROS:  - intIdUsuario
		//              - strClave
		// ----------------------------------------------------
		public static void CambiarClave(int intIdUsuario, string strClave)
		{
			// Writes strClave into the Contrasena column of the given user.
			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// The value is stored as passed apart from apostrophe doubling, and a null becomes
				// an empty string.
				strSQL = "UPDATE Usuarios SET Contrasena='" + (strClave ?? "").Replace("'", "''") + "' WHERE IdUsuario=" + intIdUsuario.ToString().Trim();

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  CambiarEstadoTarea
		// DESCRIPCION: Funcion que inserta un nuevo registro en la tabla
		//              HistTareas. Es decir, da de alta un nuevo estado para la tarea
		//              seleccionada
		// PARAMETROS:  - strIdTarea
		//              - strIdEstado
		//              - strDescApunte
		//              - intIdUsuario
		//              - strFecha
		// ----------------------------------------------------
		public static void CambiarEstadoTarea(string strIdTarea, string strIdEstado, string strDescApunte, int intIdUsuario, string strFecha)
		{
			// Appends a HistTareas row recording that a task moved to strIdEstado, with a note,
			// the user and a timestamp. The hour part of that timestamp is the integer
			// ObtenerEstadosTareaPorDia returns for that task and day, not a clock time.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			DateTime datHoy = new DateTime();

			// A strFecha equal to the literal "/  /" is taken as no date given, and the current
			// moment is used; any other text is parsed with Convert.ToDateTime.
			if (strFecha == "/  /")
			{
				datHoy = System.DateTime.Now;
			}
			else
			{
				// This parse runs before the try block, so text that Convert.ToDateTime cannot
				// read throws out to the caller instead of reaching the message box. A null
				// strFecha passes this step but then fails at the Trim calls inside the try.
				datHoy = Convert.ToDateTime(strFecha);
			}

			try
			{
				// A null note throws here, before the connection is created, and is reported by
				// the general catch.
				strDescApunte = strDescApunte.Replace("'", "''");

				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// DateTime.Today.ToString() uses the current culture and includes a time part.
				// This test is therefore true when strFecha is a leading piece of that text, such
				// as today's date written in the same culture format.
				if (System.DateTime.Today.ToString().Trim().StartsWith(strFecha.Trim()))
				{
					int intIndice = 0;
					string strHora = "";

					// Worked example: a return of 3 makes strHora "3" and then "03:00:00", and 12
					// gives "12:00:00". PadLeft only adds zeros, so 100 gives "100:00:00".
					intIndice = ObtenerEstadosTareaPorDia(strIdTarea, strFecha);
					strHora = intIndice.ToString().Trim();
					strHora = strHora.PadLeft(2, '0') + ":00:00";

					// strFecha now holds the date followed by the derived hour, such as "<date>
					// 03:00:00", which is the text the Format call below receives.
					strFecha = strFecha + " " + strHora;

					// Task and state go in as quoted text, the note was escaped above and the user
					// id is appended as digits. The date goes through Format with the full
					// dd/MM/yyyy HH:mm:ss pattern, so the derived hour is kept.
					strSQL = "INSERT INTO HistTareas (IdTarea, IdEstado, DescApunte, IdUsuario, Fecha) ";
					strSQL = strSQL + "VALUES ('" + (strIdTarea ?? "").Replace("'", "''") + "','" + (strIdEstado ?? "").Replace("'", "''") + "','" + strDescApunte + "',";
					strSQL = strSQL + intIdUsuario.ToString().Trim() + ",Format('" + strFecha.Replace("'", "''") + "','dd/MM/yyyy HH:mm:ss'))";
				}
				else
				{
					// A supplied date other than today builds the same statement as the branch
					// above; only the "/  /" placeholder falls through to the inner else.
					if (strFecha.Trim() != "/  /")
					{
						int intIndice = 0;
						string strHora = "";

						// Same hour derivation as in the today branch, keyed by the supplied day
						// text.
						intIndice = ObtenerEstadosTareaPorDia(strIdTarea, strFecha);
						strHora = intIndice.ToString().Trim();
						strHora = strHora.PadLeft(2, '0') + ":00:00";

						strFecha = strFecha + " " + strHora;

						strSQL = "INSERT INTO HistTareas (IdTarea, IdEstado, DescApunte, IdUsuario, Fecha) ";
						strSQL = strSQL + "VALUES ('" + (strIdTarea ?? "").Replace("'", "''") + "','" + (strIdEstado ?? "").Replace("'", "''") + "','" + strDescApunte + "',";
						strSQL = strSQL + intIdUsuario.ToString().Trim() + ",Format('" + strFecha.Replace("'", "''") + "','dd/MM/yyyy HH:mm:ss'))";
					}
					else
					{
						int intIndice = 0;
						string strHora = "";

						// For the exact "/  /" input, datHoy holds DateTime.Now from the top of
						// the method. Rendering it as dd/MM/yyyy gives ObtenerEstadosTareaPorDia
						// and the timestamp the same day text.
						strFecha = datHoy.ToString("dd/MM/yyyy");

						intIndice = ObtenerEstadosTareaPorDia(strIdTarea, strFecha);
						strHora = intIndice.ToString().Trim();
						strHora = strHora.PadLeft(2, '0') + ":00:00";

						strFecha = strFecha + " " + strHora;

						strSQL = "INSERT INTO HistTareas (IdTarea, IdEstado, DescApunte, IdUsuario, Fecha) ";
						strSQL = strSQL + "VALUES ('" + (strIdTarea ?? "").Replace("'", "''") + "','" + (strIdEstado ?? "").Replace("'", "''") + "','" + strDescApunte + "',";
						// This date text is generated from datHoy, not typed in, so it is
						// concatenated without the apostrophe doubling the other branches apply.
						strSQL = strSQL + intIdUsuario.ToString().Trim() + ",Format('" + strFecha + "','dd/MM/yyyy HH:mm:ss'))";
					}
				}

				// strSQL is assigned on every branch above, which the language's
				// definite-assignment rule needs before this call.
				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();
			}

			catch (System.Data.OleDb.OleDbException)
			{
				// OleDbException is caught ahead of the general handler because it is more
				// specific. Database errors show the string ObtenerTraduccion gives for key 265,
				// under the fixed caption Duty, in place of the exception text.
				System.Windows.Forms.MessageBox.Show(ObtenerTraduccion(265), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null)
					objAccesoDatos.Conexion.Close();
			}

			catch (System.Exception ex)
			{
				// Any other failure, such as a null argument reaching Replace or Trim, shows the
				// exception message in the same way as the rest of this class.
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null)
					objAccesoDatos.Conexion.Close();
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarAplicacion
		// DESCRIPCION: Funcion que borra una aplicacion de la tabla Aplicacion
		// PARAMETROS:  - strIdAplicacion: Es el identificador de la aplicación
		// ----------------------------------------------------
		public static bool BorrarAplicacion(string strIdAplicacion)
		{
			// Deletes the Aplicacion rows whose text key equals strIdAplicacion and reports
			// whether the statement ran without throwing.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// The id is compared as a quoted string; a null becomes '' and matches only rows
				// that have an empty key.
				strSQL = "DELETE From Aplicacion WHERE IdAplicacion='" + (strIdAplicacion ?? "").Replace("'", "''") + "'";

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				// true only means that no exception occurred, so a key that matched no row also
				// returns true.
				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null)
					objAccesoDatos.Conexion.Close();

				// false is returned after the message box, with the connection already closed when
				// the caller sees it.
				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarAviso
		// DESCRIPCION: Funcion que borra un aviso
		// PARAMETROS:  - pstrId: Es el identificador del aviso a borrar
		// ----------------------------------------------------
		public static bool BorrarAviso(string pstrId)
		{
			// Deletes one Avisos row by its numeric Id.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// long.Parse checks the text before it reaches the SQL: "17" gives Id = 17, while
				// "" or "abc" throws FormatException and the method returns false without deleting
				// anything.
				strSQL = "DELETE From Avisos WHERE Id = " + long.Parse(pstrId).ToString();

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarAvisosCaducados
		// DESCRIPCION: Funcion que borra los avisos caducados del usuario activo o del usuario del sistema
		// PARAMETROS:  - pblnAdministrador: Si es cierto indica que el usuario es un administrador
		//              - pintIdUsuario: Identificador del usuario activo
		// ----------------------------------------------------
		public static bool BorrarAvisosCaducados(bool pblnAdministrador, int pintIdUsuario)
		{
			// Deletes notices whose FechaLimite day is strictly before today. It covers the given
			// user, and when pblnAdministrador is true also the rows stored under IdUsuario 9999.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			// Taken once before connecting. yyyyMMdd is fixed width with the year first, so
			// comparing these strings orders them the same way as the days they encode; month 01
			// day 31 sorts before month 02 day 01 of the same year.
			string strHoy = System.DateTime.Now.ToString("yyyyMMdd");

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				if (pblnAdministrador)
				{
					// The parentheses make the date condition apply to both owners. Without them
					// AND would bind first, and every 9999 row would be deleted whatever its date.
					strSQL = "DELETE From Avisos WHERE Format(FechaLimite,'yyyyMMdd') < '" + strHoy + "' AND (IdUsuario = " + pintIdUsuario.ToString().Trim() + " OR IdUsuario = 9999)";
				}
				else
				{
					// Non-administrators only reach rows with their own IdUsuario.
					strSQL = "DELETE From Avisos WHERE Format(FechaLimite,'yyyyMMdd') < '" + strHoy + "' AND IdUsuario = " + pintIdUsuario.ToString().Trim();
				}

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarAvisosSinCaducar
		// DESCRIPCION: Funcion que borra los avisos sin caducar del usuario activo o del usuario del sistema
		// PARAMETROS:  - pblnAdministrador: Si es cierto indica que el usuario es un administrador
		//              - pintIdUsuario: Identificador del usuario activo
		// ----------------------------------------------------
		public static bool BorrarAvisosSinCaducar(bool pblnAdministrador, int pintIdUsuario)
		{
			// Mirrors BorrarAvisosCaducados with >= in place of <, so notices whose limit is today
			// or later are deleted. A limit of exactly today falls here and not in the expired
			// sweep.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			// Built the same way as in BorrarAvisosCaducados, so the two methods split rows at the
			// same day boundary.
			string strHoy = System.DateTime.Now.ToString("yyyyMMdd");

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				if (pblnAdministrador)
				{
					// Parenthesised for the same reason as the expired sweep, so the date test
					// covers both the user's rows and the 9999 rows.
					strSQL = "DELETE From Avisos WHERE Format(FechaLimite,'yyyyMMdd') >= '" + strHoy + "' AND (IdUsuario = " + pintIdUsuario.ToString().Trim() + " OR IdUsuario = 9999)";
				}
				else
				{
					strSQL = "DELETE From Avisos WHERE Format(FechaLimite,'yyyyMMdd') >= '" + strHoy + "' AND IdUsuario = " + pintIdUsuario.ToString().Trim();
				}

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarTareas
		// DESCRIPCION: Funcion que borra una tarea de la tabla Tareas y de aquellas
		//              tablas que estan subordinadas
		// PARAMETROS:  - strIdTarea: Es el identificador de la tarea a borrar
		// ----------------------------------------------------
		public static bool BorrarTareas(string strIdTarea)
		{
			// Removes a task and its state history, and returns true when both statements ran
			// without an exception.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// History rows are deleted first, so that when the Tareas row goes no HistTareas
				// row still refers to its IdTarea.
				strSQL = "DELETE From HistTareas WHERE IdTarea='" + (strIdTarea ?? "").Replace("'", "''") + "'";
				objAccesoDatos.EjecutarSQL(strSQL);

				// Uses the same escaped key as the statement above; a null id becomes '' in both.
				strSQL = "DELETE From Tareas WHERE IdTarea='" + (strIdTarea ?? "").Replace("'", "''") + "'";
				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarUsuario
		// DESCRIPCION: Funcion que borra un usuario
		// PARAMETROS:  - intIdUsuario: Es el identificador del usuario
		// ----------------------------------------------------
		public static bool BorrarUsuario(int intIdUsuario)
		{
			// Removes a user by deleting rows keyed by IdUsuario from twelve dependent tables and
			// then the Usuarios row itself, all on one connection.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// The int id is appended as digits; the same text is rebuilt for each statement.
				strSQL = "DELETE FROM Calendario WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				strSQL = "DELETE FROM Configuracion WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				strSQL = "DELETE FROM Jornada WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				strSQL = "DELETE FROM TiposJornada WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				strSQL = "DELETE FROM EntradasFijas WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				strSQL = "DELETE FROM Horas WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				strSQL = "DELETE FROM Improductivas WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				strSQL = "DELETE FROM Detalle WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				strSQL = "DELETE FROM Diario WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				// HistTareas is cleared before Tareas, the same child-before-parent order that
				// BorrarTareas uses.
				strSQL = "DELETE FROM HistTareas WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				strSQL = "DELETE FROM Tareas WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				strSQL = "DELETE FROM Aplicacion WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				// The Usuarios row goes last, after every table above that holds this IdUsuario.
				strSQL = "DELETE FROM Usuarios WHERE IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				// Reached if any of the thirteen statements throws. The statements after it are
				// not run, and false is returned.
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarRecursos
		// DESCRIPCION: Funcion que borra un recurso
		// PARAMETROS:  strIdInformacion
		// ----------------------------------------------------
		public static bool BorrarRecursos(string strIdInformacion)
		{
			// Deletes one Recursos row by its numeric IdInformacion.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// long.Parse follows the same rule as in ModificarRecurso: digits padded with
				// spaces are accepted, and non-numeric text throws, which returns false without a
				// delete.
				strSQL = "DELETE FROM Recursos WHERE IdInformacion=" + long.Parse(strIdInformacion).ToString();
				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarEntradas
		// DESCRIPCION: Funcion que borra las entradas fijas
		// PARAMETROS:  - strIdEntrada: Identificador da la entrada a borrar
		//              - intIdUsuario: Identificador del usuario activo
		// ----------------------------------------------------
		public static bool BorrarEntradas(string strIdEntrada, int intIdUsuario)
		{
			// Deletes one fixed entry, keyed by the text IdEntrada together with the user.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// Because IdUsuario is also filtered, another user's entry with the same IdEntrada
				// is left alone.
				strSQL = "DELETE FROM EntradasFijas WHERE IdEntrada='" + (strIdEntrada ?? "").Replace("'", "''") + "' AND IdUsuario=" + intIdUsuario.ToString().Trim();
				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarTareasDia
		// DESCRIPCION: Funcion que borra las tareas de un dia y una tarea determinada
		// PARAMETROS:  - strIdTarea: Identificador de la tarea
		//              - strFecha: Fecha del dia a borrar
		//              - intIdUsuario: Identificador del usuario activo
		// ----------------------------------------------------
		public static bool BorrarTareasDia(string strIdTarea, string strFecha, int intIdUsuario)
		{
			// Deletes the Detalle rows for one task, one user and one day.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// Both sides pass through the database's Format with dd/MM/yyyy, so the time of
				// day stored in Fecha is ignored and the database parses strFecha before
				// comparing. A row stamped 09:30 on the given day therefore matches.
				strSQL = "DELETE From Detalle WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + (strFecha ?? "").Replace("'", "''") + "','dd/MM/yyyy') AND IdTarea='" + (strIdTarea ?? "").Replace("'", "''") + "' AND IdUsuario=" + intIdUsuario.ToString().Trim();

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarImprodTareaDia
		// DESCRIPCION: Funcion que borra la improductiva en una tarea
		// PARAMETROS:  - strIdTarea: Identificador de la tarea
		//              - strFecha: Fecha de la improductiva
		//              - intIdUsuario: Identificador del usuario activo
		// ----------------------------------------------------
		public static bool BorrarImprodTareaDia(string strIdTarea, string strFecha, int intIdUsuario)
		{
			// Same day-level match as BorrarTareasDia, applied to the ImprodTarea rows of one task
			// and user.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// A null strFecha or strIdTarea becomes an empty string, and the day comparison
				// works as in BorrarTareasDia.
				strSQL = "DELETE From ImprodTarea WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + (strFecha ?? "").Replace("'", "''") + "','dd/MM/yyyy') AND IdTarea='" + (strIdTarea ?? "").Replace("'", "''") + "' AND IdUsuario=" + intIdUsuario.ToString().Trim();

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarImprodDia
		// DESCRIPCION: Funcion que borra las improductivas de un dia
		// PARAMETROS:  - strFecha: Fecha de la improductiva
		//              - intIdUsuario: Identificador del usuario activo
		// ----------------------------------------------------
		public static bool BorrarImprodDia(string strFecha, int intIdUsuario)
		{
			// Deletes every Improductivas row of one user on one day, with no task filter.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// Format brings both dates to dd/MM/yyyy, so all rows of that day are removed
				// whatever their time part.
				strSQL = "DELETE From Improductivas WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + (strFecha ?? "").Replace("'", "''") + "','dd/MM/yyyy') AND IdUsuario=" + intIdUsuario.ToString().Trim();

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarFichajesDia
		// DESCRIPCION: Funcion que borra los fichajes de un dia en concreto
		//              de la tabla Horas
		// PARAMETROS:  - strFecha: Es la fecha de la entrada a borrar de la tabla Horas
		// ----------------------------------------------------
		public static bool BorrarFichajesDia(string strFecha)
		{
			// Deletes a single Horas row for the active user on the given day: the one whose Orden
			// equals the total that ObtenerTotalFichajesDia reports.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;
			int intOrden = 0;

			try
			{
				// Called before this method creates its own clsAccesoDatos. A total of 3 makes the
				// statement target Orden=3, and a total of 0 targets Orden=0.
				intOrden = ObtenerTotalFichajesDia(strFecha);

				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				// Orden is compared as a bare integer, and the day uses the same Format comparison
				// as the other day-level deletes.
				strSQL = "DELETE FROM Horas WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + (strFecha ?? "").Replace("'", "''") + "','dd/MM/yyyy') AND Orden=" + intOrden.ToString().Trim();
				// The user comes from the global gtypUsuarioActivo rather than a parameter, so
				// this always acts on the logged-in user.
				strSQL = strSQL + " AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString().Trim();

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}




		// ----------------------------------------------------
		// NOMBRE SUB:  BorrarUltimoEstado
		// DESCRIPCION: Funcion que borra el estado asignado a una tarea
		// PARAMETROS:  - strIdTarea
		//              - strFecha
		// ----------------------------------------------------
		public static bool BorrarUltimoEstado(string strIdTarea, string strFecha)
		{
			// Deletes the HistTareas rows of one task on one day whose IdEstado equals the state
			// that ObtenerIdEstadoActual reports for that task.
			DataTable dtaConsulta = new DataTable();

			clsAccesoDatos objAccesoDatos = null;
			string strSQL;

			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, System.Windows.Forms.Application.StartupPath + @"\BD\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

				strSQL = "DELETE FROM HistTareas WHERE IdTarea=";
				strSQL = strSQL + "'" + (strIdTarea ?? "").Replace("'", "''") + "'";
				// ObtenerIdEstadoActual receives the raw strIdTarea, and its result is appended
				// without quotes.
				strSQL = strSQL + " AND IdEstado=" + ObtenerIdEstadoActual(strIdTarea);
				// Unlike BorrarTareasDia, only the column goes through Format, and strFecha is
				// compared as plain text. It must therefore already be dd/MM/yyyy with two-digit
				// day and month; a single-digit day without its leading zero matches no row.
				strSQL = strSQL + " AND Format(Fecha,'dd/MM/yyyy')='" + (strFecha ?? "").Replace("'", "''") + "'";

				objAccesoDatos.EjecutarSQL(strSQL);

				objAccesoDatos.Conexion.Close();

				return true;
			}

			catch (System.Exception ex)
			{
				// Failures, including any raised inside ObtenerIdEstadoActual while the statement
				// is built, are shown here and return false.
				System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);

				//Cerrar conexion con la BD
				if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();

				return false;
			}
		}
	}
}
