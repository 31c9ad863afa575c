/*
 * Reads single texts, times and small tables about tasks, resources, applications, users,
 * translations and clock records from the application's database, for the active user and
 * language. Each method that queries directly creates its own clsAccesoDatos, runs one SQL string
 * through EjecutarSQL, reads DatosRetorno and closes Conexion on both the normal and the error
 * path, so no connection is kept between calls. Caller values are embedded in the SQL as quoted
 * literals after EscaparComillas doubles their single quotes, while the three ObtenerIDUsuarioDe
 * methods pass a query with a ? placeholder and the value to ConsultarTexto. Caught errors are
 * shown in a message box titled with the product name and version. The method then returns a
 * fallback: an empty string, "0000:00", "#####" or a null table, depending on the method.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Duty
{
    internal static partial class clsFunciones
    {
        /// <summary>
        /// Looks up the Detalle row the active user logged for one task on one day and returns its
        /// description and time, trimmed, through the ref parameters.
        /// </summary>
        public static void CargarTextoTareaDiario(string strIdTarea, string strFecha, ref string strDescDetalle, ref string strTiempo)
        {
            // Both outputs are reset first, so a missing row or a caught error leaves them empty
            // instead of holding whatever the caller passed in.
            strDescDetalle = "";
            strTiempo = "";
            clsAccesoDatos objDatos = null;
            try
            {
                // The connection comes from the shared gtypAccesoDatos settings, and the database
                // folder is BD under Application.StartupPath; every method below except
                // ObtenerTraduccionLogin repeats this construction.
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                // The day match compares both sides after the database's Format turns them into
                // dd/MM/yyyy text, so any time of day stored in Fecha plays no part and strFecha
                // only has to name the same calendar day.
                objDatos.EjecutarSQL("SELECT DescDetalle, Tiempo FROM Detalle WHERE IdTarea='" + EscaparComillas(strIdTarea) + "' AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparComillas(strFecha) + "','dd/MM/yyyy') AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString());
                // Read runs before HasRows is tested; with no rows Read returns false and HasRows
                // is false, so the outputs stay empty, and when several rows match only the first
                // is used.
                objDatos.DatosRetorno.Read();
                if (objDatos.DatosRetorno.HasRows)
                {
                    strDescDetalle = objDatos.DatosRetorno["DescDetalle"].ToString().Trim();
                    strTiempo = objDatos.DatosRetorno["Tiempo"].ToString().Trim();
                }
                objDatos.Conexion.Close();
            }
            catch (Exception exception)
            {
                // The error is not rethrown: the user sees the message and the caller gets the
                // empty outputs set at the start.
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // objDatos is still null when the constructor itself threw, and then there is no
                // connection to close.
                if (objDatos != null)
                    objDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Same lookup as CargarTextoTareaDiario but against ImprodTarea, returning DescImprod and
        /// Tiempo for the active user's task on the given day, both trimmed and both "" when
        /// nothing matches.
        /// </summary>
        public static void CargarTextoTareaImprodDiario(string strIdTarea, string strFecha, ref string strDescImprod, ref string strTiempo)
        {
            strDescImprod = "";
            strTiempo = "";
            clsAccesoDatos objDatos = null;
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                objDatos.EjecutarSQL("SELECT DescImprod, Tiempo FROM ImprodTarea WHERE IdTarea='" + EscaparComillas(strIdTarea) + "' AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparComillas(strFecha) + "','dd/MM/yyyy') AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString());
                objDatos.DatosRetorno.Read();
                if (objDatos.DatosRetorno.HasRows)
                {
                    strDescImprod = objDatos.DatosRetorno["DescImprod"].ToString().Trim();
                    strTiempo = objDatos.DatosRetorno["Tiempo"].ToString().Trim();
                }
                objDatos.Conexion.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Returns the short and full description of the Recursos row with this IdInformacion;
        /// unlike the two methods above, it is not filtered by the active user.
        /// </summary>
        public static void CargarTextoRecurso(int intIdInformacion, ref string strDescBreve, ref string strDescRecurso)
        {
            strDescBreve = "";
            strDescRecurso = "";
            clsAccesoDatos objDatos = null;
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                // The id is an int, so it goes into the SQL unquoted and needs no escaping.
                objDatos.EjecutarSQL("SELECT DescBreve, Descripcion FROM Recursos WHERE IdInformacion=" + intIdInformacion.ToString().Trim());
                objDatos.DatosRetorno.Read();
                if (objDatos.DatosRetorno.HasRows)
                {
                    strDescBreve = objDatos.DatosRetorno["DescBreve"].ToString().Trim();
                    strDescRecurso = objDatos.DatosRetorno["Descripcion"].ToString().Trim();
                }
                objDatos.Conexion.Close();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
            }
        }

        /// <summary>
        /// Returns the trimmed DescTarea of a task, or "" when the task is missing or an error is
        /// caught. Unlike ObtenerDescripcionTarea, it trims strIdTarea before quoting it and trims
        /// the result. A null strIdTarea makes Trim throw inside the try, which ends in the message
        /// box and "".
        /// </summary>
        public static string CargarTextoTarea(string strIdTarea)
        {
            clsAccesoDatos objDatos = null;
            string strRetorno;
            string strResultado = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT DescTarea FROM Tareas WHERE IdTarea='" + EscaparComillas(strIdTarea.Trim()) + "'";
                objDatos.EjecutarSQL(strSQL);
                objDatos.DatosRetorno.Read();
                if (objDatos.DatosRetorno.HasRows)
                    strResultado = objDatos.DatosRetorno["DescTarea"].ToString().Trim();
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                // strRetorno is set only on the error path; the normal path returns from inside
                // the try.
                strRetorno = "";
            }
            return strRetorno;
        }

        /// <summary>
        /// Returns the task's HorasAnalisis as hours:minutes text. When no task matches,
        /// HoraMinutos keeps its initial "" and that is returned, while a caught error returns
        /// "0000:00", so the two cases differ.
        /// </summary>
        public static string CargarHorasAnalisis(string strIdTarea)
        {
            clsAccesoDatos objDatos = null;
            string strRetorno;
            string HoraMinutos = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT HorasAnalisis FROM Tareas WHERE IdTarea='" + EscaparComillas(strIdTarea.Trim()) + "'";
                objDatos.EjecutarSQL(strSQL);
                objDatos.DatosRetorno.Read();
                if (objDatos.DatosRetorno.HasRows)
                {
                    // A database null reads as an empty string through ToString, so null and empty
                    // fields both take the "0000:00" branch.
                    if (objDatos.DatosRetorno["HorasAnalisis"].ToString().Length > 0)
                    {
                        // A value that already contains ':' is returned as stored, e.g. "10:30".
                        // Otherwise it is taken as whole hours, left-padded with zeros to four
                        // characters and given ":00", so "12" becomes "0012:00". PadLeft never
                        // shortens, so "12345" becomes "12345:00".
                        if (objDatos.DatosRetorno["HorasAnalisis"].ToString().Contains(":"))
                            HoraMinutos = objDatos.DatosRetorno["HorasAnalisis"].ToString();
                        else
                            HoraMinutos = objDatos.DatosRetorno["HorasAnalisis"].ToString().PadLeft(4, '0') + ":00";
                    }
                    else
                        HoraMinutos = "0000:00";
                }
                objDatos.Conexion.Close();
                return HoraMinutos;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                strRetorno = "0000:00";
            }
            return strRetorno;
        }

        /// <summary>
        /// Same conversion as CargarHorasAnalisis applied to HorasProgramacion. "3" gives "0003:00"
        /// and "10:30" is returned as stored. An empty or null field gives "0000:00", no matching
        /// task gives "", and a caught error gives "0000:00".
        /// </summary>
        public static string CargarHorasProgramacion(string strIdTarea)
        {
            clsAccesoDatos objDatos = null;
            string strRetorno;
            string HoraMinutos = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT HorasProgramacion FROM Tareas WHERE IdTarea='" + EscaparComillas(strIdTarea.Trim()) + "'";
                objDatos.EjecutarSQL(strSQL);
                objDatos.DatosRetorno.Read();
                if (objDatos.DatosRetorno.HasRows)
                {
                    if (objDatos.DatosRetorno["HorasProgramacion"].ToString().Length > 0)
                    {
                        if (objDatos.DatosRetorno["HorasProgramacion"].ToString().Contains(":"))
                            HoraMinutos = objDatos.DatosRetorno["HorasProgramacion"].ToString();
                        else
                            HoraMinutos = objDatos.DatosRetorno["HorasProgramacion"].ToString().PadLeft(4, '0') + ":00";
                    }
                    else
                        HoraMinutos = "0000:00";
                }
                objDatos.Conexion.Close();
                return HoraMinutos;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                strRetorno = "0000:00";
            }
            return strRetorno;
        }

        /// <summary>
        /// Returns a one-column table of the IdTarea values the active user logged in Detalle on
        /// day strFecha, sorted by IdTarea. With no DISTINCT, a task logged twice that day appears
        /// twice. No matches give an empty table, but a caught error gives null, so callers must
        /// test for null before using Rows.
        /// </summary>
        public static DataTable ObtenerTareasDiario(string strFecha)
        {
            clsAccesoDatos objDatos = null;
            DataTable dtResultado = new DataTable();
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT IdTarea FROM Detalle WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparComillas(strFecha) + "','dd/MM/yyyy') AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " ORDER BY IdTarea";
                objDatos.EjecutarSQL(strSQL);
                // DataTable.Load reads the whole result and builds the columns from its schema, so
                // the single column is named IdTarea.
                dtResultado.Load(objDatos.DatosRetorno);
                objDatos.Conexion.Close();
                return dtResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns a task's state history with columns FechaEstado (dd/MM/yyyy text), DescEstado
        /// and DescApunte. The join with Estados supplies the state name, and the Idioma filter
        /// keeps only rows in gstrIdiomaActivo. Rows are sorted by date, then by state id, and a
        /// caught error returns null.
        /// </summary>
        public static DataTable ObtenerHistoricoTarea(string strIdTarea)
        {
            clsAccesoDatos objDatos = null;
            DataTable dtResultado = new DataTable();
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT Format(Fecha,'dd/MM/yyyy') AS FechaEstado, DescEstado, DescApunte FROM HistTareas, Estados WHERE HistTareas.IdEstado=Estados.IdEstado AND IdTarea='" + EscaparComillas(strIdTarea) + "' AND Idioma = '" + clsFunciones.gstrIdiomaActivo + "' ORDER BY Fecha, HistTareas.IdEstado ASC";
                objDatos.EjecutarSQL(strSQL);
                dtResultado.Load(objDatos.DatosRetorno);
                objDatos.Conexion.Close();
                return dtResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns every Detalle row of a task from all users, oldest first, with its date as
        /// dd/MM/yyyy text, description, time, the task's DescTarea and the IdUsuario who logged
        /// it. The LEFT JOIN keeps detail rows that have no matching Tareas row, leaving DescTarea
        /// null for them. A caught error returns null.
        /// </summary>
        public static DataTable ObtenerDetallesTarea(string strIdTarea)
        {
            clsAccesoDatos objDatos = null;
            DataTable dtResultado = new DataTable();
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT Format(Detalle.Fecha,'dd/MM/yyyy') AS FechaDetalle, DescDetalle, Tiempo, Tareas.DescTarea, Detalle.IdUsuario FROM Detalle LEFT JOIN Tareas ON Detalle.IdTarea = Tareas.IdTarea WHERE Detalle.IdTarea='" + EscaparComillas(strIdTarea) + "' ORDER BY Detalle.Fecha ASC";
                objDatos.EjecutarSQL(strSQL);
                dtResultado.Load(objDatos.DatosRetorno);
                objDatos.Conexion.Close();
                return dtResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns DescTarea untrimmed, or "" when the task does not exist or an error is caught.
        /// Here HasRows is tested before Read; for an empty result this gives the same outcome as
        /// the Read-first order used above.
        /// </summary>
        public static string ObtenerDescripcionTarea(string strIdTarea)
        {
            clsAccesoDatos objDatos = null;
            string strResultado = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT DescTarea FROM Tareas WHERE IdTarea='" + EscaparComillas(strIdTarea) + "'";
                objDatos.EjecutarSQL(strSQL);
                if (objDatos.DatosRetorno.HasRows)
                {
                    objDatos.DatosRetorno.Read();
                    strResultado = objDatos.DatosRetorno["DescTarea"].ToString();
                    objDatos.Conexion.Close();
                    return strResultado;
                }
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                return strResultado;
            }
        }

        /// <summary>
        /// Returns the Fecha of the task's HistTareas row whose IdEstado is 1, turned into text by
        /// ToString, so its format follows the value's type and the current culture. Returns ""
        /// when no such row exists or an error is caught; if several rows match, the first one read
        /// is used.
        /// </summary>
        public static string ObtenerFechaAltaTarea(string strIdTarea)
        {
            clsAccesoDatos objDatos = null;
            string strResultado = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT Fecha FROM HistTareas WHERE IdTarea='" + EscaparComillas(strIdTarea) + "' AND IdEstado = 1";
                objDatos.EjecutarSQL(strSQL);
                if (objDatos.DatosRetorno.HasRows)
                {
                    objDatos.DatosRetorno.Read();
                    strResultado = objDatos.DatosRetorno["Fecha"].ToString();
                    objDatos.Conexion.Close();
                    return strResultado;
                }
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                return strResultado;
            }
        }

        /// <summary>
        /// Returns DescAplicacion only when the application belongs to the active user, because the
        /// query also filters by IdUsuario. An application owned by another user gives "", the same
        /// as a missing one.
        /// </summary>
        public static string ObtenerDescripcionAplicacion(string pstrIdAplicacion)
        {
            clsAccesoDatos objDatos = null;
            string strResultado = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT DescAplicacion FROM Aplicacion WHERE IdAplicacion='" + EscaparComillas(pstrIdAplicacion) + "' AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString();
                objDatos.EjecutarSQL(strSQL);
                if (objDatos.DatosRetorno.HasRows)
                {
                    objDatos.DatosRetorno.Read();
                    strResultado = objDatos.DatosRetorno["DescAplicacion"].ToString();
                    objDatos.Conexion.Close();
                    return strResultado;
                }
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                return strResultado;
            }
        }

        /// <summary>
        /// Returns the NomUsuario for a user id given as text, or "" when no user matches or an
        /// error is caught.
        /// </summary>
        public static string ObtenerNombreUsuario(string pstrIdUsuario)
        {
            clsAccesoDatos objDatos = null;
            string strResultado = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                int intIdUsuario;
                // Text that int.TryParse accepts goes in as a number, so "7" gives IdUsuario = 7.
                // Anything else, such as "abc", "" or null, gives IdUsuario = NULL. In SQL that
                // comparison matches no row, so the method returns "" without raising an error.
                string strSQL = "SELECT NomUsuario FROM Usuarios WHERE IdUsuario = " + (int.TryParse(pstrIdUsuario, out intIdUsuario) ? intIdUsuario.ToString() : "NULL");
                objDatos.EjecutarSQL(strSQL);
                if (objDatos.DatosRetorno.HasRows)
                {
                    objDatos.DatosRetorno.Read();
                    strResultado = objDatos.DatosRetorno["NomUsuario"].ToString();
                    objDatos.Conexion.Close();
                    return strResultado;
                }
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                return strResultado;
            }
        }

        /// <summary>
        /// Devuelve el IdUsuario (en texto) del dueño de la tarea, o "" si no existe o hay un error.
        /// </summary>
        public static string ObtenerIDUsuarioDeTarea(string pstrIdTarea)
        {
            // The task id goes to ConsultarTexto as the value for the ? placeholder rather than
            // being spliced into the SQL text.
            return ConsultarTexto("SELECT IdUsuario FROM Tareas WHERE IdTarea=?", pstrIdTarea);
        }

        /// <summary>
        /// Devuelve el IdUsuario (en texto) del dueño de la aplicación, o "" si no existe o hay un error.
        /// </summary>
        public static string ObtenerIDUsuarioDeAplicacion(string pstrIdAplicacion)
        {
            // Same pattern as ObtenerIDUsuarioDeTarea, applied to the Aplicacion table.
            return ConsultarTexto("SELECT IdUsuario FROM Aplicacion WHERE IdAplicacion=?", pstrIdAplicacion);
        }

        /// <summary>
        /// Devuelve el IdUsuario (en texto) del dueño del recurso, o "" si el id no es numérico, el
        /// recurso no existe o hay un error.
        /// </summary>
        public static string ObtenerIDUsuarioDeRecurso(string pstrIdInformacion)
        {
            long lngIdInformacion;
            // A null id is treated as "" and surrounding spaces are removed, so " 42 " is looked
            // up as 42. "abc" or "" returns "" before any query runs.
            if (!long.TryParse((pstrIdInformacion ?? "").Trim(), out lngIdInformacion))
                return "";
            // The parsed long, not the original text, is passed for the placeholder.
            return ConsultarTexto("SELECT IdUsuario FROM Recursos WHERE IdInformacion=?", lngIdInformacion);
        }

        /// <summary>
        /// Returns the active user's clock records for day strFecha, with columns HoraFich (Hora
        /// formatted hh:mm by the database) and Descripcion. There is no ORDER BY, so row order is
        /// whatever the database returns. An empty table means no records and null means an error
        /// was caught.
        /// </summary>
        public static DataTable ObtenerFichajesDiario(string strFecha)
        {
            clsAccesoDatos objDatos = null;
            DataTable dtResultado = new DataTable();
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT Format(Hora,'hh:mm') AS HoraFich, Descripcion ";
                strSQL = strSQL + "FROM Horas WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparComillas(strFecha) + "','dd/MM/yyyy')";
                objDatos.EjecutarSQL(strSQL);
                dtResultado.Load(objDatos.DatosRetorno);
                // Load has already read the reader to its end; here it is closed explicitly before
                // the connection.
                objDatos.DatosRetorno.Close();
                objDatos.Conexion.Close();
                return dtResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns the Texto of the Idiomas row with this Id in gstrIdiomaActivo. Returns "" when
        /// that id has no text in that language or an error is caught. The language is read from
        /// the shared field at call time, so changing gstrIdiomaActivo changes the results of later
        /// calls.
        /// </summary>
        public static string ObtenerTraduccion(int pintID)
        {
            clsAccesoDatos objDatos = null;
            string strResultado = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT Texto ";
                strSQL = strSQL + "FROM Idiomas WHERE Id=" + pintID.ToString() + " AND Idioma = '" + clsFunciones.gstrIdiomaActivo + "'";
                objDatos.EjecutarSQL(strSQL);
                if (objDatos.DatosRetorno.HasRows)
                {
                    objDatos.DatosRetorno.Read();
                    strResultado = objDatos.DatosRetorno["Texto"].ToString();
                    objDatos.DatosRetorno.Close();
                    objDatos.Conexion.Close();
                    return strResultado;
                }
                objDatos.DatosRetorno.Close();
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                return "";
            }
        }

        /// <summary>
        /// Same lookup as ObtenerTraduccion, but the connection is built from fixed provider, file,
        /// system and credential arguments instead of gtypAccesoDatos, so it does not depend on
        /// those settings being filled. The database folder is still BD under the startup path.
        /// </summary>
        public static string ObtenerTraduccionLogin(int pintID)
        {
            clsAccesoDatos objDatos = null;
            string strResultado = "";
            try
            {
                objDatos = new clsAccesoDatos("Microsoft.Jet.OLEDB.4.0", "Duty.bld", Application.StartupPath + "\\BD\\", "Access", "admin", "DB_PASSWORD");
                string strSQL = "SELECT Texto ";
                strSQL = strSQL + "FROM Idiomas WHERE Id=" + pintID.ToString() + " AND Idioma = '" + clsFunciones.gstrIdiomaActivo + "'";
                objDatos.EjecutarSQL(strSQL);
                if (objDatos.DatosRetorno.HasRows)
                {
                    objDatos.DatosRetorno.Read();
                    strResultado = objDatos.DatosRetorno["Texto"].ToString();
                    objDatos.DatosRetorno.Close();
                    objDatos.Conexion.Close();
                    return strResultado;
                }
                objDatos.DatosRetorno.Close();
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                return "";
            }
        }

        /// <summary>
        /// Returns one HoraFich (hh:mm) from the active user's records on day strFecha. Returns the
        /// marker "#####" when the day has none or an error is caught, which lets callers tell "no
        /// record" apart from a time. TOP 1 has no ORDER BY here, so the row is the first one the
        /// database produces.
        /// </summary>
        public static string ObtenerHoraPrimerFichajeDiario(string strFecha)
        {
            clsAccesoDatos objDatos = null;
            string strRetorno;
            string strResultado = "#####";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT TOP 1 Format(Hora,'hh:mm') AS HoraFich ";
                strSQL = strSQL + "FROM Horas WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparComillas(strFecha) + "','dd/MM/yyyy')";
                objDatos.EjecutarSQL(strSQL);
                if (objDatos.DatosRetorno.HasRows)
                {
                    objDatos.DatosRetorno.Read();
                    strResultado = objDatos.DatosRetorno["HoraFich"].ToString();
                    objDatos.DatosRetorno.Close();
                    objDatos.Conexion.Close();
                    return strResultado;
                }
                objDatos.DatosRetorno.Close();
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                strRetorno = "#####";
            }
            return strRetorno;
        }

        /// <summary>
        /// Returns, as text, the Orden of the active user's latest record with TipoFichaje 'E' on
        /// day strFecha. ORDER BY Hora DESC puts the latest time first and TOP 1 keeps it. For
        /// records at 08:00, 13:00 and 15:30, the Orden of the 15:30 one is returned. Gives "" when
        /// there is none or on error.
        /// </summary>
        public static string ObtenerOrdenUltimoFichajeEntrada(string strFecha)
        {
            clsAccesoDatos objDatos = null;
            string strRetorno;
            string strResultado = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT TOP 1 Orden ";
                strSQL = strSQL + "FROM Horas WHERE TipoFichaje = 'E' AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparComillas(strFecha) + "','dd/MM/yyyy') ";
                strSQL = strSQL + "ORDER BY Hora DESC";
                objDatos.EjecutarSQL(strSQL);
                if (objDatos.DatosRetorno.HasRows)
                {
                    objDatos.DatosRetorno.Read();
                    strResultado = objDatos.DatosRetorno["Orden"].ToString();
                    objDatos.DatosRetorno.Close();
                    objDatos.Conexion.Close();
                    return strResultado;
                }
                objDatos.DatosRetorno.Close();
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                strRetorno = "";
            }
            return strRetorno;
        }

        /// <summary>
        /// Same search as ObtenerOrdenUltimoFichajeEntrada, restricted to records with TipoFichaje
        /// 'S'; "" when the day has none or an error is caught.
        /// </summary>
        public static string ObtenerOrdenUltimoFichajeSalida(string strFecha)
        {
            clsAccesoDatos objDatos = null;
            string strRetorno;
            string strResultado = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT TOP 1 Orden ";
                strSQL = strSQL + "FROM Horas WHERE TipoFichaje = 'S' AND IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparComillas(strFecha) + "','dd/MM/yyyy') ";
                strSQL = strSQL + "ORDER BY Hora DESC";
                objDatos.EjecutarSQL(strSQL);
                if (objDatos.DatosRetorno.HasRows)
                {
                    objDatos.DatosRetorno.Read();
                    strResultado = objDatos.DatosRetorno["Orden"].ToString();
                    objDatos.DatosRetorno.Close();
                    objDatos.Conexion.Close();
                    return strResultado;
                }
                objDatos.DatosRetorno.Close();
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                strRetorno = "";
            }
            return strRetorno;
        }

        /// <summary>
        /// Same search with no TipoFichaje filter, so the Orden of the day's latest record is
        /// returned whatever its type; "" when the day has no records or an error is caught.
        /// </summary>
        public static string ObtenerOrdenUltimoFichaje(string strFecha)
        {
            clsAccesoDatos objDatos = null;
            string strRetorno;
            string strResultado = "";
            try
            {
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL = "SELECT TOP 1 Orden ";
                strSQL = strSQL + "FROM Horas WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() + " AND Format(Fecha,'dd/MM/yyyy')=Format('" + EscaparComillas(strFecha) + "','dd/MM/yyyy') ";
                strSQL = strSQL + "ORDER BY Hora DESC";
                objDatos.EjecutarSQL(strSQL);
                if (objDatos.DatosRetorno.HasRows)
                {
                    objDatos.DatosRetorno.Read();
                    strResultado = objDatos.DatosRetorno["Orden"].ToString();
                    objDatos.DatosRetorno.Close();
                    objDatos.Conexion.Close();
                    return strResultado;
                }
                objDatos.DatosRetorno.Close();
                objDatos.Conexion.Close();
                return strResultado;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                if (objDatos != null) objDatos.Conexion.Close();
                strRetorno = "";
            }
            return strRetorno;
        }

        /// <summary>
        /// Fits a value inside a single-quoted SQL literal by doubling each single quote, so it''s
        /// is written for it's and the quote stays part of the value rather than ending the
        /// literal. Null becomes "", so a null argument is searched as an empty string instead of
        /// throwing.
        /// </summary>
        private static string EscaparComillas(string strTexto)
        {
            return strTexto == null ? "" : strTexto.Replace("'", "''");
        }
    }
}
