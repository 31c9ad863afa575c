/*
 * Reads and writes each user's daily journal: the day entry, the per-task details, the
 * improductive time for the day and per task, the clock entries, the mail texts, and the creation
 * date of a task. Each database method builds its own clsAccesoDatos from the shared
 * gtypAccesoDatos settings and the BD folder under the start path. It then runs SQL assembled by
 * string concatenation, reads DatosRetorno where a result is needed, and closes the connection.
 * String inputs are quote-escaped before they go into literals, most statements are limited to
 * gtypUsuarioActivo.gintIdUsuario, and day matching formats both sides as dd/MM/yyyy. Errors
 * inside the try blocks are shown in a message box titled with the product name and version and
 * are not rethrown, so callers see a neutral result; PrevisualizarDatosDia and the two notice
 * loaders combine the other readers into display text.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Duty
{
    static partial class clsFunciones
    {
        /// <summary>
        /// Doubles every single quote so the value stays inside a '...' SQL literal, for example
        /// it's becomes it''s. A null input comes back as null, and concatenating null into the SQL
        /// string gives an empty literal ''.
        /// </summary>
        private static string EscaparSQL(string strTexto)
        {
            if(strTexto==null)
            {
                return null;
            }
            return strTexto.Replace("'","''");
        }

        /// <summary>
        /// Returns the newest Fecha from HistTareas for this task with IdEstado 1, joined to
        /// Estados rows in the active language. DateTime.MinValue comes back when nothing matches
        /// or any step fails, so callers must read that value as "no date found".
        /// </summary>
        public static DateTime ObtenerFechaCreacionTarea(string strIdTarea) 
        {
            DataTable tbl=new DataTable();
            clsAccesoDatos objAccesoDatos=null;
            // new DateTime(1,1,1) equals DateTime.MinValue and is the "not found" result for every
            // exit path.
            DateTime datFecha=new DateTime(1,1,1);

            try
            {                
                 strIdTarea=EscaparSQL(strIdTarea);
                 // The active language code is concatenated into the query like the task id, so it
                 // gets the same quote doubling.
                 string strIdioma=EscaparSQL(gstrIdiomaActivo);
                 objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);
                 
                 // ORDER BY Fecha DESC puts the newest matching row first, so the single Read
                 // below picks up the latest date; the Idioma filter limits the Estados side of
                 // the join to the active language.
                 string strSQL="SELECT Fecha FROM HistTareas, Estados WHERE HistTareas.IdEstado=Estados.IdEstado AND Estados.Idioma = '" + strIdioma + "'" + " AND HistTareas.IdTarea='" + strIdTarea + "' AND HistTareas.IdEstado = 1 ORDER BY Fecha DESC";
                 objAccesoDatos.EjecutarSQL(strSQL);

                 // Read moves onto the first row; HasRows then says whether the result had any row
                 // at all, so the column is read only when a row exists.
                 objAccesoDatos.DatosRetorno.Read ();
                 if(objAccesoDatos.DatosRetorno.HasRows )
                 {
                    // A DBNull Fecha makes Convert.ToDateTime throw, which goes to the catch and
                    // returns the MinValue sentinel.
                    datFecha = Convert.ToDateTime(objAccesoDatos.DatosRetorno["Fecha"]);                    
                    objAccesoDatos.Conexion.Close();
                    return datFecha;                   
                 }

                objAccesoDatos.Conexion.Close();
                return datFecha;

            }
            catch(Exception ex)
            {                
                // The failure is reported to the user and swallowed, so to the caller it looks the
                // same as a task with no matching history.
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return datFecha;                   
            }
           
        }
        /// <summary>
        /// True when the active user has a Diario row whose Fecha formats to the same dd/MM/yyyy
        /// text as strFecha. Formatting both sides compares only the calendar day, so a time part
        /// on the stored value does not matter.
        /// </summary>
        public static bool ExisteInformacionDia(string strFecha)
        {         
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                strFecha=EscaparSQL(strFecha);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                // IdUsuario is numeric and goes in unquoted; the string date goes through the same
                // Format call as the column so both sides compare as text.
                string strSQL="SELECT IdUsuario, Fecha FROM Diario WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();
                objAccesoDatos.EjecutarSQL(strSQL);
                        
                objAccesoDatos.DatosRetorno.Read ();
                // Only the existence of a row matters here; no column is read from it.
                if(objAccesoDatos.DatosRetorno.HasRows==true)
                {
                    objAccesoDatos.Conexion.Close();
                    return true;
                }

                objAccesoDatos.Conexion.Close();
                return false;

            }
            catch(Exception ex)
            {                
                // On any error the answer is false, so a failed lookup cannot be told apart from a
                // day with no entry.
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return false;
            }
                        
        }
        /// <summary>
        /// Same day check as the overload above, but for the user id passed in instead of the
        /// active user.
        /// </summary>
        public static bool ExisteInformacionDia(string strFecha, int pintUsuario)
        {
                  
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                strFecha=EscaparSQL(strFecha);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                string strSQL="SELECT IdUsuario, Fecha FROM Diario WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + pintUsuario.ToString();
                objAccesoDatos.EjecutarSQL(strSQL);
                        
                objAccesoDatos.DatosRetorno.Read ();
                if(objAccesoDatos.DatosRetorno.HasRows==true)
                {
                    objAccesoDatos.Conexion.Close();
                    return true;
                }

                objAccesoDatos.Conexion.Close();
                return false;

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return false;
            }
                        
        }
        /// <summary>
        /// Checks whether Detalle has a row for this task, day and active user. This is the same
        /// key that CrearEntradaTareaDiario inserts and GrabarTextoDiarioTarea updates.
        /// </summary>
        public static bool ExisteInformacionDiaTarea(string strIdTarea, string strFecha)
        {                   
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                strIdTarea=EscaparSQL(strIdTarea);
                strFecha=EscaparSQL(strFecha);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                // The task id is a quoted text literal, unlike the numeric IdUsuario.
                string strSQL="SELECT IdTarea FROM Detalle WHERE IdTarea='" + strIdTarea + "' AND Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();
                objAccesoDatos.EjecutarSQL(strSQL);
                      
                objAccesoDatos.DatosRetorno.Read ();
                if(objAccesoDatos.DatosRetorno.HasRows==true)
                {
                    // This method closes the reader before the connection on both result paths.
                    objAccesoDatos.DatosRetorno.Close();
                    objAccesoDatos.Conexion.Close();
                    return true;
                }

                objAccesoDatos.DatosRetorno.Close();
                objAccesoDatos.Conexion.Close();
                return false;  
                         
            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return false;
            }
                        
        }
        /// <summary>
        /// Same existence test as ExisteInformacionDiaTarea, but against ImprodTarea, keyed by
        /// task, formatted day and active user.
        /// </summary>
        public static bool ExisteInformacionImprodDiaTarea(string strIdTarea, string strFecha)
        {                   
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                strIdTarea=EscaparSQL(strIdTarea);
                strFecha=EscaparSQL(strFecha);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                string strSQL="SELECT IdTarea FROM ImprodTarea WHERE IdTarea='" + strIdTarea + "' AND Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();
                objAccesoDatos.EjecutarSQL(strSQL);
                      
                // As in the other checks, HasRows decides the result and no column is read.
                objAccesoDatos.DatosRetorno.Read ();
                if(objAccesoDatos.DatosRetorno.HasRows==true)
                {                    
                    objAccesoDatos.Conexion.Close();
                    return true;
                }
                
                objAccesoDatos.Conexion.Close();
                return false;                           
            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
                return false;
            }
                        
        }

        /// <summary>
        /// Inserts a bare Diario row for the day and active user, leaving the description and time
        /// to GrabarTextoDiario. Nothing here checks for an existing row; ExisteInformacionDia is
        /// the matching check.
        /// </summary>
        public static void CrearEntradaDiario(string strFecha)
        {          
            DataTable tbl=new DataTable();
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                strFecha=EscaparSQL(strFecha);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                // Fecha receives the Format expression on the supplied string, the same expression
                // the lookups compare against.
                string strSQL="INSERT INTO Diario (Fecha,IdUsuario) VALUES (Format('" + strFecha + "','dd/MM/yyyy')," +gtypUsuarioActivo.gintIdUsuario.ToString().Trim() + ")";
                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
                        
        }
        /// <summary>
        /// Adds the Detalle row for a task on a day, which GrabarTextoDiarioTarea later fills. No
        /// existence check is made here.
        /// </summary>
        public static void CrearEntradaTareaDiario(string strIdTarea, string strFecha)
        {          
            DataTable tbl=new DataTable();
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                strIdTarea=EscaparSQL(strIdTarea);
                strFecha=EscaparSQL(strFecha);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                // Task id is quoted text, the day goes through Format, and the user id is numeric
                // and trimmed.
                string strSQL="INSERT INTO Detalle (IdTarea,Fecha,IdUsuario) VALUES ('" + strIdTarea + "',Format('" + strFecha + "','dd/MM/yyyy')," + gtypUsuarioActivo.gintIdUsuario.ToString().Trim() + ")";
                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
                        
        }
        /// <summary>
        /// Adds the ImprodTarea row for a task on a day, which GrabarTextoImprodDiarioTarea later
        /// fills.
        /// </summary>
        public static void CrearEntradaImprodTareaDiario(string strIdTarea, string strFecha)
        {          
            DataTable tbl=new DataTable();
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                strIdTarea=EscaparSQL(strIdTarea);
                strFecha=EscaparSQL(strFecha);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                string strSQL="INSERT INTO ImprodTarea (IdTarea,Fecha,IdUsuario) VALUES ('" + strIdTarea + "',Format('" + strFecha + "','dd/MM/yyyy')," + gtypUsuarioActivo.gintIdUsuario.ToString().Trim() + ")";
                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
                        
        }
        /// <summary>
        /// Appends a Horas entry for the active user's day and numbers it one past the day's
        /// current count. With three entries already counted, Orden becomes 4.
        /// </summary>
        public static void CrearEntradaFichajeDiario(string strFecha, string strDescHora, string strHora, string strTipoFichaje)
        {          
            DataTable tbl=new DataTable();
            clsAccesoDatos objAccesoDatos=null;
            string strSQL;
            int intOrden;
            // The count is taken before the try and with the unescaped date. An exception from
            // ObtenerTotalFichajesDia therefore reaches the caller instead of the message box
            // below.
            intOrden=ObtenerTotalFichajesDia(strFecha) + 1;

            try
            {
                strFecha=EscaparSQL(strFecha);
                strDescHora=EscaparSQL(strDescHora);
                strHora=EscaparSQL(strHora);
                strTipoFichaje=EscaparSQL(strTipoFichaje);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                // TipoFichaje, Hora and Descripcion go in as quoted text; Orden is inserted as a
                // number.
                strSQL="INSERT INTO Horas (Fecha, IdUsuario, TipoFichaje, Hora, Descripcion, Orden) VALUES (Format('" + strFecha + "','dd/MM/yyyy')," + gtypUsuarioActivo.gintIdUsuario.ToString().Trim() + ",'" + strTipoFichaje + "','" + strHora + "','" + strDescHora + "'," + intOrden.ToString().Trim() + ")";
                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
                        
        }
      
        /// <summary>
        /// Sets DescDiario and Tiempo on the day's Diario row for the active user. If
        /// CrearEntradaDiario has not created that row, the UPDATE matches nothing and nothing is
        /// saved, with no error.
        /// </summary>
        public static void GrabarTextoDiario (string strFecha, string strDescDiario,string strTiempo)
        {
            DataTable tbl=new DataTable();
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                // The description is escaped inline instead of through EscaparSQL, so a null
                // description throws here and ends in the message box. A null date or time instead
                // becomes an empty literal.
                strDescDiario=strDescDiario.Replace("'","''");
                strFecha=EscaparSQL(strFecha);
                strTiempo=EscaparSQL(strTiempo);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                // The WHERE clause uses the same day-and-user match as ExisteInformacionDia, so it
                // updates whichever rows that check would find.
                string strSQL="UPDATE Diario SET DescDiario='" + strDescDiario + "', Tiempo='" + strTiempo + "' WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();
                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if(objAccesoDatos!=null)
                {
                    objAccesoDatos.Conexion.Close();
                }
            }
                        
        }
        /// <summary>
        /// Writes the detail text and time for one task on one day of the active user. It needs the
        /// row from CrearEntradaTareaDiario and silently changes nothing without it.
        /// </summary>
        public static void GrabarTextoDiarioTarea (string strIdTarea, string strFecha, string strDescDetalle,string strTiempo)
        {          
            DataTable tbl=new DataTable();
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                // Inline escaping as in GrabarTextoDiario: a null detail text throws and ends in
                // the catch.
                strDescDetalle=strDescDetalle.Replace("'","''");
                strIdTarea=EscaparSQL(strIdTarea);
                strFecha=EscaparSQL(strFecha);
                strTiempo=EscaparSQL(strTiempo);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                // Key is task id, formatted day and user, matching ExisteInformacionDiaTarea.
                string strSQL="UPDATE Detalle SET DescDetalle='" + strDescDetalle + "', Tiempo='" + strTiempo + "' WHERE IdTarea='" + strIdTarea + "' AND Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();

                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
                        
        }
        /// <summary>
        /// Writes the improductive text and time for one task on one day, updating the row made by
        /// CrearEntradaImprodTareaDiario.
        /// </summary>
        public static void GrabarTextoImprodDiarioTarea (string strIdTarea, string strFecha, string strDescImprod,string strTiempo)
        {          
            DataTable tbl=new DataTable();
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                // A null improductive text throws here and lands in the catch before any SQL runs.
                strDescImprod=strDescImprod.Replace("'","''");
                strIdTarea=EscaparSQL(strIdTarea);
                strFecha=EscaparSQL(strFecha);
                strTiempo=EscaparSQL(strTiempo);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                string strSQL="UPDATE ImprodTarea SET DescImprod='" + strDescImprod + "', Tiempo='" + strTiempo + "' WHERE IdTarea='" + strIdTarea + "' AND Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();

                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
                        
        }    
        /// <summary>
        /// Replaces the text and subject of a Correos row by numeric id. The match is also limited
        /// to the active user, so a row with that id owned by someone else is left untouched.
        /// </summary>
        public static void GrabarTextoDiarioCorreo(int intIdCorreo, string strDescCorreo, string strAsunto)
        {          
            DataTable tbl=new DataTable();
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                // Both texts are escaped inline, so either one being null ends in the catch; the
                // id is an int and needs no quoting.
                strDescCorreo=strDescCorreo.Replace("'","''");
                strAsunto=strAsunto.Replace("'","''");
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                string strSQL="UPDATE Correos SET Texto='" + strDescCorreo + "', Asunto='" + strAsunto + "' WHERE IdCorreo=" + intIdCorreo.ToString().Trim() + " AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();

                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
                        
        }
  
        /// <summary>
        /// Loads the active user's Improductivas description and time for the day into the two ref
        /// strings, trimmed. Both are set to empty when no row exists or on error, so the caller
        /// never keeps leftover values.
        /// </summary>
        public static void CargarImproductividad(string strFecha, ref string strDescImprod,ref string strTiempo)
        {                   
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                strFecha=EscaparSQL(strFecha);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                string strSQL="SELECT DescImproductiva, Tiempo FROM Improductivas WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();
                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.DatosRetorno.Read ();

                if(objAccesoDatos.DatosRetorno.HasRows==true)
                {
                    // ToString turns a DBNull column into an empty string before the trim, so null
                    // fields also come back empty.
                    strDescImprod=objAccesoDatos.DatosRetorno["DescImproductiva"].ToString().Trim();
                    strTiempo=objAccesoDatos.DatosRetorno["Tiempo"].ToString().Trim();
                }
                else
                {
                    strDescImprod="";
                    strTiempo="";
                }

                // The reader is closed before the connection.
                objAccesoDatos.DatosRetorno.Close();
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                // Clearing in the catch covers a failure after one field was already filled.
                strDescImprod="";
                strTiempo="";
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
                        
        }
        /// <summary>
        /// Saves the active user's improductive text and time for a day as an upsert. A SELECT on
        /// day and user decides between UPDATE and INSERT, so saving the same day again rewrites
        /// that row rather than adding another.
        /// </summary>
        public static void GrabarImproductividad (string strFecha, string strDescImprod,string strTiempo)
        {          
            DataTable tbl=new DataTable();
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                strFecha=EscaparSQL(strFecha);
                strTiempo=EscaparSQL(strTiempo);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                // Only the presence of a row matters; the Tiempo value selected here is not read.
                string strSQL="SELECT Tiempo FROM Improductivas WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();
                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.DatosRetorno.Read();
                // Escaping happens after the SELECT because only the write statements use the
                // text; a null text throws here, so nothing is written.
                strDescImprod=strDescImprod.Replace("'","''");
                if(objAccesoDatos.DatosRetorno.HasRows==true)
                {
                    //Existe el valor -> Se hace un UPDATE                    
                    strSQL="UPDATE Improductivas SET DescImproductiva='" + strDescImprod + "', Tiempo='" + strTiempo + "' WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();
                    // The same access object that ran the check runs this statement.
                    objAccesoDatos.EjecutarSQL(strSQL);
                }
                else
                {
                    //No Existe el valor -> Se hace un INSERT
                    strSQL="INSERT INTO Improductivas (Fecha, IdUsuario, DescImproductiva, Tiempo) VALUES (Format('" + strFecha + "','dd/MM/yyyy')," + gtypUsuarioActivo.gintIdUsuario.ToString() + ",'" + strDescImprod + "', '" + strTiempo + "')";
                    // The INSERT stores the formatted day, so later lookups with the same day
                    // string find this row.
                    objAccesoDatos.EjecutarSQL(strSQL);
                }

                // One Close covers both branches.
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
                        
        }

        /// <summary>
        /// Loads the active user's Diario description and time for the day into the ref strings.
        /// They are cleared before the try, so a missing row or a failure leaves both empty.
        /// </summary>
        public static void CargarTextoDiario(string strFecha, ref string strDescDiario,ref string strTiempo)
        {
            strDescDiario="";
            strTiempo="";
            clsAccesoDatos objAccesoDatos=null;
                    
            try
            {
                strFecha=EscaparSQL(strFecha);
                objAccesoDatos=new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor,clsFunciones.gtypAccesoDatos.gstrBaseDatos,Application.StartupPath + @"\BD\",clsFunciones.gtypAccesoDatos.gstrSistemaBD,clsFunciones.gtypAccesoDatos.gstrUsuario,clsFunciones.gtypAccesoDatos.gstrContrasena);                              
                string strSQL="SELECT DescDiario, Tiempo FROM Diario WHERE Format(Fecha,'dd/MM/yyyy')=Format('" + strFecha + "','dd/MM/yyyy') AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();
                objAccesoDatos.EjecutarSQL(strSQL);                        
                objAccesoDatos.DatosRetorno.Read ();

                if(objAccesoDatos.DatosRetorno.HasRows==true)
                {
                    // ToString makes a DBNull column an empty string, so the preview's length
                    // checks treat it as no text.
                    strDescDiario=objAccesoDatos.DatosRetorno["DescDiario"].ToString().Trim();
                    strTiempo=objAccesoDatos.DatosRetorno["Tiempo"].ToString().Trim();
                }

                objAccesoDatos.DatosRetorno.Close();
                objAccesoDatos.Conexion.Close();

            }
            catch(Exception ex)
            {                
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                if (objAccesoDatos != null) objAccesoDatos.Conexion.Close();
            }
                        
        }
        /// <summary>
        /// Builds the plain-text preview of a day for the active user. It holds a header, the day's
        /// journal text, the day-level improductive text, then for each task its description, id,
        /// time, detail text and first task-level improductive entry. Labels come from
        /// ObtenerTraduccion by number, and sections without text are omitted.
        /// </summary>
        public static string PrevisualizarDatosDia(string strFecha)
        {
            string strPrevisualizar="";
            string strDescDiario="";
            string strDescImprod="";
            string strTiempoImprod="";
            string strTiempoDia="";
            string strTiempoDetalle="";
            string strTiempoImprodTarea="";
          
            try
            {       
                strPrevisualizar = strPrevisualizar + "*** " + ObtenerTraduccion(180) + " ****\n\n";

                // CargarTextoDiario and CargarImproductividad handle their own errors and return
                // empty strings. A failure in one shows its own message box, and the preview goes
                // on without that section.
                CargarTextoDiario(strFecha, ref strDescDiario, ref strTiempoDia);
                if(strDescDiario.Trim().Length>0)
                {
                    strTiempoDetalle="";
                    // A time of exactly ":" counts as no time and drops the "(tiempo ...)" part;
                    // any other value, such as 02:15, gives "(tiempo 02:15)".
                    if(strTiempoDia.Trim() != ":")
                    {
                        strTiempoDetalle="(tiempo " + strTiempoDia.Trim() + ")";
                    }

                    // The journal section starts with "-- ", while the improductive section below
                    // starts directly with its label.
                    strPrevisualizar = strPrevisualizar + "-- " + ObtenerTraduccion(201) + " " + strTiempoDetalle + ": " + strDescDiario + "\n\n";
                }

                CargarImproductividad(strFecha, ref strDescImprod, ref strTiempoImprod);
                if(strDescImprod.Trim().Length>0)
                {
                    strTiempoDetalle="";
                    if(strTiempoImprod.Trim()!= ":")
                    {
                        strTiempoDetalle="(tiempo " + strTiempoImprod.Trim() + ")";
                    }

                    strPrevisualizar =strPrevisualizar + ObtenerTraduccion(203) + " " + strTiempoDetalle + ": " + strDescImprod + "\n\n";
                }
                
                // The task list is requested for gintIdUsuario, the same user the loaders above
                // read.
                DataTable tblTareasDia = ObtenerTareasDeUnDia(strFecha, gtypUsuarioActivo.gintIdUsuario);               
               
                // With no tasks, the task header is not written at all.
                if(tblTareasDia.Rows.Count>0)
                {
                    strPrevisualizar = strPrevisualizar + "*** " + ObtenerTraduccion(217) + " ****\n\n";                
                    foreach(DataRow drwTareas in tblTareasDia.Rows)
                    {                       
                        // ObtenerDescripcionTarea runs once per task row to turn the id into its
                        // description.
                        strPrevisualizar = strPrevisualizar + ObtenerTraduccion(159) + ": " + ObtenerDescripcionTarea(drwTareas["IDTarea"].ToString().Trim()) + "\n\n";
                        strPrevisualizar = strPrevisualizar + "-- " + ObtenerTraduccion(187) + ": " + drwTareas["IDTarea"].ToString().Trim() + " -- " + ObtenerTraduccion(218) + ": " + drwTareas["Tiempo"].ToString().Trim() + "\n\n";
                        strPrevisualizar = strPrevisualizar + drwTareas["DescDetalle"].ToString().Trim() + "\n\n";                        

                        // Only the first improductive row of the task is shown, and its time
                        // follows the same ":" rule as the day-level sections.
                        DataTable tblImprodTarea = ObtenerImproductividadporTareayDia(strFecha, drwTareas["IDTarea"].ToString().Trim());                       
                        if(tblImprodTarea.Rows.Count>0)
                        {
                            strTiempoImprodTarea="";
                            if(tblImprodTarea.Rows[0]["Tiempo"].ToString().Trim()!=":")
                            {
                                strTiempoImprodTarea="(tiempo " + tblImprodTarea.Rows[0]["Tiempo"].ToString().Trim() + ")";
                            }
                            strPrevisualizar = strPrevisualizar + ObtenerTraduccion(219) + " " + strTiempoImprodTarea + ": ";
                            strPrevisualizar = strPrevisualizar + tblImprodTarea.Rows[0]["DescImprod"].ToString().Trim() + "\n\n";
                        }
                    }                   
                }
                return strPrevisualizar;                

            }
            catch(Exception ex)
            {                
                // Any exception discards the text built so far and returns an empty string.
                MessageBox.Show ( ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion,MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);                
                return "";
            }
                       
        }
        /// <summary>
        /// Lists the rows from ObtenerAvisosCaducados for the given user, one line each:
        /// FechaLimite as dd/MM/yyyy, " -- ", then the trimmed TextoAviso, ending in CRLF. An empty
        /// table gives an empty string.
        /// </summary>
        public static string CargarAvisosCaducados(int pintIdUsuario)
        {
            string strAvisos = "";
            DataTable tblAvisosCaducados;
            try
            {
                tblAvisosCaducados = ObtenerAvisosCaducados(pintIdUsuario);
                if (tblAvisosCaducados.Rows.Count > 0)
                {
                    foreach (DataRow drwAvisos in tblAvisosCaducados.Rows)
                    {
                        // A null FechaLimite makes Convert.ToDateTime throw; the catch then
                        // returns an empty string and drops lines already built.
                        strAvisos += Convert.ToDateTime(drwAvisos["FechaLimite"]).ToString("dd/MM/yyyy");
                        strAvisos += " -- ";
                        strAvisos += drwAvisos["TextoAviso"].ToString().Trim() + "\r\n";
                    }
                }
                return strAvisos;
            }
            catch (Exception ex)
            {
                // As in the other methods, the error is shown and swallowed; callers see empty
                // text.
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return "";
            }
        }
        /// <summary>
        /// Same line layout as CargarAvisosCaducados, but for the rows ObtenerAvisosSinCaducar
        /// returns for the given user.
        /// </summary>
        public static string CargarAvisosSinCaducar(int pintIdUsuario)
        {
            string strAvisos = "";
            DataTable tblAvisosSinCaducar;
            try
            {
                tblAvisosSinCaducar = ObtenerAvisosSinCaducar(pintIdUsuario);
                if (tblAvisosSinCaducar.Rows.Count > 0)
                {
                    foreach (DataRow drwAvisos in tblAvisosSinCaducar.Rows)
                    {
                        // A null FechaLimite here also throws, so the whole list comes back empty
                        // rather than partial.
                        strAvisos += Convert.ToDateTime(drwAvisos["FechaLimite"]).ToString("dd/MM/yyyy");
                        strAvisos += " -- ";
                        strAvisos += drwAvisos["TextoAviso"].ToString().Trim() + "\r\n";
                    }
                }
                return strAvisos;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return "";
            }
        }       
    }   
}
