/*
 * Creates and upgrades the schema of a local Access database kept in the BD folder under the
 * application's startup path, and reads configuration, notices, applications, daily times and help
 * texts from it. Each schema routine opens its own connection with a fixed Jet OLE DB provider and
 * the file "Duty.bld", runs its statements through clsAccesoDatos.EjecutarSQL and closes the
 * connection. Most query routines instead use the provider settings held in gtypAccesoDatos, read
 * the results from DatosRetorno and close before returning. On error, the query routines show a
 * message box and return a fallback such as null, "", "00:00" or "#####", so callers must treat
 * those values as possible failures. Several queries depend on shared state: the active user in
 * gtypUsuarioActivo.gintIdUsuario, and the language in gstrIdiomaActivo, which CargarConfiguracion
 * can replace.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Windows.Forms;

namespace Duty
{
    static partial class clsFunciones
    {
        #region Funciones modificación configuración 3.0

        /// <summary>
        /// Función para crear la tabla de configuración en la versión 3.0
        /// </summary>
        public static void CrearConfiguracion()
        {
            // Starts as null so the catch block can tell whether the connection object was ever
            // built before it tries to close it.
            clsAccesoDatos objAccesoDatos = null;

            try
            {
                // Uses a hard-coded provider, file name and credentials rather than the values in
                // gtypAccesoDatos, so the insert does not depend on those settings having been
                // filled in.
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0", 
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                // Writes the single configuration row with Id 1 for the active user, with English
                // as the language and empty logo paths. ExisteConfiguracion and
                // CargarConfiguracion look up exactly this Id 1 and IdUsuario pair, so changing
                // the Id here would make both of them miss the row.
                string strSQL = "INSERT INTO Configuracion (Id, Idioma, LogoPrincipal, LogoCentral, IdUsuario, ActAutomaticas) VALUES (1, 'en', '', '', " + gtypUsuarioActivo.gintIdUsuario.ToString() + ", -1)";


                // If the insert fails, for example because a row with this key already exists,
                // control jumps to the catch block and the close below is skipped; the catch
                // closes the connection instead.
                objAccesoDatos.EjecutarSQL(strSQL);
                
                objAccesoDatos.Conexion.Close();
            }
            catch (Exception ex)
            {
                // The caption joins the product name and the application version from
                // gtypDatosAplicacion, the same pattern used by every message box in this class.
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Función que indica si el usuario activo tiene ya su fila de configuración (Id 1). Si la
        /// consulta falla responde que sí, para que no se intente crear otra vez.
        /// </summary>
        public static bool ExisteConfiguracion()
        {
            // Passes the user id as a positional "?" parameter to ConsultarFilas instead of
            // concatenating it into the text, unlike the older routines further down.
            List<object[]> lstConfiguracion = ConsultarFilas("SELECT Id FROM Configuracion WHERE Id=1 AND IdUsuario=?", gtypUsuarioActivo.gintIdUsuario);
            // A null list (the query failed) counts as "exists", so a caller that creates the row
            // only when this returns false will not attempt an insert after a read error. Traced:
            // failure gives true, zero rows gives false, one row gives true.
            return lstConfiguracion == null || lstConfiguracion.Count > 0;
        }

        /// <summary>
        /// Función que carga la configuración del usuario activo: su idioma pasa a ser el idioma
        /// activo. Si no tiene idioma, se mantiene el actual.
        /// </summary>
        public static void CargarConfiguracion()
        {
            // Trim is applied to the text ConsultarTexto returns, so a language stored with
            // padding still matches codes such as 'es' or 'en' in the help queries.
            string strIdioma = ConsultarTexto("SELECT Idioma FROM Configuracion WHERE Id=1 AND IdUsuario=?", gtypUsuarioActivo.gintIdUsuario).Trim();
            // An empty or blank language leaves gstrIdiomaActivo unchanged. Every later help
            // lookup filters on that variable, so the value kept here decides which language's
            // rows they find.
            if (strIdioma != "")
                gstrIdiomaActivo = strIdioma;
        }

        /// <summary>
        /// Función para crear la tabla de estados en la versión 3.0
        /// </summary>
        public static void CrearEstados()
        {
            // Holds the connection so both the normal path and the catch block can close it.
            clsAccesoDatos objAccesoDatos = null;
            string strSQL = "";

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");


                // Clears the table first so rerunning the routine does not collide with existing
                // (IdEstado, Idioma) rows. That pair is the primary key CrearTablaEstados defines.
                strSQL = "DELETE FROM Estados";

                objAccesoDatos.EjecutarSQL(strSQL);
                
                // Para tareas
                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (1, 'Creada', 'es')";

                // Each state id is inserted twice, once per language code, so a lookup by id plus
                // language finds one description. Six ids are loaded in total.
                objAccesoDatos.EjecutarSQL(strSQL);

                // The English row shares IdEstado 1 with the Spanish one; only Idioma tells them
                // apart.
                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (1, 'Created', 'en')";

                objAccesoDatos.EjecutarSQL(strSQL);

                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (2, 'Abierta', 'es')";

                objAccesoDatos.EjecutarSQL(strSQL);

                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (2, 'Open', 'en')";

                objAccesoDatos.EjecutarSQL(strSQL);

                // Ids run 1 to 6 in this order, and each id keeps its meaning across both
                // languages.
                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (3, 'Parada', 'es')";

                objAccesoDatos.EjecutarSQL(strSQL);

                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (3, 'Stopped', 'en')";

                objAccesoDatos.EjecutarSQL(strSQL);

                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (4, 'Reanudada', 'es')";

                objAccesoDatos.EjecutarSQL(strSQL);

                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (4, 'Resumed', 'en')";

                objAccesoDatos.EjecutarSQL(strSQL);

                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (5, 'Cancelada', 'es')";

                objAccesoDatos.EjecutarSQL(strSQL);

                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (5, 'Canceled', 'en')";

                objAccesoDatos.EjecutarSQL(strSQL);

                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (6, 'Cerrada', 'es')";

                objAccesoDatos.EjecutarSQL(strSQL);

                strSQL = "INSERT INTO Estados (IdEstado, DescEstado, Idioma) VALUES (6, 'Closed', 'en')";

                // The statements run one at a time with no transaction in this code. If any of
                // them fails, the rows inserted before it stay in the table and the catch block
                // reports the error.
                objAccesoDatos.EjecutarSQL(strSQL);


                
                // Reached only when all twelve inserts and the delete succeeded.
                objAccesoDatos.Conexion.Close();
            }
            catch (Exception ex)
            {
                // Shows the first failing statement's error; none of the statements after it have
                // run.
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Función para crear las tablas para la versión 3.0.
        /// </summary>
        public static void CrearTablas()
        {
            // Both callees catch their own exceptions and only close the connection, so this
            // message box appears only if something escapes their handlers.
            try
            {
                // Funciones para crear las tablas
                CrearTablaRecursosCuenta();
                // Runs after CrearTablaRecursosCuenta whatever that call did, because the earlier
                // call swallows its own errors.
                CrearTablaAvisos();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Función para modificar campos de las tablas para la versión 3.0.
        /// </summary>
        public static void CrearCampos()
        {
            // Each Modificar routine handles its own failure silently, so one failing column
            // change does not stop the next from running.
            try
            {
                // Funciones para modificar campos de las tablas
                ModificarCampoHorasAnalisis();
                ModificarCampoHorasProgramacion();
                // Changes a column in TiposJornada rather than in Tareas, unlike the two calls
                // above.
                ModificarCampoHorasTiposJornada();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        

        /// <summary>
        /// Función para crear la tabla Jornada.
        /// </summary>
        public static void CrearTablaJornada()
        {
            // Null until construction succeeds; the catch block relies on this check.
            clsAccesoDatos objAccesoDatos = null;
            string strSQL = "";

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                
                // The column list is built across several lines and closed by the final ")" on the
                // IdUsuario line; a missing comma or parenthesis makes CREATE TABLE fail and the
                // catch block hides the error.
                strSQL = "Create Table Jornada(Dia date,";
                strSQL += "TipoDia text(1),";
                strSQL += "TipoJornada integer,";
                strSQL += "IdUsuario Long)";
                
                // If the table already exists this throws, and the silent catch block means the
                // primary key below is never attempted on the second run.
                objAccesoDatos.EjecutarSQL(strSQL);

                //Claves primarias de la tabla -> Dia, Usuario
                strSQL = "ALTER TABLE Jornada ADD CONSTRAINT Jornada_pk PRIMARY KEY(Dia, IdUsuario)";

                // With (Dia, IdUsuario) as the key, each user can have only one row per date; a
                // second insert for the same pair is rejected.
                objAccesoDatos.EjecutarSQL(strSQL);

                objAccesoDatos.Conexion.Close();
            }
            catch
            {
                // Errors are swallowed with no message, so calling this on an already upgraded
                // database simply does nothing visible.
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Función para crear la tabla Estados.
        /// </summary>
        public static void CrearTablaEstados()
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos = null;
            string strSQL = "";

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                // The drop runs in its own try so a missing table does not abort the routine; the
                // create below then always starts from an empty table, and any existing state rows
                // are lost.
                try
                {
                    strSQL = "DROP TABLE Estados";
                    objAccesoDatos.EjecutarSQL(strSQL);
                }
                catch
                { }

                // Idioma is Text(2), just long enough for two-letter codes such as 'es' and 'en'
                // that CrearEstados inserts.
                strSQL = "Create Table Estados(";
                strSQL += "IdEstado Integer,";
                strSQL += "DescEstado Text(50),";
                strSQL += "Idioma Text(2))";

                objAccesoDatos.EjecutarSQL(strSQL);

                //Claves primarias de la tabla -> Id, Idioma
                strSQL = "ALTER TABLE Estados ADD CONSTRAINT Estados_pk PRIMARY KEY(IdEstado, Idioma)";

                // The composite key allows the same IdEstado once per language, which is the
                // layout CrearEstados fills.
                objAccesoDatos.EjecutarSQL(strSQL);

                objAccesoDatos.Conexion.Close();
            }
            catch
            {
                // Any failure in the create or in the key step is swallowed here.
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Función para crear la tabla Avisos.
        /// </summary>
        public static void CrearTablaAvisos()
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos = null;
            string strSQL = "";

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                // Id is AUTOINCREMENT, so inserts can leave it out; FechaLimite is a Date column
                // that the expiry queries format and compare as text.
                strSQL = "Create Table Avisos(";
                strSQL += "Id AUTOINCREMENT,";
                strSQL += "IdUsuario Long,";                
                strSQL += "TextoAviso Text(255),";
                strSQL += "FechaLimite Date)";

                // Throws if Avisos already exists, and the catch block then skips the key
                // statement below.
                objAccesoDatos.EjecutarSQL(strSQL);

                //Claves primarias de la tabla -> Id
                strSQL = "ALTER TABLE Avisos ADD CONSTRAINT Avisos_pk PRIMARY KEY(Id)";

                // Makes the generated Id the sole key.
                objAccesoDatos.EjecutarSQL(strSQL);

                objAccesoDatos.Conexion.Close();
            }
            catch
            {
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }
        
        /// <summary>
        /// Función para crear la tablaRecursosCuenta.
        /// </summary>
        public static void CrearTablaRecursosCuenta()
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos = null;
            string strSQL = "";

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                // Same pattern as Avisos: an AUTOINCREMENT Id plus two Long columns.
                strSQL = "Create Table RecursosCuenta(";
                strSQL += "Id AUTOINCREMENT,";
                strSQL += "IdInformacion Long,";
                strSQL += "Cuenta Long)";

                objAccesoDatos.EjecutarSQL(strSQL);

                //Claves primarias de la tabla -> Id
                strSQL = "ALTER TABLE RecursosCuenta ADD CONSTRAINT RecursosCuenta_pk PRIMARY KEY(Id)";

                // Makes the generated Id the sole key.
                objAccesoDatos.EjecutarSQL(strSQL);

                objAccesoDatos.Conexion.Close();
            }
            catch
            {
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }
        
        /// <summary>
        /// Función para crear el campo de Tareas HorasAnalisis.
        /// </summary>
        public static void CrearCampoHorasAnalisis()
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos = null;
            string strSQL = "";

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                // Adds the column as DECIMAL(18,2); ModificarCampoHorasAnalisis later turns the
                // same column into VARCHAR(7), which suits time strings.
                strSQL = "ALTER TABLE Tareas ADD COLUMN HorasAnalisis DECIMAL(18,2)";
                objAccesoDatos.EjecutarSQL(strSQL);              

                objAccesoDatos.Conexion.Close();
            }
            catch
            {
                // If the column already exists, the ADD fails and is swallowed here.
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }
        
        /// <summary>
        /// Turns Tareas.HorasAnalisis into a 7-character text column, enough for a time such as
        /// "1234:59" (four hour digits, a colon and two minute digits); failures, such as a missing
        /// column, are swallowed.
        /// </summary>
        public static void ModificarCampoHorasAnalisis()
        {
            clsAccesoDatos objAccesoDatos = null;
            string strSQL = "";

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                strSQL = "ALTER TABLE Tareas ALTER COLUMN HorasAnalisis VARCHAR(7)";
                
                objAccesoDatos.EjecutarSQL(strSQL);

                objAccesoDatos.Conexion.Close();
            }
            catch
            {
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Same change as ModificarCampoHorasAnalisis, applied to Tareas.HorasProgramacion.
        /// </summary>
        public static void ModificarCampoHorasProgramacion()
        {
            clsAccesoDatos objAccesoDatos = null;
            string strSQL = "";

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                strSQL = "ALTER TABLE Tareas ALTER COLUMN HorasProgramacion VARCHAR(7)";

                objAccesoDatos.EjecutarSQL(strSQL);

                objAccesoDatos.Conexion.Close();
            }
            catch
            {
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Turns TiposJornada.Horas into VARCHAR(5), which fits exactly an "HH:mm" value such as
        /// "08:00" and nothing longer.
        /// </summary>
        public static void ModificarCampoHorasTiposJornada()
        {
            clsAccesoDatos objAccesoDatos = null;
            string strSQL = "";

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                strSQL = "ALTER TABLE TiposJornada ALTER COLUMN Horas VARCHAR(5)";

                objAccesoDatos.EjecutarSQL(strSQL);

                objAccesoDatos.Conexion.Close();
            }
            catch
            {
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }
       
        /// <summary>
        /// Función para crear el campo de ayuda Idioma en la tabla Ayuda.
        /// </summary>
        public static void CrearCampoIdiomaAyudas()
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos = null;
            string strSQL = "";

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                // If the column already exists this throws, and the outer catch skips every later
                // step, so a second run leaves the table unchanged.
                strSQL = "ALTER TABLE Ayuda ADD COLUMN Idioma text(2)";
                objAccesoDatos.EjecutarSQL(strSQL);

                // Every existing row is marked as Spanish before Idioma joins the primary key. Jet
                // does not allow nulls in primary key columns, so the new key below would fail on
                // null values.
                strSQL = "UPDATE Ayuda SET Idioma = 'es'";

                objAccesoDatos.EjecutarSQL(strSQL);

                //Claves primarias de la tabla -> IdPantalla, Idioma
                try
                {
                    // Drops the previous key in its own try, so a database where that constraint
                    // is missing still goes on to the new key.
                    strSQL = "ALTER TABLE Ayuda DROP CONSTRAINT pk_Ayuda";
                    objAccesoDatos.EjecutarSQL(strSQL);
                }
                catch { }

                // The new key lets each screen have one help row per language, which is the pair
                // that ObtenerDescAyuda and ObtenerTituloAyuda filter on.
                strSQL = "ALTER TABLE Ayuda ADD CONSTRAINT Ayuda_pk PRIMARY KEY(IdPantalla, Idioma)";

                objAccesoDatos.EjecutarSQL(strSQL);


                objAccesoDatos.Conexion.Close();
            }
            catch
            {
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
        }

        #endregion


        #region Funciones acceso BD aplicaciones
        /// <summary>
        /// Función para construir un DataTable relleno por las aplicaciones del usuario activo.
        /// </summary>
        /// <param name="strFiltroId">Filtro por Id de la aplicación</param>
        /// <param name="strFiltroDesc">Filtro por descripción de la aplicación</param>
        /// <returns>DataTable</returns>
        public static DataTable ObtenerAplicacionesUsuarioActivo(string strFiltroId, string strFiltroDesc)
        {
            // Null until the connection object is created; the catch block checks for this.
            clsAccesoDatos objAccesoDatos;
            DataTable dtAplicaciones = new DataTable();
            string strSQL = "";

            objAccesoDatos = null;

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            clsFunciones.gtypAccesoDatos.gstrProveedor,
                                            clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            clsFunciones.gtypAccesoDatos.gstrSistemaBD,
                                            clsFunciones.gtypAccesoDatos.gstrUsuario,
                                            clsFunciones.gtypAccesoDatos.gstrContrasena);

                // Obtenemos las aplicaciones del usuario activo
                strSQL = "SELECT IdAplicacion,DescAplicacion FROM Aplicacion WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString();

                // A filter is added only when it has characters after trimming, so "" or "   "
                // means no restriction on that column.
                if (strFiltroId.Trim().Length > 0)
                {
                    // A "%" anywhere in the input switches to LIKE, so "AB%" becomes IdAplicacion
                    // LIKE 'AB%' while "AB" becomes IdAplicacion='AB'. Single quotes are doubled,
                    // so O'X is sent as 'O''X'.
                    if (strFiltroId.Contains("%"))
                    {
                        strSQL = strSQL + " AND IdAplicacion LIKE '" + strFiltroId.Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        strSQL = strSQL + " AND IdAplicacion='" + strFiltroId.Trim().Replace("'", "''") + "'";
                    }
                }

                // Works the same way as the Id filter, applied to DescAplicacion.
                if (strFiltroDesc.Trim().Length > 0)
                {

                    if (strFiltroDesc.Contains("%"))
                    {
                        strSQL = strSQL + " AND DescAplicacion LIKE '" + strFiltroDesc.Trim().Replace("'", "''") + "'";

                    }
                    else
                    {
                        strSQL = strSQL + " AND DescAplicacion='" + strFiltroDesc.Trim().Replace("'", "''") + "'";
                    }
                }


                // The ORDER BY must be added after every AND condition.
                strSQL += " ORDER BY IdAplicacion";
                objAccesoDatos.EjecutarSQL(strSQL);              

                // Reads every row from DatosRetorno into the DataTable before the connection is
                // closed.
                dtAplicaciones.Load(objAccesoDatos.DatosRetorno);

                objAccesoDatos.Conexion.Close();

                return dtAplicaciones;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Callers receive null rather than an empty table on failure and must check for
                // it.
                return null;
            }
        }

        /// <summary>
        /// Función para construir un DataTable relleno por todas las aplicaciones con el nombre de su usuario.
        /// </summary>
        /// <param name="strFiltroId">Filtro por Id de la aplicación</param>
        /// <param name="strFiltroDesc">Filtro por descripción de la aplicación</param>
        /// <returns>DataTable</returns>
        public static DataTable ObtenerAplicaciones(string strFiltroId, string strFiltroDesc)
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos;
            DataTable dtAplicaciones = new DataTable();
            string strSQL = "";

            objAccesoDatos = null;
            
            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            clsFunciones.gtypAccesoDatos.gstrProveedor,
                                            clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            clsFunciones.gtypAccesoDatos.gstrSistemaBD,
                                            clsFunciones.gtypAccesoDatos.gstrUsuario,
                                            clsFunciones.gtypAccesoDatos.gstrContrasena);

                // Obtenemos las aplicaciones con el nombre de su usuario
                strSQL = "SELECT IdAplicacion, DescAplicacion, Usuarios.NomUsuario as NomUsuario FROM Aplicacion LEFT JOIN Usuarios ON Aplicacion.IdUsuario = Usuarios.IdUsuario WHERE 1=1 ";

                // The base query ends in "WHERE 1=1 ", so each filter can always start with AND.
                // The LEFT JOIN keeps applications whose IdUsuario matches no user, and their
                // NomUsuario is then null.
                if (strFiltroId.Trim().Length > 0)
                {
                    // A "%" selects LIKE; otherwise the filter is an exact match, with single
                    // quotes doubled.
                    if (strFiltroId.Contains("%"))
                    {
                        strSQL = strSQL + " AND IdAplicacion LIKE '" + strFiltroId.Trim().Replace("'", "''") + "'";
                    }
                    else
                    {
                        strSQL = strSQL + " AND IdAplicacion='" + strFiltroId.Trim().Replace("'", "''") + "'";
                    }
                }
                
                // Works the same way as the Id filter, applied to DescAplicacion.
                if (strFiltroDesc.Trim().Length > 0)
                {
                    
                    if (strFiltroDesc.Contains("%"))
                    {
                        strSQL = strSQL + " AND DescAplicacion LIKE '" + strFiltroDesc.Trim().Replace("'", "''") + "'";
                        
                    }
                    else
                    {
                        strSQL = strSQL + " AND DescAplicacion='" + strFiltroDesc.Trim().Replace("'", "''") + "'";                       
                    }
                }


                strSQL += " ORDER BY IdAplicacion ASC";
                objAccesoDatos.EjecutarSQL(strSQL);
                // The table is filled before the close on the next line.
                dtAplicaciones.Load(objAccesoDatos.DatosRetorno);

                objAccesoDatos.Conexion.Close();

                return dtAplicaciones;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Returns null on error, not an empty table.
                return null;
            }
        }
        #endregion
        
        #region Funciones acceso BD Avisos

        /// <summary>
        /// Función para obtener los Avisos del usuario activo.
        /// </summary>
        /// <param name="pintIDUsuario">Id del usuario</param>
        /// <returns>DataTable</returns>
        public static DataTable ObtenerAvisos(int pintIDUsuario)
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos;
            DataTable dtAvisos = new DataTable();
            string strSQL = "";

            objAccesoDatos = null;

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            clsFunciones.gtypAccesoDatos.gstrProveedor,
                                            clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            clsFunciones.gtypAccesoDatos.gstrSistemaBD,
                                            clsFunciones.gtypAccesoDatos.gstrUsuario,
                                            clsFunciones.gtypAccesoDatos.gstrContrasena);

                // Obtenemos los avisos del usuario y los avisos para todos los usuarios
                strSQL = "SELECT Id, IdUsuario, FechaLimite, TextoAviso FROM Avisos WHERE IdUsuario = " + pintIDUsuario.ToString() + " OR IdUsuario = 9999";
                // Rows for the given user and rows stored with IdUsuario 9999 are both returned,
                // earliest deadline first.
                strSQL += " ORDER BY FechaLimite ASC";

                objAccesoDatos.EjecutarSQL(strSQL);
                dtAvisos.Load(objAccesoDatos.DatosRetorno);

                objAccesoDatos.Conexion.Close();

                // Includes expired notices; the two routines below split the same set by date.
                return dtAvisos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return null;
            }
        }

        /// <summary>
        /// Función para obtener los Avisos caducados del usuario activo.
        /// </summary>
        /// <param name="pintIDUsuario">Id del usuario</param>
        /// <returns>DataTable</returns>
        public static DataTable ObtenerAvisosCaducados(int pintIDUsuario)
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos;
            DataTable dtAvisos = new DataTable();
            string strSQL = "";
            // Today as eight digits of year, month and day. Fixed-width strings in this order sort
            // the same as the dates they stand for, so the text comparison in the SQL below works.
            string strHoy = System.DateTime.Now.ToString("yyyyMMdd");

            objAccesoDatos = null;

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            clsFunciones.gtypAccesoDatos.gstrProveedor,
                                            clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            clsFunciones.gtypAccesoDatos.gstrSistemaBD,
                                            clsFunciones.gtypAccesoDatos.gstrUsuario,
                                            clsFunciones.gtypAccesoDatos.gstrContrasena);

                // Obtenemos los avisos caducados del usuario y los avisos para todos los usuarios
                strSQL = "SELECT Id, FechaLimite, TextoAviso FROM Avisos WHERE Format(FechaLimite,'yyyymmdd') < '" + strHoy + "' AND (IdUsuario = " + pintIDUsuario.ToString() + " OR IdUsuario = 9999)";
                // The OR is in parentheses so the date test applies to both the user's rows and
                // the 9999 rows. Because the test is a strict "<", a notice due today is not
                // counted as expired here.
                strSQL += " ORDER BY FechaLimite ASC";

                objAccesoDatos.EjecutarSQL(strSQL);
                dtAvisos.Load(objAccesoDatos.DatosRetorno);

                objAccesoDatos.Conexion.Close();

                return dtAvisos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return null;
            }
        }

        /// <summary>
        /// Función para obtener los Avisos no caducados del usuario activo.
        /// </summary>
        /// <param name="pintIDUsuario">Id del usuario</param>
        /// <returns>DataTable</returns>
        public static DataTable ObtenerAvisosSinCaducar(int pintIDUsuario)
        {
            clsAccesoDatos objAccesoDatos;
            DataTable dtAvisos = new DataTable();
            string strSQL = "";
            // Built the same way as in ObtenerAvisosCaducados, so the two queries use identical
            // formats.
            string strHoy = System.DateTime.Now.ToString("yyyyMMdd");

            objAccesoDatos = null;

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            clsFunciones.gtypAccesoDatos.gstrProveedor,
                                            clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            clsFunciones.gtypAccesoDatos.gstrSistemaBD,
                                            clsFunciones.gtypAccesoDatos.gstrUsuario,
                                            clsFunciones.gtypAccesoDatos.gstrContrasena);

                // Obtenemos los avisos no caducados del usuario y los avisos para todos los usuarios
                strSQL = "SELECT Id, FechaLimite, TextoAviso FROM Avisos WHERE Format(FechaLimite,'yyyymmdd') >= '" + strHoy + "' AND (IdUsuario = " + pintIDUsuario.ToString() + " OR IdUsuario = 9999)";
                // The ">=" complements the "<" of ObtenerAvisosCaducados, so every notice falls in
                // exactly one of the two lists, and notices due today count as still active.
                strSQL += " ORDER BY FechaLimite ASC";

                objAccesoDatos.EjecutarSQL(strSQL);
                dtAvisos.Load(objAccesoDatos.DatosRetorno);

                objAccesoDatos.Conexion.Close();

                return dtAvisos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return null;
            }
        }
       
        #endregion



        #region Funciones Diario

        // Función para obtener la improductividad de un día en concreto y usuario
        public static string ObtenerTiempoImproductividad(string strFecha, int pintUsuario)
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos;
            string strSQL = "";
            string strTiempoImprod = "";
            objAccesoDatos = null;

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            clsFunciones.gtypAccesoDatos.gstrProveedor,
                                            clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            clsFunciones.gtypAccesoDatos.gstrSistemaBD,
                                            clsFunciones.gtypAccesoDatos.gstrUsuario,
                                            clsFunciones.gtypAccesoDatos.gstrContrasena);

                // The date is matched as text: Fecha is formatted with 'dd/MM/yyyy' and compared
                // to strFecha, so strFecha must be written exactly the way that Format call
                // renders it, or no row matches.
                strSQL = "SELECT Tiempo FROM Improductivas WHERE IdUsuario=" + pintUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')='" + strFecha.Replace("'", "''") + "'";

                objAccesoDatos.EjecutarSQL(strSQL);

                // Reads only the first row; any further rows for the same day and user are
                // ignored.
                objAccesoDatos.DatosRetorno.Read();
                
                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    strTiempoImprod = objAccesoDatos.DatosRetorno["Tiempo"].ToString().Trim();

                    // A blank value or a lone ":" is normalised to "00:00", so callers always get
                    // a time-shaped string.
                    if (strTiempoImprod.Trim() == "" || strTiempoImprod.Trim() == ":")
                    {
                        strTiempoImprod = "00:00";
                    }

                    objAccesoDatos.DatosRetorno.Close();

                    objAccesoDatos.Conexion.Close();
                    return strTiempoImprod;
                }
                else
                {
                    // The reader is closed before the connection on both paths.
                    objAccesoDatos.DatosRetorno.Close();

                    objAccesoDatos.Conexion.Close();
                    // Si no hay ningún registro quiere indicar que no hay tiempo improductivo
                    return "00:00";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Errors return "00:00", so a failed read looks the same as a day with no
                // unproductive time.
                return "00:00";
            }
        }

        // Función para obtener el tiempo general registrado en la tabla Diario para el usuario activo y un día concreto
        public static string ObtenerTiempoGeneral(string strFecha)
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos;
            string strSQL = "";
            string strTiempoGeneral = "";
            objAccesoDatos = null;

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            clsFunciones.gtypAccesoDatos.gstrProveedor,
                                            clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            clsFunciones.gtypAccesoDatos.gstrSistemaBD,
                                            clsFunciones.gtypAccesoDatos.gstrUsuario,
                                            clsFunciones.gtypAccesoDatos.gstrContrasena);

                // Always uses the active user rather than a parameter; the date is compared as
                // formatted text, as in ObtenerTiempoImproductividad.
                strSQL = "SELECT Tiempo FROM Diario WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')='" + strFecha.Replace("'", "''") + "'";

                objAccesoDatos.EjecutarSQL(strSQL);

                // Only the first row is read.
                objAccesoDatos.DatosRetorno.Read();

                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    strTiempoGeneral = objAccesoDatos.DatosRetorno["Tiempo"].ToString().Trim();

                    // Blank or ":" is normalised to "00:00".
                    if (strTiempoGeneral.Trim() == "" || strTiempoGeneral.Trim() == ":")
                    {
                        strTiempoGeneral = "00:00";
                    }

                    objAccesoDatos.DatosRetorno.Close();

                    objAccesoDatos.Conexion.Close();
                    return strTiempoGeneral;
                }
                else
                {
                    objAccesoDatos.DatosRetorno.Close();

                    objAccesoDatos.Conexion.Close();
                    // Si no hay ningún registro quiere indicar que no hay tiempo registrado
                    return "00:00";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Unlike the routine above, an error returns "#####", so callers can tell a
                // failure apart from zero time.
                return "#####";
            }
        }

        // Función para obtener el tiempo improductivo de todas las tareas sobre un día y un usuario concreto
        public static string ObtenerTiempoImproductividadTareas(string strFecha, int pintUsuario)
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos;
            string strSQL = "";
            // Both accumulators start at "00:00", so an empty or reset value adds nothing to the
            // total.
            string strTiempoImproductividad = "00:00";
            string strTotalTiempoImproductividad = "00:00";
            objAccesoDatos = null;

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            clsFunciones.gtypAccesoDatos.gstrProveedor,
                                            clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            clsFunciones.gtypAccesoDatos.gstrSistemaBD,
                                            clsFunciones.gtypAccesoDatos.gstrUsuario,
                                            clsFunciones.gtypAccesoDatos.gstrContrasena);

                strSQL = "SELECT Tiempo FROM ImprodTarea WHERE IdUsuario=" + pintUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')='" + strFecha.Replace("'", "''") + "'";

                objAccesoDatos.EjecutarSQL(strSQL);

                // HasRows is checked before any Read, and the loop then visits every row for that
                // user and day.
                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    while (objAccesoDatos.DatosRetorno.Read())
                    {
                        // Each row's value is trimmed; a blank or ":" becomes "00:00" before it is
                        // added.
                        strTiempoImproductividad = objAccesoDatos.DatosRetorno["Tiempo"].ToString().Trim();

                        if (strTiempoImproductividad.Trim() == "" || strTiempoImproductividad.Trim() == ":")
                        {
                            strTiempoImproductividad = "00:00";
                        }

                        // SumarTiempo adds the row's time to the running total, so rows accumulate
                        // in reader order.
                        strTotalTiempoImproductividad = SumarTiempo(strTotalTiempoImproductividad, strTiempoImproductividad);
                    }

                    objAccesoDatos.DatosRetorno.Close();

                    objAccesoDatos.Conexion.Close();
                    return strTotalTiempoImproductividad;
                }
                else
                {
                    objAccesoDatos.DatosRetorno.Close();

                    objAccesoDatos.Conexion.Close();
                    // Si no hay ningún registro quiere indicar que no hay tiempo improductivo
                    return "00:00";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Errors return "00:00", the same value as no rows.
                return "00:00";
            }
        }

        // Función para obtener el tiempo imputado a tareas (Detalle) por un usuario en un día concreto
        public static string CalcularTiempoImputado(string strFecha, int pintUsuario)
        {
            // The "?" placeholders are filled in order, user first and date second. Both sides go
            // through the same Format pattern, so only the day is compared and any time stored in
            // Fecha is ignored.
            return SumarTiemposConsulta("SELECT Tiempo FROM Detalle WHERE IdUsuario=? AND Format(Fecha,'dd/MM/yyyy')=Format(?,'dd/MM/yyyy')", pintUsuario, strFecha);
        }

        // Función para obtener el tiempo imputado a una tarea, en todas las fechas y por todos los usuarios
        public static string CalcularTiempoImputadoTarea(string strIdTarea)
        {
            // No user or date filter, so the result is the total across every user and every day.
            return SumarTiemposConsulta("SELECT Tiempo FROM Detalle WHERE IdTarea=?", strIdTarea);
        }

        // Función para obtener el tiempo improductivo de una tarea, en todas las fechas y por todos los usuarios
        public static string CalcularTiempoImproductividadTarea(string strIdTarea)
        {
            // Same as CalcularTiempoImputadoTarea, but reads the ImprodTarea table.
            return SumarTiemposConsulta("SELECT Tiempo FROM ImprodTarea WHERE IdTarea=?", strIdTarea);
        }

        // Suma los tiempos "HH:mm" de la primera columna de una consulta (vacío o ":" valen 0); "00:00"
        // si no hay filas y "#####" si la consulta falla.
        private static string SumarTiemposConsulta(string strSQL, params object[] objParametros)
        {
            // objParametros must be supplied in the same order as the "?" marks in strSQL.
            List<object[]> lstTiempos = ConsultarFilas(strSQL, objParametros);
            // A null list means the query failed, and this is reported as "#####" rather than
            // "00:00".
            if (lstTiempos == null)
                return "#####";
            string strTotal = "00:00";
            foreach (object[] objTiempo in lstTiempos)
                strTotal = SumarTiempo(strTotal, Convert.ToString(objTiempo[0]));
            return strTotal;
        }

 
        // Función para obtener el texto registrado en la tabla Diario para el usuario activo y un día concreto
        public static string ObtenerTextoDiario(string strFecha)
        {
            // Null until the connection object is created.
            clsAccesoDatos objAccesoDatos;
            string strSQL = "";
            string strDescDiario = "";
            objAccesoDatos = null;

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            clsFunciones.gtypAccesoDatos.gstrProveedor,
                                            clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            clsFunciones.gtypAccesoDatos.gstrSistemaBD,
                                            clsFunciones.gtypAccesoDatos.gstrUsuario,
                                            clsFunciones.gtypAccesoDatos.gstrContrasena);

                // Uses the active user and the same text-formatted date match as
                // ObtenerTiempoGeneral.
                strSQL = "SELECT DescDiario FROM Diario WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')='" + strFecha.Replace("'", "''") + "'";

                objAccesoDatos.EjecutarSQL(strSQL);

                // Only the first row is read.
                objAccesoDatos.DatosRetorno.Read();

                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    // The text is trimmed, so leading and trailing whitespace stored with the
                    // entry is dropped.
                    strDescDiario = objAccesoDatos.DatosRetorno["DescDiario"].ToString().Trim();
                    
                    objAccesoDatos.Conexion.Close();
                    return strDescDiario;
                }
                else
                {
                    objAccesoDatos.Conexion.Close();
                    // Si no hay ningún registro no hay texto para ese día
                    return "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Errors return "", the same value as a day with no entry.
                return "";
            }
        }
        #endregion
        

        #region Funciones Ayuda

        /// <summary>
        /// Función para obtener el texto a mostrar en ayuda.
        /// </summary>
        /// <param name="strIdPantalla">Id de la pantalla</param>
        /// <returns></returns>
        public static string ObtenerDescAyuda(string strIdPantalla)
        {
            // Null connection below lets the catch block know whether there is anything to close.
            DataTable dtAyuda = new DataTable();
            clsAccesoDatos objAccesoDatos = null;
            string strSQL, strDescAyuda;

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            gtypAccesoDatos.gstrProveedor,
                                            gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            gtypAccesoDatos.gstrSistemaBD,
                                            gtypAccesoDatos.gstrUsuario,
                                            gtypAccesoDatos.gstrContrasena);

                // The row is chosen by the current gstrIdiomaActivo plus the screen id. A screen
                // with no row in that language returns "", even if a row exists in another
                // language.
                strSQL = "SELECT DescAyuda FROM Ayuda WHERE Idioma = '" + gstrIdiomaActivo + "' and IdPantalla='" + strIdPantalla.Trim().Replace("'", "''") + "'";

                objAccesoDatos.EjecutarSQL(strSQL);

                // Only the first row is read; the Ayuda key (IdPantalla, Idioma) allows at most
                // one match.
                objAccesoDatos.DatosRetorno.Read();

                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    strDescAyuda = objAccesoDatos.DatosRetorno["DescAyuda"].ToString().Trim();
                    objAccesoDatos.Conexion.Close();
                    return strDescAyuda;
                }
                else
                {
                    objAccesoDatos.Conexion.Close();
                    return "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Errors and missing rows both return "".
                return "";
            }

        }

        /// <summary>
        /// Same lookup as ObtenerDescAyuda, but it connects with the fixed provider and file used
        /// by the schema routines, so it does not depend on gtypAccesoDatos being filled in.
        /// </summary>
        public static string ObtenerDescAyudaLogin(string strIdPantalla)
        {
            DataTable dtAyuda = new DataTable();
            clsAccesoDatos objAccesoDatos = null;
            string strSQL, strDescAyuda;

            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            "Microsoft.Jet.OLEDB.4.0",
                                            "Duty.bld",
                                            Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD_PLACEHOLDER");

                // Still depends on gstrIdiomaActivo, so the language must be set before this is
                // called.
                strSQL = "SELECT DescAyuda FROM Ayuda WHERE Idioma = '" + gstrIdiomaActivo + "' and IdPantalla='" + strIdPantalla.Trim().Replace("'", "''") + "'";

                objAccesoDatos.EjecutarSQL(strSQL);

                objAccesoDatos.DatosRetorno.Read();

                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    strDescAyuda = objAccesoDatos.DatosRetorno["DescAyuda"].ToString().Trim();
                    objAccesoDatos.Conexion.Close();
                    return strDescAyuda;
                }
                else
                {
                    objAccesoDatos.Conexion.Close();
                    return "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return "";
            }

        }

        /// <summary>
        /// Función para obtener el texto del título de la ventana.
        /// </summary>
        /// <param name="strIdPantalla">Id de la pantalla</param>
        /// <returns></returns>
        public static string ObtenerTituloAyuda(string strIdPantalla)
        {
            // Null connection below lets the catch block know whether there is anything to close.
            DataTable dtAyuda = new DataTable();
            clsAccesoDatos objAccesoDatos = null;
            string strSQL, strTitulo;



            try
            {
                objAccesoDatos = new clsAccesoDatos(
                                            gtypAccesoDatos.gstrProveedor,
                                            gtypAccesoDatos.gstrBaseDatos,
                                            Application.StartupPath + "\\BD\\",
                                            gtypAccesoDatos.gstrSistemaBD,
                                            gtypAccesoDatos.gstrUsuario,
                                            gtypAccesoDatos.gstrContrasena);

                // Reads the Titulo column of the same (language, screen) row that ObtenerDescAyuda
                // uses for the description.
                strSQL = "SELECT Titulo FROM Ayuda WHERE Idioma = '" + gstrIdiomaActivo + "' and IdPantalla='" + strIdPantalla.Trim().Replace("'", "''") + "'";

                objAccesoDatos.EjecutarSQL(strSQL);

                objAccesoDatos.DatosRetorno.Read();

                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    strTitulo = objAccesoDatos.DatosRetorno["Titulo"].ToString().Trim();
                    objAccesoDatos.Conexion.Close();
                    return strTitulo;
                }
                else
                {
                    objAccesoDatos.Conexion.Close();
                    return "";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                // Errors and missing rows both return "".
                return "";
            }

        }


        #endregion
    }
}
