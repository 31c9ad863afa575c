using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net;
using JRO;
using Duty;

namespace Duty
{
    static partial class clsFunciones
    {
        #region Obtener los días no laborables de los recursos del usuario
        public static typJornada[] ObtenerJornadasUsuario()
        {
            clsAccesoDatos objAcceso = null;
            DataTable dtbDatos = new DataTable();
            // Sized for a leap year (366 days). Each row fills the next slot, so unused trailing
            // slots stay as default structs and callers must stop at a default date; a 367th row
            // would throw IndexOutOfRangeException.
            typJornada[] StDatos = new typJornada[366];
            string strSql;
            int intIndice;

            //Obtener las jornadas no laborables de la BD
            try
            {
                objAcceso = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                               System.Windows.Forms.Application.StartupPath + "\\BD\\",
                                               clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario,
                                               clsFunciones.gtypAccesoDatos.gstrContrasena);
                // The year and the user id are numbers, so concatenating them cannot break the
                // quoted SQL; only the current calendar year's days are read.
                strSql = "SELECT Dia, TipoDia, TipoJornada FROM Jornada WHERE Format(Dia,'yyyy') = " + DateTime.Now.Year.ToString() + " AND IdUsuario=" + gtypUsuarioActivo.gintIdUsuario.ToString();
                objAcceso.EjecutarSQL(strSql);
                // With no rows the method returns null, not an empty array, so callers must handle
                // both null and default-filled slots.
                if (objAcceso.DatosRetorno.HasRows)
                {
                    // DataTable.Load reads the whole reader, so the loop below works on memory and
                    // the reader can be closed first.
                    dtbDatos.Load(objAcceso.DatosRetorno);
                    objAcceso.DatosRetorno.Close();
                    intIndice = 0;
                    foreach (DataRow dtrDia in dtbDatos.Rows)
                    {
                        StDatos[intIndice].datFecha = Convert.ToDateTime(dtrDia["Dia"]);
                        StDatos[intIndice].strTipo = dtrDia["TipoDia"].ToString();
                        StDatos[intIndice].intTipoJornada = Convert.ToInt16(dtrDia["TipoJornada"]);
                        intIndice++;
                    }

                    // This return path closes the reader but never calls Conexion.Close, unlike
                    // the empty and error paths.
                    return (StDatos);
                }
                else
                {
                    objAcceso.Conexion.Close();
                    return (null);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // If the constructor threw, objAcceso is still null here and there is no
                // connection to close.
                if (objAcceso != null)
                {
                    objAcceso.Conexion.Close();
                }
                return (null);
            }
        }
        #endregion

        #region Tipo de jornada de un día en concreto
        /// <summary>
        /// strFecha must be in dd/MM/yyyy form to match the Format expression; both ref outputs are
        /// reset to empty so a missing day or an error leaves "" rather than stale values.
        /// </summary>
        public static void ObtenerTipoJornadaDia(string strFecha, int pintUsuario, ref string strTipoDia, ref string strTipoJornada)
        {
            clsAccesoDatos objAccesoDatos = null;
            DataTable dtbResultados = new DataTable();

            strTipoDia = "";
            strTipoJornada = "";
            try
            {
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                                    System.Windows.Forms.Application.StartupPath + "\\BD\\",
                                                    clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario,
                                                    clsFunciones.gtypAccesoDatos.gstrContrasena);
                // Single quotes are doubled so a date string cannot end the SQL literal; a null
                // date becomes an empty string and matches nothing.
                string strSql = "SELECT TipoDia, TipoJornada FROM Jornada WHERE Format(Dia,'dd/MM/yyyy') = '" + (strFecha ?? string.Empty).Replace("'", "''") + "' AND IdUsuario=" + pintUsuario.ToString();
                objAccesoDatos.EjecutarSQL(strSql);
                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    // Only the first matching row is read; if a user has duplicate entries for a
                    // day, the rest are ignored.
                    objAccesoDatos.DatosRetorno.Read();
                    strTipoDia = objAccesoDatos.DatosRetorno["TipoDia"].ToString();
                    strTipoJornada = objAccesoDatos.DatosRetorno["TipoJornada"].ToString();
                    objAccesoDatos.Conexion.Close();
                }
                else
                {
                    objAccesoDatos.Conexion.Close();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                // As above, a failure in the constructor leaves objAccesoDatos null, so there is
                // no connection to close.
                if (objAccesoDatos != null)
                {
                    objAccesoDatos.Conexion.Close();
                }

            }
        }
        #endregion

        #region Calendario laboral: días laborables de la semana y horas de cada tipo de jornada
        // Los días de la semana van de 1 (lunes) a 7 (domingo); 0 también es domingo, como en DayOfWeek.

        // Crea los días de la semana que le falten al usuario activo en Calendario: de lunes a viernes
        // laborables, sábado y domingo no.
        public static void CrearEntradaSemana()
        {
            CrearFilasUsuario("Calendario", "DiaSemana", "Laborable", new object[] { -1, -1, -1, -1, -1, 0, 0 });
        }

        // Crea los tipos de jornada (1 a 4) que le falten al usuario activo en TiposJornada: el 1 de
        // 8 horas y los demás sin horas.
        public static void CrearTiposJornada()
        {
            CrearFilasUsuario("TiposJornada", "TipoJornada", "Horas", new object[] { "08:00", "00:00", "00:00", "00:00" });
        }

        // Indica si el día de la semana es laborable para el usuario; no lo es si no tiene el día.
        public static bool ObtenerDiaSemanaLaborable(int pintDia, int pintUsuario)
        {
            List<object[]> lstDias = ConsultarFilas("SELECT Laborable FROM Calendario WHERE IdUsuario=? AND DiaSemana=?", pintUsuario, pintDia == 0 ? 7 : pintDia);
            return lstDias != null && lstDias.Count > 0 && !(lstDias[0][0] is DBNull) && Convert.ToBoolean(lstDias[0][0]);
        }

        // Marca el día de la semana del usuario activo como laborable (true) o no.
        public static void ModificarDiaSemanaFestivo(int pintDia, bool pbolLaborable)
        {
            SustituirFilaUsuario("Calendario", "DiaSemana", pintDia == 0 ? 7 : pintDia, "Laborable", pbolLaborable ? -1 : 0);
        }

        // Horas ("HH:mm") del tipo de jornada del usuario; exactamente "00:00" si no tiene.
        public static string ObtenerHorasTipoJornada(int pintTipo, int pintUsuario)
        {
            return Texto(Minutos(ConsultarTexto("SELECT Horas FROM TiposJornada WHERE IdUsuario=? AND TipoJornada=?", pintUsuario, pintTipo)) ?? 0);
        }

        // Graba las horas del tipo de jornada del usuario activo, como "HH:mm" (la máscara vacía es "00:00").
        public static void ModificarTipoJornada(int pintTipo, string pstrHoras)
        {
            SustituirFilaUsuario("TiposJornada", "TipoJornada", pintTipo, "Horas", Texto(Minutos(pstrHoras) ?? 0));
        }

        // Graba el tipo de día (L, V, F, N) y de jornada de una fecha del calendario del usuario activo,
        // sustituyendo el que tuviera.
        public static void AltaModificacionJornada(typJornada ptypJornada)
        {
            string strDia = ptypJornada.datFecha.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            if (EjecutarCambio("DELETE FROM Jornada WHERE IdUsuario=? AND Format(Dia,'dd/MM/yyyy')=?", gtypUsuarioActivo.gintIdUsuario, strDia))
                EjecutarCambio("INSERT INTO Jornada (Dia, TipoDia, TipoJornada, IdUsuario) VALUES (Format(?,'dd/MM/yyyy'), ?, ?, ?)", strDia, ptypJornada.strTipo, (int)ptypJornada.intTipoJornada, gtypUsuarioActivo.gintIdUsuario);
        }

        // Inserta las filas 1..n (columna strClave) que le falten al usuario activo en strTabla, cada
        // una con su valor inicial en strColumnaValor.
        private static void CrearFilasUsuario(string strTabla, string strClave, string strColumnaValor, object[] objValoresIniciales)
        {
            List<object[]> lstFilas = ConsultarFilas("SELECT " + strClave + " FROM " + strTabla + " WHERE IdUsuario=?", gtypUsuarioActivo.gintIdUsuario);
            if (lstFilas == null)
                return;
            for (int intClave = 1; intClave <= objValoresIniciales.Length; intClave++)
            {
                if (!lstFilas.Exists(objFila => Convert.ToInt32(objFila[0]) == intClave))
                    EjecutarCambio("INSERT INTO " + strTabla + " (IdUsuario, " + strClave + ", " + strColumnaValor + ") VALUES (?, ?, ?)", gtypUsuarioActivo.gintIdUsuario, intClave, objValoresIniciales[intClave - 1]);
            }
        }

        // Sustituye la fila (usuario activo, clave) de strTabla por otra con el valor dado.
        private static void SustituirFilaUsuario(string strTabla, string strClave, int pintClave, string strColumnaValor, object objValor)
        {
            if (EjecutarCambio("DELETE FROM " + strTabla + " WHERE IdUsuario=? AND " + strClave + "=?", gtypUsuarioActivo.gintIdUsuario, pintClave))
                EjecutarCambio("INSERT INTO " + strTabla + " (IdUsuario, " + strClave + ", " + strColumnaValor + ") VALUES (?, ?, ?)", gtypUsuarioActivo.gintIdUsuario, pintClave, objValor);
        }
        #endregion

        #region Calificación de una jornada
        // Calificación del día, de 0 a 100: la media de la presencia sobre la jornada, del tiempo
        // imputado sobre la presencia, del tiempo productivo sobre el imputado y, si hay tareas, de
        // cuánto se ajusta lo consumido por cada una (imputado más improductivo, en todas las fechas)
        // a su estimación (análisis más programación); más 5 puntos por recurso, hasta 10. Un día sin
        // presencia ni tiempo imputado vale 0. Nunca lanza excepciones.
        public static int EjecutarAnalisis(typDatosAnalisis ptypDatos)
        {
            try
            {
                int intJornada = ConvertirAMinutos(ptypDatos.DuracionJornada), intPresencia = ConvertirAMinutos(ptypDatos.PresenciaReal);
                int intImputado = ConvertirAMinutos(ptypDatos.TiempoImputado), intImproductivo = Math.Max(0, ConvertirAMinutos(ptypDatos.TiempoImproductivo));
                if (intPresencia <= 0 && intImputado <= 0)
                    return 0;

                List<double> lstCriterios = new List<double>();
                lstCriterios.Add(intJornada > 0 ? Math.Min(100, intPresencia * 100.0 / intJornada) : 100);
                lstCriterios.Add(intPresencia > 0 ? Math.Min(100, intImputado * 100.0 / intPresencia) : 0);
                lstCriterios.Add(intImputado > 0 ? 100 - Math.Min(100, intImproductivo * 100.0 / intImputado) : 0);
                if (ptypDatos.Tareas != null && ptypDatos.Tareas.Rows.Count > 0)
                {
                    double dblAjuste = 0;
                    foreach (DataRow dtrTarea in ptypDatos.Tareas.Rows)
                    {
                        string strIdTarea = dtrTarea["IdTarea"].ToString();
                        int intEstimado = ConvertirAMinutos(dtrTarea["HorasAnalisis"].ToString()) + ConvertirAMinutos(dtrTarea["HorasProgramacion"].ToString());
                        int intConsumido = ConvertirAMinutos(SumarTiempo(CalcularTiempoImputadoTarea(strIdTarea), CalcularTiempoImproductividadTarea(strIdTarea)));
                        dblAjuste += intEstimado <= 0 || intConsumido <= intEstimado ? 100 : Math.Max(0, 100 - (intConsumido - intEstimado) * 100.0 / intEstimado);
                    }
                    lstCriterios.Add(dblAjuste / ptypDatos.Tareas.Rows.Count);
                }

                double dblCalificacion = Math.Round(lstCriterios.Average(), MidpointRounding.AwayFromZero) + 5 * Math.Min(2, Math.Max(0, ptypDatos.TotalRecursos));
                return (int)Math.Max(0, Math.Min(100, dblCalificacion));
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        #region Conversión de imagene en formato binario a Texto
        //Descompone una imagen en formato binario en path+filename a una cadena de texto válida para usarse en una página HTML como origen de datos de una imagen
        //El contenido se devuelve siempre con el tipo PNG
        public static string ConvertImageFileToBase64HTML(string pstrFileName, string pstrPathFileName)
        {

            // An empty path is kept as is, so the file name is then resolved against the current
            // working directory.
            if (pstrPathFileName.Length > 0)
            {
                // Comprobar que el path finaliza con '\'
                pstrPathFileName = CheckPathEndsBackslash(pstrPathFileName);
            }

            // Comprobar que existe el archivo
            if (!File.Exists(pstrPathFileName + pstrFileName))
            {
                throw new ApplicationException(ObtenerTraduccion(74));
            }

            // Obtener el tamaño del archivo para dimensionar el array de bytes
            FileStream objFileStream = new FileStream(pstrPathFileName + pstrFileName, FileMode.Open, FileAccess.Read);
            // The buffer length comes from the stream length; files over int.MaxValue bytes would
            // overflow Convert.ToInt32 in the read below.
            byte[] arrBytes = new byte[objFileStream.Length];

            // Leer el archivo
            objFileStream.Read(arrBytes, 0, Convert.ToInt32(objFileStream.Length));
            // The read result is not checked, so a short read leaves trailing zero bytes in the
            // buffer.
            objFileStream.Close();

            // Devolver el código en Base64 formateado para usar en una página HTML
            return ("data:image/png;base64," + Convert.ToBase64String(arrBytes, Base64FormattingOptions.None));
        }

        /// <summary>
        /// An empty string is returned unchanged so it still means the current directory; for
        /// example, "C:\\Datos" becomes "C:\\Datos\\" and "C:\\Datos\\" stays as it is.
        /// </summary>
        public static string CheckPathEndsBackslash(string pstrPath)
        {
            // Comprobar que el path finaliza con '\'
            if (pstrPath != string.Empty && !pstrPath.EndsWith(@"\"))
            {
                pstrPath += @"\";
            }

            return (pstrPath);
        }

        /// <summary>
        /// Same rule as CheckPathEndsBackslash but for URL-style paths: "dir" becomes "dir/" and ""
        /// stays "".
        /// </summary>
        public static string CheckPathEndsSlash(string pstrPath)
        {
            // Comprobar que el path finaliza con '/'
            if (pstrPath != string.Empty && !pstrPath.EndsWith("/"))
            {
                pstrPath += "/";
            }

            return (pstrPath);
        }
        #endregion

        #region Funciones de descarga de archivos
        public static bool CheckInternetConnection()
        {
            // Determina si el sistema tiene una intrfaz de red activa.
            // NO indica si esta dispone de conexin a Internet ni la validez de cualquier otro proxy configurado en la mquina
            return NetworkInterface.GetIsNetworkAvailable();
        }

        public static void GetFileFromHttp(string pstrHttpDir, string pstrFilename, string pstrPathFilename)
        {
            // Descarga un archivo al path+filename de disco local desde la carpeta relativa del servidor http que se pasa como parámetro
            // pstrHttpDir en el formato 'www.xxxxx.<sufijo>'
            // Comprobar el prefijo de la URL, que debe ser 'http://'
            try
            {
                if (!pstrHttpDir.StartsWith("http://"))
                {
                    pstrHttpDir = "http://" + pstrHttpDir;
                }

                // Obtener el uso de un proxy si existe y el usuario activo tiene permisos
                WebProxy objWebProxyActive = GetWebProxyActive(pstrHttpDir);

                // Usar el objeto cliente web para la descarga del archivo
                WebClient objWebClient = new WebClient();
                // GetDefaultProxy returns an address-less proxy when none is configured, so the
                // client keeps its own default proxy in that case.
                if (objWebProxyActive.Address != null)
                {
                    objWebClient.Proxy = objWebProxyActive;
                }
                // The whole response is held in memory before it is written to disk.
                byte[] arrBytes = objWebClient.DownloadData(pstrHttpDir);
                objWebClient.Dispose();

                // Guardar el array completo en disco
                if (!SaveArrayBytesToFile(arrBytes, arrBytes.Length, pstrPathFilename, pstrFilename))
                {
                    throw new ApplicationException("Failed to save file");
                }
            }
            catch
            {
                // Every failure, including a save error, loses its original exception and becomes
                // this generic message.
                throw new ApplicationException("Failed to download file");
            }
        }

        private static WebProxy GetWebProxyActive(string pstrHttpTarget)
        {
            // Comprobar el prefijo de la URL, que debe ser 'http://'
            if (!pstrHttpTarget.StartsWith("http://"))
            {
                pstrHttpTarget = "http://" + pstrHttpTarget;
            }

            try
            {
                // Usar el Web Proxy para pasar nuestras credenciales de red al servidor de internet
                var objHttpTarget = new Uri(pstrHttpTarget);
                // The Uri above only validates the target string; the proxy is the machine default
                // regardless of the target.
                WebProxy objWebProxyLoc = WebProxy.GetDefaultProxy();
                objWebProxyLoc.Credentials = CredentialCache.DefaultNetworkCredentials;
                return (objWebProxyLoc);
            }
            catch
            {
                throw new ApplicationException("Failed to get proxy information");
            }
        }

        /// <summary>
        /// Returns false on a write failure, but throws if a non-empty path does not exist. The
        /// caller in this file treats false as a failed download.
        /// </summary>
        private static bool SaveArrayBytesToFile(byte[] parrBytes, int pintBytesLength, string pstrPath, string pstrFileName)
        {
            // Guardar el array de bytes completo
            if (pstrPath.Length > 0)
            {
                // Comprobar que el path existe
                if (!Directory.Exists(pstrPath))
                {
                    throw new ApplicationException("The path does not exist or is invalid");
                }
                pstrPath = CheckPathEndsBackslash(pstrPath);
            }

            // Crear y volcar el archivo al disco
            try
            {
                // FileMode.Create truncates any existing file, and FileShare.None blocks other
                // readers until Close.
                var objFS = new FileStream(pstrPath + pstrFileName, FileMode.Create, FileAccess.Write, FileShare.None);

                // Writes exactly pintBytesLength bytes one at a time; a length larger than the
                // array throws, and that is reported as false.
                for (int intContarBytes = 0; intContarBytes <= pintBytesLength - 1; intContarBytes++)
                {
                    objFS.WriteByte(parrBytes[intContarBytes]);
                }
                objFS.Flush();
                objFS.Close();
                return (true);
            }
            catch
            {
                return (false);
            }
        }
        #endregion

        #region Abrir en el escritorio
        public static void AbrirEnEscritorio(string pstrDireccion)
        {
            AbrirEnEscritorio(new System.Diagnostics.ProcessStartInfo(pstrDireccion));
        }

        /// <summary>
        /// Starts an address or a file as given. Where Process.Start can't hand it to the desktop
        /// (Mono on Linux), the same address or file goes to xdg-open.
        /// </summary>
        public static void AbrirEnEscritorio(System.Diagnostics.ProcessStartInfo pobjInicio)
        {
            try
            {
                System.Diagnostics.Process.Start(pobjInicio);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                System.Diagnostics.Process.Start("xdg-open", "\"" + pobjInicio.FileName.Replace('\\', Path.DirectorySeparatorChar) + "\"");
            }
        }
        #endregion

        #region GetExecutionPath
        public static string GetExecutionPath()
        {
            // Devolver el path debe está ejecutándose la aplicación actual
            var objUri = new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            // CodeBase is a file URI, so the path is unescaped, for example "%20" becomes a space,
            // before the directory is taken.
            string strPath = Uri.UnescapeDataString(objUri.Path);

            return (CheckPathEndsBackslash(Path.GetDirectoryName(strPath)));
        }
        #endregion

        #region Análisis informático datos jornada
        public struct typAnalisis
        {
            public int DiasLaborables;
            public int DiasVacaciones;
            public int DiasNoLaborables;
            public string HorasLaborables;
            public string HorasVacaciones;
            public string TiempoRealPresencia;
            public string TiempoRealImputado;
            public int CalificacionMasAlta;
            public int CalificacionMasBaja;
            public int CalificacionMedia;
            public int NumeroCalificaciones;
            public string TiempoTotalImprod;
            public double PorcentajeImprod;
            public string ListaErrores;
        }
        #endregion

        #region Datos de una jornada determinada
        public struct typDatosAnalisis
        {
            public string DuracionJornada;
            public string PresenciaReal;
            public string TiempoImputado;
            public string TiempoImproductivo;
            public int TotalRecursos;
            public DataTable Tareas;
        }
        #endregion

        #region Datos del usuario activo
        public struct typUsuarioActivo
        {
            public int gintIdUsuario;
            public string gstrUsuario;
            public string gstrNombre;
            public string gstrApellidos;
            public string gstrClave;
            public bool gbolAdmin;
            public bool gbolSuperUsuario;
        }
        #endregion

        #region Datos de la aplicación
        public struct typDatosAplicacion
        {
            public string gstrNombre;
            public string gstrVersion;
            public DateTime gdatFecha;
            public string gstrEmail;
        }
        #endregion

        #region Datos de la BD del programa
        public struct typAccesoDatos
        {
            public string gstrProveedor;
            public string gstrBaseDatos;
            public string gstrUsuario;
            public string gstrContrasena;
            public string gstrOrigenBD;
            public string gstrSistemaBD;
        }
        #endregion

        #region Estructura de los tipos de jornada por fecha
        /// <summary>
        /// One stored day per entry; default(typJornada) marks the unused slots in the array that
        /// ObtenerJornadasUsuario returns.
        /// </summary>
        public struct typJornada
        {
            public DateTime datFecha;
            public string strTipo;
            public short intTipoJornada;
        }
        #endregion
    }
}
