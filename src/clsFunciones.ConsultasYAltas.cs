/*
 * Runs SQL against the application's database to list tasks, users, resources and fixed entries,
 * to check whether ids exist, and to insert new rows. Most methods open their own clsAccesoDatos
 * from the shared gtypAccesoDatos settings, with the database folder BD beside the executable,
 * call EjecutarSQL, read DatosRetorno, and close Conexion on both the success and the catch path.
 * Text filters containing % become LIKE conditions, and any other text becomes an exact match,
 * with quotes doubled before being spliced in. Errors appear in a warning MessageBox and turn into
 * a fallback result (null, 0, false, true or nothing), so callers must check for those. A few
 * lookups go through ConsultarFilas and ConsultarTexto with positional ? placeholders.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data;
using System.Windows.Forms;

namespace Duty
{
    static partial class clsFunciones
    {
        #region Tareas

        /// <summary>
        /// Función que obtiene los tareas filtrados
        /// </summary>
        /// <returns>Devuelve un DataTable con las tareas</returns>
        public static DataTable ObtenerTareasUsuarioActivo(string strFiltroId, string strFiltroDesc, string strFiltroIdAp)
        {
            // Declared before the try so the catch block can reach it; it stays null if the
            // constructor itself throws, which is why the catch tests it before closing.
            clsAccesoDatos AccesoDatos;
            DataTable dtbTabla = new DataTable();
            AccesoDatos = null;

            try
            {
                // A fresh data access object is built on every call from the global provider,
                // database, system and credential settings; nothing is kept open between calls.
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // Joins Tareas to Aplicacion for the application description and restricts to the
                // active user's numeric id, appended unquoted; each later filter is appended onto
                // this base with AND.
                string strSQL = "SELECT IdTarea, DescAplicacion, Titulo FROM Tareas,Aplicacion WHERE Aplicacion.IdAplicacion=Tareas.IdAplicacion AND Tareas.IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();

                // A blank filter adds no condition. A null filter makes Trim throw inside the try,
                // so the call ends in the catch and returns null.
                if (strFiltroId.Trim().Length > 0)
                {
                    // A % anywhere in the text switches to LIKE with the trimmed pattern, so 12%
                    // matches every id starting with 12; otherwise the trimmed text must equal
                    // IdTarea exactly. Single quotes are doubled so the value stays inside its SQL
                    // literal.
                    if (strFiltroId.Contains("%"))
                        strSQL += " AND IdTarea LIKE '" + strFiltroId.Trim().Replace("'", "''") + "'";
                    else
                        strSQL += " AND IdTarea='" + strFiltroId.Trim().Replace("'", "''") + "'";
                }
                // DescTarea is tested here but is not in the SELECT list, so the caller sees only
                // id, application and title of the matching rows.
                if (strFiltroDesc.Trim().Length > 0)
                {
                    if (strFiltroDesc.Contains("%"))
                        strSQL += " AND DescTarea LIKE '" + strFiltroDesc.Trim().Replace("'", "''") + "'";
                    else
                        strSQL += " AND DescTarea='" + strFiltroDesc.Trim().Replace("'", "''") + "'";
                }
                if (strFiltroIdAp.Trim().Length > 0)
                {
                    // The value 0 means no application filter, so both blank and 0 leave every
                    // application included.
                    if (strFiltroIdAp.Trim() != "0")
                        strSQL += " AND Aplicacion.IdAplicacion='" + strFiltroIdAp.Replace("'", "''") + "'";
                }
                // Highest IdTarea first.
                strSQL += " ORDER BY Tareas.IdTarea DESC";

                AccesoDatos.EjecutarSQL(strSQL);

                // Load drains the reader into the table, so it must run before the connection is
                // closed, because a data reader needs its connection open while rows are read.
                dtbTabla.Load(AccesoDatos.DatosRetorno);

                AccesoDatos.Conexion.Close();

                // No matching rows gives an empty table rather than null; null is kept for
                // failures.
                return dtbTabla;
            }
            catch (Exception ex)
            {
                // The caption combines the product name and the version; the method then returns
                // null so callers can tell failure from an empty result.
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1);
                // Closes only when construction got far enough to assign the object.
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                return null;
            }
        }

        /// <summary>
        /// Función que obtiene los tareas filtrados
        /// </summary>
        /// <returns>Devuelve un DataTable con las tareas</returns>
        public static DataTable ObtenerTareas(string strFiltroId, string strFiltroDesc, string strFiltroIdAp)
        {
            clsAccesoDatos AccesoDatos;
            DataTable dtbTabla = new DataTable();
            AccesoDatos = null;

            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // Same filters as ObtenerTareasUsuarioActivo, but across all users: Usuarios is
                // joined to add each task owner's NomUsuario instead of restricting to the active
                // user.
                string strSQL = "SELECT IdTarea, DescAplicacion, Titulo, Usuarios.NomUsuario as NomUsuario FROM Tareas,Aplicacion,Usuarios WHERE Aplicacion.IdAplicacion=Tareas.IdAplicacion AND Tareas.IdUsuario = Usuarios.IdUsuario ";

                if (strFiltroId.Trim().Length > 0)
                {
                    if (strFiltroId.Contains("%"))
                        strSQL += " AND IdTarea LIKE '" + strFiltroId.Trim().Replace("'", "''") + "'";
                    else
                        strSQL += " AND IdTarea='" + strFiltroId.Trim().Replace("'", "''") + "'";
                }
                if (strFiltroDesc.Trim().Length > 0)
                {
                    if (strFiltroDesc.Contains("%"))
                        strSQL += " AND DescTarea LIKE '" + strFiltroDesc.Trim().Replace("'", "''") + "'";
                    else
                        strSQL += " AND DescTarea='" + strFiltroDesc.Trim().Replace("'", "''") + "'";
                }
                // Blank or 0 keeps every application.
                if (strFiltroIdAp.Trim().Length > 0)
                {
                    if (strFiltroIdAp.Trim() != "0")
                        strSQL += " AND Aplicacion.IdAplicacion='" + strFiltroIdAp.Replace("'", "''") + "'";
                }
                strSQL += " ORDER BY Tareas.IdTarea DESC";


                AccesoDatos.EjecutarSQL(strSQL);

                // Columns returned are IdTarea, DescAplicacion, Titulo and NomUsuario.
                dtbTabla.Load(AccesoDatos.DatosRetorno);

                AccesoDatos.Conexion.Close();

                return dtbTabla;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                // null on any failure, including a null filter argument.
                return null;
            }
        }

        /// <summary>
        /// Lists the state history of one task: each HistTareas row of that task, with its Estados
        /// description, newest Fecha first.
        /// </summary>
        public static DataTable ObtenerEstadosTarea(string strIdTarea)
        {
            clsAccesoDatos AccesoDatos;
            DataTable dtbTabla = new DataTable();
            AccesoDatos = null;

            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // The Idioma condition picks the description written in gstrIdiomaActivo, so if a
                // state has descriptions in several languages each history row still appears only
                // once; strIdTarea is compared as quoted text.
                string strSQL = "SELECT Fecha,DescEstado FROM Estados,HistTareas WHERE Estados.Idioma = '" + gstrIdiomaActivo + "' AND Estados.IdEstado=HistTareas.IdEstado AND HistTareas.IdTarea='" + strIdTarea.Replace("'", "''") + "' ORDER BY Fecha DESC";

                AccesoDatos.EjecutarSQL(strSQL);

                dtbTabla.Load(AccesoDatos.DatosRetorno);

                AccesoDatos.Conexion.Close();

                return dtbTabla;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                // Also reached when strIdTarea is null, since Replace then throws.
                return null;
            }
        }

        #endregion

        #region Usuarios

        /// <summary>
        /// Función que obtiene los usuarios filtrados
        /// </summary>
        /// <returns>Devuelve un DataTable con los usuarios</returns>
        public static DataTable ObtenerUsuarios()
        {
            clsAccesoDatos AccesoDatos;
            DataTable dtbTabla = new DataTable();
            AccesoDatos = null;

            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                string strSQL;
                // A superuser sees every account except the one named admin, administrators
                // included; anyone else sees only rows with Administrador=0, again without admin.
                if (gtypUsuarioActivo.gbolSuperUsuario)
                {
                    // Both branches return the same columns, Contrasena included, sorted by
                    // NomUsuario.
                    strSQL = "SELECT IdUsuario, NomUsuario, Nombre, Apellidos, Contrasena FROM Usuarios WHERE NomUsuario<>'admin' ORDER BY NomUsuario ASC";
                }
                else
                {
                    strSQL = "SELECT IdUsuario, NomUsuario, Nombre, Apellidos, Contrasena FROM Usuarios WHERE NomUsuario<>'admin' AND Administrador=0  ORDER BY NomUsuario ASC";
                }
                AccesoDatos.EjecutarSQL(strSQL);

                dtbTabla.Load(AccesoDatos.DatosRetorno);

                AccesoDatos.Conexion.Close();

                return dtbTabla;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                // null on failure.
                return null;
            }
        }

        #endregion

        #region Recursos

        /// <summary>
        /// Función que obtiene los recursos filtrados
        /// </summary>
        /// <returns>Devuelve un DataTable con los recursos</returns>
        public static DataTable ObtenerRecursos(string strTipoRecurso, string strIDUsuario, string strFiltroDescBreve, string strFiltroDescRecurso, string strFiltroFechaInicial, string strFiltroFechaFinal)
        {
            clsAccesoDatos AccesoDatos;
            DataTable dtbTabla = new DataTable();
            AccesoDatos = null;

            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                string strSQL ="";
                // The value A means all users; any other value must be an integer string, since
                // Convert.ToInt32 throws on text such as B and the method then shows the error and
                // returns null.
                if (strIDUsuario == "A")
                {
                    // LEFT JOIN keeps resources without a RecursosCuenta row, whose Cuenta then
                    // comes back as DBNull. Fecha is returned as dd/MM/yyyy text under the alias
                    // FechaRecurso.
                    strSQL = "SELECT Recursos.IdInformacion, DescBreve, Format(Fecha, 'dd/MM/yyyy') AS FechaRecurso, RecursosCuenta.Cuenta AS Cuenta FROM Recursos LEFT JOIN RecursosCuenta ON Recursos.IdInformacion = RecursosCuenta.IdInformacion WHERE IdTipoRecurso='" + strTipoRecurso.Replace("'", "''") + "'";
                }
                else
                {
                    // Same query restricted to one owner; the parsed integer is written back out,
                    // so only its digits and sign reach the SQL.
                    strSQL = "SELECT Recursos.IdInformacion, DescBreve, Format(Fecha, 'dd/MM/yyyy') AS FechaRecurso, RecursosCuenta.Cuenta AS Cuenta FROM Recursos LEFT JOIN RecursosCuenta ON Recursos.IdInformacion = RecursosCuenta.IdInformacion WHERE IdTipoRecurso='" + strTipoRecurso.Replace("'", "''") + "' AND IdUsuario = " + Convert.ToInt32(strIDUsuario).ToString();
                }
                // DescBreve and Descripcion follow the usual rule: blank adds nothing, a % makes a
                // LIKE pattern, and any other text must match the trimmed value exactly.
                if (strFiltroDescBreve.Trim().Length > 0)
                {
                    if (strFiltroDescBreve.Contains("%"))
                        strSQL += " AND DescBreve LIKE '" + strFiltroDescBreve.Trim().Replace("'", "''") + "'";
                    else
                        strSQL += " AND DescBreve='" + strFiltroDescBreve.Trim().Replace("'", "''") + "'";
                }
                if (strFiltroDescRecurso.Trim().Length > 0)
                {
                    if (strFiltroDescRecurso.Contains("%"))
                        strSQL += " AND Descripcion LIKE '" + strFiltroDescRecurso.Trim().Replace("'", "''") + "'";
                    else
                        strSQL += " AND Descripcion='" + strFiltroDescRecurso.Trim().Replace("'", "''") + "'";
                }
                
                //Si las dos fechas tiene valor, y son iguales:
                if ((strFiltroFechaInicial.Trim().Length > 0) && (strFiltroFechaInicial.Trim() != "/  /") && (strFiltroFechaInicial == strFiltroFechaFinal))
                {
                    // Taken only when the start date is non-blank, is not the text /  /, and
                    // equals the end date character for character before trimming. The day is then
                    // compared as dd/MM/yyyy text on both sides, which ignores any time part
                    // stored in Fecha.
                    strSQL += " AND Format(Fecha, 'dd/MM/yyyy')=Format('" + strFiltroFechaInicial.Trim().Replace("'", "''") + "','dd/MM/yyyy')";
                }
                else //Si no, se comprueban individualmente:
                {
                    // A start date alone sets an inclusive lower bound; both sides are turned into
                    // text by the database's Format with the pattern yyyymmdd and compared as
                    // strings, year first.
                    if ((strFiltroFechaInicial.Trim().Length > 0) && (strFiltroFechaInicial.Trim() != "/  /"))
                    {
                        strSQL += " AND Format(Fecha, 'yyyymmdd') >= Format('" + strFiltroFechaInicial.Trim().Replace("'", "''") + "','yyyymmdd')";
                    }
                    // Inclusive upper bound. Start and end dates that differ, even only in
                    // surrounding spaces, land in this branch and get both bounds; if both are
                    // blank or /  /, no date condition is added at all.
                    if ((strFiltroFechaFinal.Trim().Length > 0) && (strFiltroFechaFinal.Trim() != "/  /"))
                    {
                        strSQL += " AND Format(Fecha, 'yyyymmdd') <= Format('" + strFiltroFechaFinal.Replace("'", "''") + "','yyyymmdd')";
                    }
                }

                // Sorted by the stored Fecha value, oldest first, not by the formatted text.
                strSQL += " ORDER BY Fecha";

                AccesoDatos.EjecutarSQL(strSQL);

                dtbTabla.Load(AccesoDatos.DatosRetorno);

                AccesoDatos.Conexion.Close();

                // null is kept for failures; no matches give an empty table.
                return dtbTabla;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                return null;
            }
        }

        /// <summary>
        /// Función que devuelve la cuenta de un recurso para usar en los iconos-listbox
        /// </summary>
        /// <returns>Devuelve un entero con la cuenta asociada</returns>
        public static int ObtenerCuentaRecurso(int pintIdInformacion)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos;
            string strSQL;
            int intCuenta = 0;
            AccesoDatos = null;

            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // The id is an int, so it goes in unquoted.
                strSQL = "SELECT Cuenta FROM RecursosCuenta WHERE IdInformacion = " + pintIdInformacion.ToString();

                AccesoDatos.EjecutarSQL(strSQL);

                // Only the first row is read, so if several RecursosCuenta rows share the id, the
                // first one returned decides the result.
                AccesoDatos.DatosRetorno.Read();
                // HasRows reports whether the query found anything; after the Read above, the
                // reader sits on the first row, so the indexer can use it.
                if (AccesoDatos.DatosRetorno.HasRows)
                {
                    // A DBNull Cuenta makes Convert.ToInt32 throw, which the catch turns into 0.
                    intCuenta = Convert.ToInt32(AccesoDatos.DatosRetorno["Cuenta"]);
                    AccesoDatos.Conexion.Close();
                    return intCuenta;
                }
                else
                {
                    AccesoDatos.Conexion.Close();
                    // No row means no count is stored, returned as 0.
                    return intCuenta;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                // Failure also gives 0, so a caller cannot tell it apart from a missing or zero
                // count.
                return 0;
            }
        }

        #endregion

        #region Entradas fijas

        /// <summary>
        /// Función que obtiene las entradas fijas del usuario
        /// </summary>
        /// <returns>Devuelve un DataTable con las entradas fijas</returns>
        public static DataTable ObtenerEntradasFijas()
        {
            clsAccesoDatos AccesoDatos;
            DataTable dtbTabla = new DataTable();
            AccesoDatos = null;

            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // Only the active user's entries, in no declared order; IdTecla is included so a
                // caller can see which key each entry is bound to.
                string strSQL = "SELECT IdEntrada, DescEntrada, IdTecla FROM EntradasFijas WHERE IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();

                AccesoDatos.EjecutarSQL(strSQL);

                dtbTabla.Load(AccesoDatos.DatosRetorno);

                AccesoDatos.Conexion.Close();

                return dtbTabla;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                return null;
            }
        }

        /// <summary>
        /// Función que obtiene el texto de la entrada fija del usuario activo asignada a una tecla
        /// ("F2", "Ctrl+F3", "Alt+F5"...)
        /// </summary>
        /// <returns>Devuelve el texto, o "" si la tecla no tiene entrada</returns>
        public static string ObtenerTextoEntradaFija(string strIdTecla)
        {
            // The ? placeholders are filled in order: first the key name, then the active user's
            // id.
            return ConsultarTexto("SELECT DescEntrada FROM EntradasFijas WHERE IdTecla=? AND IdUsuario=?", strIdTecla, gtypUsuarioActivo.gintIdUsuario);
        }

        #endregion

        #region Comprobar datos

        /// <summary>
        /// Función que comprueba si existe un idAplicacion
        /// </summary>
        /// <returns>Devuelve un boolean con el resultado de la comprobación</returns>
        public static bool ExisteIdAplicacion(string strIdAplicacion)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos = null;
            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // Compared as text against every application in the table, not only those of the
                // active user.
                string strSQL = "SELECT IdAplicacion FROM Aplicacion WHERE IdAplicacion='" + strIdAplicacion.Replace("'", "''") + "'";

                AccesoDatos.EjecutarSQL(strSQL);

                // Read moves onto the first row; HasRows alone decides the answer, so one match or
                // many both mean the id exists.
                AccesoDatos.DatosRetorno.Read();
                if (AccesoDatos.DatosRetorno.HasRows)
                {
                    AccesoDatos.Conexion.Close();
                    return true;
                }
                else
                {
                    AccesoDatos.Conexion.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                // On failure it answers false, so the id counts as free.
                return false;
            }
        }

        /// <summary>
        /// Función que comprueba si existe un recurso en la cuenta
        /// </summary>
        /// <returns>Devuelve un boolean con el resultado de la comprobación</returns>
        public static bool ExisteRecursoEnCuenta(int pintIdInformacion)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos = null;
            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // True once any RecursosCuenta row points at the resource; Id is selected only to
                // test for presence.
                string strSQL = "SELECT Id FROM RecursosCuenta WHERE IdInformacion = " + pintIdInformacion.ToString();

                AccesoDatos.EjecutarSQL(strSQL);

                AccesoDatos.DatosRetorno.Read();
                if (AccesoDatos.DatosRetorno.HasRows)
                {
                    AccesoDatos.Conexion.Close();
                    return true;
                }
                else
                {
                    AccesoDatos.Conexion.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                // Answers false on failure.
                return false;
            }
        }

        /// <summary>
        /// Función que comprueba si existe un NomUsuario
        /// </summary>
        /// <returns>Devuelve un boolean con el resultado de la comprobación</returns>
        public static bool ExisteNomUsuario(string strIdUsuario)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos = null;
            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // The argument is compared with NomUsuario, the login name, exactly as passed
                // apart from quote doubling.
                string strSQL = "SELECT IdUsuario FROM Usuarios WHERE NomUsuario='" + strIdUsuario.Replace("'", "''") + "'";

                AccesoDatos.EjecutarSQL(strSQL);

                AccesoDatos.DatosRetorno.Read();
                if (AccesoDatos.DatosRetorno.HasRows)
                {
                    AccesoDatos.Conexion.Close();
                    return true;
                }
                else
                {
                    AccesoDatos.Conexion.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                // Failure answers true, so a caller that inserts only when this is false will not
                // insert.
                return true;
            }
        }

        /// <summary>
        /// Función que comprueba si el usuario correspone a un administrador
        /// </summary>
        /// <returns>Devuelve un boolean con el resultado de la comprobación</returns>
        public static bool EsUsuarioAdministrador(int pintIdUsuario)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos = null;
            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // A row is found only when this user's Administrador value is -1.
                string strSQL = "SELECT IdUsuario FROM Usuarios WHERE Administrador = -1 AND IdUsuario= " + pintIdUsuario.ToString();

                AccesoDatos.EjecutarSQL(strSQL);

                AccesoDatos.DatosRetorno.Read();
                if (AccesoDatos.DatosRetorno.HasRows)
                {
                    AccesoDatos.Conexion.Close();
                    return true;
                }
                else
                {
                    AccesoDatos.Conexion.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                // Failure answers true.
                return true;
            }
        }

        /// <summary>
        /// Función que comprueba si existe un idEntrada
        /// </summary>
        /// <returns>Devuelve un boolean con el resultado de la comprobación</returns>
        public static bool ExisteIdEntrada(string strIdEntrada, int intIdUsuario)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos = null;
            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // The check is limited to the given user, so an entry with the same id owned by
                // another user does not count.
                string strSQL = "SELECT IdEntrada FROM EntradasFijas WHERE IdEntrada='" + strIdEntrada.Replace("'", "''") + "' AND IdUsuario=" + intIdUsuario.ToString();

                AccesoDatos.EjecutarSQL(strSQL);

                AccesoDatos.DatosRetorno.Read();
                if (AccesoDatos.DatosRetorno.HasRows)
                {
                    AccesoDatos.Conexion.Close();
                    return true;
                }
                else
                {
                    AccesoDatos.Conexion.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                // Failure answers true, so the id is treated as taken.
                return true;
            }
        }

        /// <summary>
        /// Función que comprueba si otra entrada fija del usuario activo (no la strIdEntrada) tiene ya
        /// la tecla. Como las demás comprobaciones, si la consulta falla responde que sí.
        /// </summary>
        /// <returns>Devuelve un boolean con el resultado de la comprobación</returns>
        public static bool ComprobarSiExisteTecla(string strIdTecla, string strIdEntrada)
        {
            // Excludes the entry being edited. A null id becomes an empty string, and trimming
            // lets an id with stray spaces still match its own row. Placeholders are bound in the
            // order key, user, entry id.
            List<object[]> lstEntradas = ConsultarFilas("SELECT IdEntrada FROM EntradasFijas WHERE IdTecla=? AND IdUsuario=? AND IdEntrada<>?", strIdTecla, gtypUsuarioActivo.gintIdUsuario, (strIdEntrada ?? "").Trim());
            // Any row returned means another entry of the active user already holds that key.
            return lstEntradas == null || lstEntradas.Count > 0;
        }

        /// <summary>
        /// Función que comprueba si existe un idTarea
        /// </summary>
        /// <returns>Devuelve un boolean con el resultado de la comprobación</returns>
        public static bool ExisteIdTarea(string strIdTarea, int intIdUsuario)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos = null;
            try
            {
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // Limited to the given user, like ExisteIdEntrada.
                string strSQL = "SELECT IdTarea FROM Tareas WHERE IdTarea='" + strIdTarea.Replace("'", "''") + "' AND IdUsuario=" + intIdUsuario.ToString();

                AccesoDatos.EjecutarSQL(strSQL);

                AccesoDatos.DatosRetorno.Read();
                if (AccesoDatos.DatosRetorno.HasRows)
                {
                    AccesoDatos.Conexion.Close();
                    return true;
                }
                else
                {
                    AccesoDatos.Conexion.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
                // Failure answers true, so the id is treated as taken.
                return true;
            }
        }

        /// <summary>
        /// Función que obtiene el identificador de una tarea nueva: el número siguiente al mayor
        /// identificador numérico de todas las tareas (los no numéricos no cuentan)
        /// </summary>
        /// <returns>Devuelve el identificador, "1" si no hay tareas numeradas o "" si falla la consulta</returns>
        public static string ObtenerIDTarea()
        {
            // Reads the ids of every task of every user, so the number is computed over the whole
            // table.
            List<object[]> lstTareas = ConsultarFilas("SELECT IdTarea FROM Tareas");
            if (lstTareas == null)
                return "";
            long lngMayor = 0, lngIdTarea;
            foreach (object[] objTarea in lstTareas)
            {
                // Each id is trimmed and parsed with NumberStyles.None under the invariant
                // culture, so only plain digits count. Ids 7, 12, A3 and -4 give 7 and 12, because
                // the last two fail to parse, and the result is 13. Digit strings too large for
                // long also fail and are skipped.
                if (long.TryParse(Convert.ToString(objTarea[0]).Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out lngIdTarea) && lngIdTarea > lngMayor)
                    lngMayor = lngIdTarea;
            }
            // With no numeric ids, lngMayor stays 0 and the result is 1.
            return (lngMayor + 1).ToString();
        }

        #endregion

        #region Alta datos

        /// <summary>
        /// Función dar de alta una aplicacion
        /// </summary>
        public static void AltaAplicacion(string strIdAplicacion, string strDescAplicacion, int intIdUsuario)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos = null;
            try
            {
                // The description is escaped into its own variable first; the id is escaped inline
                // in the statement.
                strDescAplicacion = strDescAplicacion.Replace("'", "''");
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // IdUsuario is numeric and goes in unquoted. No duplicate check is made here;
                // ExisteIdAplicacion is the matching lookup.
                string strSQL = "INSERT INTO Aplicacion (IdAplicacion,DescAplicacion,IdUsuario) VALUES ('" + strIdAplicacion.Replace("'", "''") + "','" + strDescAplicacion + "'," + intIdUsuario.ToString().Trim() + ")";

                AccesoDatos.EjecutarSQL(strSQL);

                AccesoDatos.Conexion.Close();
            }
            catch (Exception ex)
            {
                // Errors are only shown and nothing is returned, so the caller cannot tell whether
                // the row was inserted.
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Función dar de alta un aviso
        /// </summary>
        public static void AltaAviso(string pstrFechaLimite, string pstrDescAviso, int pintIdUsuario)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos = null;
            try
            {
                pstrDescAviso = pstrDescAviso.Replace("'", "''");
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // FechaLimite is written as the quoted text it arrives in; no date parsing is done
                // on this side.
                string strSQL = "INSERT INTO Avisos (FechaLimite, TextoAviso, IdUsuario) VALUES ('" + pstrFechaLimite.Replace("'", "''") + "','" + pstrDescAviso + "'," + pintIdUsuario.ToString().Trim() + ")";

                AccesoDatos.EjecutarSQL(strSQL);

                AccesoDatos.Conexion.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // As with the other inserts, failure is shown but not reported back.
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Función que inserta un usuario en la tabla Usuarios
        /// </summary>
        public static void AltaUsuario(string strNomUsuario, string strNombre, string strApellidos, string strClave, bool bolAdmin)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos = null;

            string strSQL;

            string strAdmin = "";

            try
            {

                // The flag becomes the literal 1 or 0 written to Administrador.
                if (bolAdmin)
                {
                    strAdmin = "1";
                }
                else
                {
                    strAdmin = "0";
                }

                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // Login name and password are stored lowercased. Every new account is written with
                // Activo 0 and Superusuario 0.
                strSQL = "INSERT INTO Usuarios (NomUsuario, Nombre, Apellidos, Contrasena, Activo, Administrador, Superusuario) VALUES ('" + strNomUsuario.ToLower().Replace("'", "''") + "','" + strNombre.Replace("'", "''") + "','" + strApellidos.Replace("'", "''") + "','" + strClave.ToLower().Replace("'", "''") + "',0," + strAdmin + ",0)";

                AccesoDatos.EjecutarSQL(strSQL);

                AccesoDatos.Conexion.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // Nothing tells the caller the insert failed apart from the message box.
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Función dar de alta una entrada fija
        /// </summary>
        public static void AltaEntrada(string strIdEntrada, string strDescEntrada, int intIdUsuario)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos = null;
            try
            {
                strDescEntrada = strDescEntrada.Replace("'", "''");
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // Only id, description and owner are written; IdTecla is not part of this insert.
                string strSQL = "INSERT INTO EntradasFijas (IdEntrada,DescEntrada,IdUsuario) VALUES ('" + strIdEntrada.Replace("'", "''") + "','" + strDescEntrada + "'," + intIdUsuario.ToString().Trim() + ")";

                AccesoDatos.EjecutarSQL(strSQL);

                AccesoDatos.Conexion.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Función dar de alta una tarea
        /// </summary>
        public static void AltaTarea(string strIdTarea, string strDescTarea, string strIdAplicacion, int intIdUsuario, string strFecha, string strHorasAnalisis, string strHorasProgramacion, string strTitulo)
        {
            DataTable dtbTabla = new DataTable();
            clsAccesoDatos AccesoDatos;
            string strSQL;
            DateTime datFechaActual;
            // Taken once before the try and used only when no date is given.
            datFechaActual = System.DateTime.Now;
            AccesoDatos = null;

            try
            {
                strDescTarea = strDescTarea.Replace("'", "''");
                AccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);

                // Hours and title are trimmed and stored as quoted text; the description was
                // escaped above but is not trimmed.
                strSQL = "INSERT INTO Tareas (IdTarea,DescTarea,IdUsuario,IdAplicacion,HorasAnalisis,HorasProgramacion,Titulo) VALUES ('" + strIdTarea.Replace("'", "''") + "','" + strDescTarea + "'," + intIdUsuario.ToString().Trim() + ",'" + strIdAplicacion.Replace("'", "''") + "','" + strHorasAnalisis.Trim().Replace("'", "''") + "','" + strHorasProgramacion.Trim().Replace("'", "''") + "','" + strTitulo.Trim().Replace("'", "''") + "')";

                AccesoDatos.EjecutarSQL(strSQL);
                // A date equal to /  / is treated as missing, and the current date formatted
                // dd/MM/yyyy is used for the creation record; any other text is passed to Format
                // as given.
                if (strFecha == "/  /")
                    strSQL = "INSERT INTO HistTareas (IdTarea, IdEstado, DescApunte, IdUsuario, Fecha) VALUES ('" + strIdTarea.Replace("'", "''") + "',1,'Creación de Tarea'," + intIdUsuario.ToString().Trim() + ",Format('" + datFechaActual.ToString("dd/MM/yyyy") + "','dd/MM/yyyy'))";
                else
                    strSQL = "INSERT INTO HistTareas (IdTarea, IdEstado, DescApunte, IdUsuario, Fecha) VALUES ('" + strIdTarea.Replace("'", "''") + "',1,'Creación de Tarea'," + intIdUsuario.ToString().Trim() + ",Format('" + strFecha.Replace("'", "''") + "','dd/MM/yyyy'))";

                // Every new task gets a first history row with state 1 and the note Creación de
                // Tarea. If the task insert above throws, this second statement never runs.
                AccesoDatos.EjecutarSQL(strSQL);

                AccesoDatos.Conexion.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                // The catch covers both inserts, so an error in either ends the method after the
                // message.
                if (AccesoDatos != null) AccesoDatos.Conexion.Close();
            }
        }

        #endregion
    }
}
