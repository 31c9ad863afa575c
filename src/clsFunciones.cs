/*
 * Holds the program's shared settings in static fields and offers helpers used across screens:
 * arithmetic on "HH:mm" times, checks on typed hours and dates, and small counts read from the
 * database. Every time helper goes through Minutos, which turns text into signed minutes, and
 * Texto, which writes minutes back as text. "#####" marks a result that could not be worked out.
 * ConsultarFilas and EjecutarCambio open a new clsAccesoDatos from gtypAccesoDatos on each call,
 * so EstablecerDatosAplicacion has to run before them. ComprobacionesIniciales prepares tables and
 * fixed rows, among them the help rows that CrearAyudas deletes and writes again each time it
 * runs.
 */
using JRO;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;


namespace Duty
{
	internal static partial class clsFunciones
	{
		// Datos globales de la aplicación: acceso a la base de datos, usuario activo,
		// datos del programa, idioma activo y si el acceso del usuario fue correcto.
		public static typAccesoDatos gtypAccesoDatos;
		/// <summary>
		/// Only its gintIdUsuario is read in this class, as the user filter of
		/// ObtenerTotalFichajesDia, so it must hold the logged-in user before that count is asked
		/// for.
		/// </summary>
		public static typUsuarioActivo gtypUsuarioActivo;
		/// <summary>
		/// Filled by EstablecerDatosAplicacion; its gstrVersion is added after
		/// Application.ProductName in the title of every error box this class shows.
		/// </summary>
		public static typDatosAplicacion gtypDatosAplicacion;
		/// <summary>
		/// Starts as "es" and EstablecerDatosAplicacion sets "es" again; the help rows CrearAyudas
		/// writes use the same two codes, "es" and "en", in their Idioma column.
		/// </summary>
		public static string gstrIdiomaActivo = "es";
		public static bool gbolEstadoMenus;

		/// <summary>
		/// Fills the shared structures with fixed values. ConsultarFilas and EjecutarCambio build
		/// their connection from gtypAccesoDatos, so this has to run before either of them is
		/// called.
		/// </summary>
		public static void EstablecerDatosAplicacion()
		{
			// Of these four values, only gstrVersion is read in this class, in the title of each
			// error box.
			gtypDatosAplicacion.gstrNombre = "Duty";
			gtypDatosAplicacion.gstrVersion = "3.0";
			gtypDatosAplicacion.gdatFecha = new DateTime(2011, 1, 1);
			gtypDatosAplicacion.gstrEmail = "info@author-site.example";

			// Provider, file name, folder, system type, user and password are the six values that
			// the query helpers hand, in this order, to the clsAccesoDatos constructor.
			gtypAccesoDatos.gstrProveedor = "Microsoft.Jet.OLEDB.4.0";
			gtypAccesoDatos.gstrBaseDatos = "Duty.bld";
			// Application.StartupPath has no trailing separator, so both backslashes are added
			// here; the result is a BD subfolder of the folder the program started from.
			gtypAccesoDatos.gstrOrigenBD = Application.StartupPath + "\\BD\\";
			gtypAccesoDatos.gstrSistemaBD = "Access";
			gtypAccesoDatos.gstrUsuario = "admin";
			gtypAccesoDatos.gstrContrasena = "DB_PASSWORD";

			// The language is reset on every call, so a language chosen earlier is replaced if
			// this method runs again.
			gstrIdiomaActivo = "es";
		}

		// Crea o actualiza las tablas, campos y datos fijos de la base de datos al arrancar.
		public static void ComprobacionesIniciales()
		{
			// Each step runs on every call, and CrearAyudas empties the Ayuda table and writes it
			// again each time, so any change made to those rows by hand does not survive the next
			// call.
			CrearTablaJornada();
			CrearTablaEstados();
			CrearEstados();
			CrearTablas();
			CrearCampoHorasAnalisis();
			CrearCampos();
			CrearCampoIdiomaAyudas();
			// CrearAyudas puts a value in Ayuda.Idioma in every row it inserts, so that column
			// must exist by the time this line runs; otherwise the first insert fails, the error
			// box appears and the emptied table stays without help rows.
			CrearAyudas();
			CrearIdiomas();
		}

		// Minutos de un tiempo "HH:mm" (horas de más de dos cifras, "-" delante si es negativo,
		// ":ss" final ignorado); vacío, ":" o "#####" valen 0 y null si el texto no es un tiempo.
		private static int? Minutos(string pstrTiempo)
		{
			// Spaces are removed everywhere, not only at the ends, so " 8 : 15 " reads as 8*60+15
			// = 495; a null input is handled as an empty one.
			string strTiempo = (pstrTiempo ?? "").Replace(" ", "");
			// Empty masks and the "#####" marker count as zero here; MinutosCalculables is the
			// variant that turns "#####" into null instead.
			if (strTiempo == "" || strTiempo == ":" || strTiempo == "#####")
				return 0;
			// The sign is read once and then every leading '-' is stripped, so "-01:30" and
			// "--01:30" both become 90 minutes made negative, -90.
			bool bolNegativo = strTiempo.StartsWith("-");
			// Splitting on ':' can give a third part, which is ignored: "08:15:30" splits into 8,
			// 15 and 30 and yields 495, so seconds are dropped, not rounded.
			string[] strPartes = strTiempo.TrimStart('-').Split(':');
			int intHoras, intMinutos;
			// An empty side counts as 0, so ":30" is 30 and "8:" is 480. Fewer than two parts
			// ("815"), text int.TryParse rejects or that overflows an int, a negative part
			// ("8:-5") or minutes above 59 ("8:60") give null. Hours have no upper limit, so
			// "100:00" is 6000.
			if (strPartes.Length < 2 || !int.TryParse(strPartes[0] == "" ? "0" : strPartes[0], out intHoras) || !int.TryParse(strPartes[1] == "" ? "0" : strPartes[1], out intMinutos) || intHoras < 0 || intMinutos < 0 || intMinutos > 59)
				return null;
			// Worked example: "-2:05" gives 2*60+5 = 125, returned as -125.
			return (bolNegativo ? -1 : 1) * (intHoras * 60 + intMinutos);
		}

		// Texto "HH:mm" de unos minutos, con "-" delante si son negativos.
		private static string Texto(int pintMinutos)
		{
			// Hours and minutes come from the absolute value so the sign is written once in front:
			// -90 gives "-01:30", 425 gives "07:05", and 6000 gives "100:00", because "00" pads to
			// two digits without cutting longer numbers. Zero gives "00:00", never "-00:00".
			return (pintMinutos < 0 ? "-" : "") + (Math.Abs(pintMinutos) / 60).ToString("00") + ":" + (Math.Abs(pintMinutos) % 60).ToString("00");
		}

		/// <summary>
		/// Adds two durations in minutes; text that is not a time counts as 0 instead of stopping
		/// the sum. "07:30" plus "01:45" is 450+105 = 555, "09:15", and "abc" plus "01:00" is
		/// "01:00". The sum can pass 24 hours or be negative, since Texto writes it as a duration.
		/// </summary>
		public static string SumarTiempo(string strTiempo1, string strTiempo2)
		{
			return Texto((Minutos(strTiempo1) ?? 0) + (Minutos(strTiempo2) ?? 0));
		}

		// Minutos de un tiempo que se puede calcular: null si es "#####" o no es un tiempo.
		private static int? MinutosCalculables(string pstrTiempo)
		{
			// The Trim only serves this comparison; Minutos removes spaces itself, so padded times
			// still parse. Empty text is not turned into null here and still yields 0.
			return (pstrTiempo ?? "").Trim() == "#####" ? null : Minutos(pstrTiempo);
		}

		// Diferencia entre dos tiempos ("-" delante si es negativa); "#####" si alguno no se puede calcular.
		public static string RestarDosTiempos(string strTiempo1, string strTiempo2)
		{
			int? intMinutos1 = MinutosCalculables(strTiempo1), intMinutos2 = MinutosCalculables(strTiempo2);
			// Empty text counts as 0, and only "#####" or unreadable text stop the calculation: ""
			// minus "01:00" gives "-01:00", and "08:00" minus "09:30" is 480-570 = -90, "-01:30".
			return intMinutos1 == null || intMinutos2 == null ? "#####" : Texto(intMinutos1.Value - intMinutos2.Value);
		}

		// Hora del día a la que se completa la jornada: la hora dada más las horas de la jornada menos el
		// tiempo ya trabajado; "#####" si algún dato no se puede calcular.
		public static string SumarHorasATiempo(string strHora, string strHorasJornada, string strTiempoTrabajado)
		{
			// Worked example: hour "08:00", working day "07:30", already worked "02:00" gives
			// 480+450-120 = 810 minutes, "13:30".
			int? intHora = MinutosCalculables(strHora), intJornada = MinutosCalculables(strHorasJornada), intTrabajado = MinutosCalculables(strTiempoTrabajado);
			if (intHora == null || intJornada == null || intTrabajado == null)
				return "#####";
			// The total is written as a time of day, so it wraps past midnight: "20:00" plus
			// "08:00" with nothing worked is 1680 minutes, 1680 mod 1440 = 240, "04:00". A
			// negative total wraps back into the previous day the same way.
			return ConvertirAHora(intHora.Value + intJornada.Value - intTrabajado.Value, false);
		}

		// Minutos de un tiempo "HH:mm" (o "HH:mm:ss"); 0 si está vacío, es "#####" o no es un tiempo.
		public static int ConvertirAMinutos(string strTiempo)
		{
			// Failure and zero look the same to the caller, so an unreadable field cannot be told
			// apart from "00:00"; PorcentajeEntreHoras treats both as nothing.
			return Minutos(strTiempo) ?? 0;
		}

		// Texto "HH:mm" de unos minutos: como duración (horas de más de 24, "-" si es negativa) o como
		// hora del día (dando la vuelta a las 24 horas).
		public static string ConvertirAHora(int intMinutos, bool bolDuracion)
		{
			// C# % keeps the sign of the dividend, so the time of day adds 1440 and takes the
			// remainder again: -30 gives (-30+1440) mod 1440 = 1410, "23:30", and 1500 gives 60,
			// "01:00". As a duration, 1500 stays "25:00" and -30 stays "-00:30".
			return Texto(bolDuracion ? intMinutos : (intMinutos % 1440 + 1440) % 1440);
		}

		// Porcentaje, con dos decimales, que supone la parte sobre el total; 0 si el total no es positivo.
		public static double PorcentajeEntreHoras(string strParte, string strTotal)
		{
			// Only a positive total is used as divisor; a total that is zero, unreadable, "#####"
			// or negative returns 0 instead of an infinite or NaN double.
			int intTotal = ConvertirAMinutos(strTotal);
			// Worked example: "02:00" of "08:00" is 120*100.0/480 = 25; "01:00" of "03:00" is
			// 33.333… rounded to 33.33. Multiplying by 100.0 makes the division floating-point,
			// and Math.Round's default rounds exact halves to the even digit. A part larger than
			// the total gives more than 100, and a negative part gives a negative result.
			return intTotal <= 0 ? 0 : Math.Round(ConvertirAMinutos(strParte) * 100.0 / intTotal, 2);
		}

		// Hora "H:mm" o "HH:mm" entre 00:00 y 23:59. La máscara vacía ("" o ":") también vale: que el
		// dato sea obligatorio lo comprueba quien llama.
		public static bool ValidarHora(string strHora)
		{
			string strTexto = (strHora ?? "").Trim();
			// The pattern takes one or two hour digits and exactly two minute digits, with nothing
			// before or after: "7:05" and "07:05" match, while "07:5", "007:05" and "07:05:00" do
			// not.
			Match objHora = Regex.Match(strTexto, "^([0-9]{1,2}):([0-9]{2})$");
			// The pattern only admits digits, so int.Parse cannot fail here; the range checks then
			// reject "24:00" and "12:60". Spaces at the ends are ignored through the Trim, but
			// inner spaces make the check fail, unlike in Minutos.
			return strTexto == "" || strTexto == ":" || (objHora.Success && int.Parse(objHora.Groups[1].Value) < 24 && int.Parse(objHora.Groups[2].Value) < 60);
		}

		// La hora nueva no es anterior a la última; si no hay última hora válida, cualquiera vale.
		public static bool ValidarHoraSiguiente(string strUltimaHora, string strHoraNueva)
		{
			// Equal times pass: a last hour of "09:00" accepts "09:00" and rejects "08:59". An
			// unreadable or "#####" last hour accepts anything, while an unreadable new hour is
			// rejected. Empty text counts as 0, so an empty new hour only passes when the last one
			// is 0 or negative.
			int? intUltima = MinutosCalculables(strUltimaHora), intNueva = MinutosCalculables(strHoraNueva);
			return intUltima == null || (intNueva != null && intNueva.Value >= intUltima.Value);
		}

		// Fecha "dd/MM/yyyy" que existe en el calendario.
		public static bool ValidarFecha(string strFecha)
		{
			DateTime datFecha;
			// TryParseExact with the invariant culture demands a two-digit day and month, a
			// four-digit year and '/' as separator whatever the machine's settings, and checks
			// that the day exists, so the 31st of February or a one-digit day fails. Null is read
			// as empty and fails.
			return DateTime.TryParseExact((strFecha ?? "").Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out datFecha);
		}

		// Filas (los valores de sus columnas) de una consulta cuyos valores van en parámetros '?' (un
		// null se pasa como texto vacío); null si falla, tras avisar del error.
		private static List<object[]> ConsultarFilas(string strSQL, params object[] objParametros)
		{
			// Declared outside the try so the catch can close the connection of an object already
			// built.
			clsAccesoDatos objAccesoDatos = null;
			try
			{
				// Each call builds a new clsAccesoDatos from gtypAccesoDatos, but the folder is
				// worked out again from Application.StartupPath instead of read from gstrOrigenBD;
				// with the value EstablecerDatosAplicacion sets, both give the same path.
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				// Array.ConvertAll makes a new array in which each null becomes "", leaving the
				// caller's array unchanged; the values are handed over in the order the caller
				// listed them.
				objAccesoDatos.EjecutarSQL(strSQL, Array.ConvertAll(objParametros, objValor => objValor ?? ""));
				List<object[]> lstFilas = new List<object[]>();
				// All rows are read into memory before returning, so the caller works on a plain
				// list after reader and connection are closed. A query with no rows gives an empty
				// list, which callers can tell apart from the null of a failure.
				while (objAccesoDatos.DatosRetorno.Read())
				{
					// One array per row, sized to that row's column count; GetValues fills it in
					// column order.
					object[] objFila = new object[objAccesoDatos.DatosRetorno.FieldCount];
					objAccesoDatos.DatosRetorno.GetValues(objFila);
					lstFilas.Add(objFila);
				}
				// The reader and the connection are both closed only on this path; the catch
				// closes just the connection.
				objAccesoDatos.DatosRetorno.Close();
				objAccesoDatos.Conexion.Close();
				return lstFilas;
			}
			catch (Exception ex)
			{
				// Any failure, in the constructor, the query or while reading rows, shows its
				// message in a box titled with the product name and version, then yields null; the
				// box waits until the user presses OK.
				MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				// The ?. skips the close when the constructor itself failed and the variable is
				// still null.
				objAccesoDatos?.Conexion.Close();
				return null;
			}
		}

		// Primer valor de una consulta, en texto; "" si no hay filas, es nulo o la consulta falla.
		private static string ConsultarTexto(string strSQL, params object[] objParametros)
		{
			// Only the first column of the first row is read, which fits single-value queries such
			// as COUNT(*); a failure, no rows and a null value all give "", so callers treat "" as
			// their default.
			List<object[]> lstFilas = ConsultarFilas(strSQL, objParametros);
			return lstFilas == null || lstFilas.Count == 0 ? "" : Convert.ToString(lstFilas[0][0]);
		}

		// Ejecuta un INSERT, UPDATE o DELETE cuyos valores van en parámetros '?' (un null se pasa como
		// texto vacío); false si falla, tras avisar del error.
		private static bool EjecutarCambio(string strSQL, params object[] objParametros)
		{
			// Declared outside the try so the catch can close the connection when the object was
			// built before the failure.
			clsAccesoDatos objAccesoDatos = null;
			try
			{
				objAccesoDatos = new clsAccesoDatos(gtypAccesoDatos.gstrProveedor, gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", gtypAccesoDatos.gstrSistemaBD, gtypAccesoDatos.gstrUsuario, gtypAccesoDatos.gstrContrasena);
				// No rows are read back, so only the connection needs closing. true only means no
				// exception was raised: a statement that matches no row still returns true.
				objAccesoDatos.EjecutarSQL(strSQL, Array.ConvertAll(objParametros, objValor => objValor ?? ""));
				objAccesoDatos.Conexion.Close();
				return true;
			}
			catch (Exception ex)
			{
				// Same message box as ConsultarFilas; false tells the caller the change was not
				// made, and the connection is closed only when the constructor got as far as
				// creating the object.
				MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				objAccesoDatos?.Conexion.Close();
				return false;
			}
		}

		// Número de fichajes del usuario activo en el día.
		public static int ObtenerTotalFichajesDia(string strFecha)
		{
			// Both sides go through Format(...,'dd/MM/yyyy') inside the query, so the time part of
			// Fecha plays no part and every row of that calendar day counts. The first value given
			// is the user id and the second the date text.
			string strTotal = ConsultarTexto("SELECT COUNT(*) AS Total FROM Horas WHERE IdUsuario=? AND Format(Fecha,'dd/MM/yyyy')=Format(?,'dd/MM/yyyy')", gtypUsuarioActivo.gintIdUsuario, strFecha);
			// A failed query gives "" and so 0, the same as a day with no entries; otherwise
			// COUNT(*) always returns one row with a number.
			return strTotal == "" ? 0 : Convert.ToInt32(strTotal);
		}

		// Número de cambios de estado de la tarea en el día.
		public static int ObtenerEstadosTareaPorDia(string strIdTarea, string strFecha)
		{
			// Same day matching as ObtenerTotalFichajesDia, on HistTareas; the task id is passed
			// as text and there is no user filter, so changes recorded under any user count.
			string strTotal = ConsultarTexto("SELECT COUNT(*) AS Total FROM HistTareas WHERE IdTarea=? AND Format(Fecha,'dd/MM/yyyy')=Format(?,'dd/MM/yyyy')", strIdTarea, strFecha);
			// As above, a failed query and a day with no changes both give 0.
			return strTotal == "" ? 0 : Convert.ToInt32(strTotal);
		}

		/// <summary>
		/// Rebuilds the whole help table: empties Ayuda, then inserts for each screen one Spanish
		/// and one English row sharing the same IdPantalla. It builds its own clsAccesoDatos from
		/// literals written here, not from gtypAccesoDatos, and uses that one connection for every
		/// statement.
		/// </summary>
		public static void CrearAyudas ()
		{
            clsAccesoDatos objAccesoDatos = null;
			try
			{
                objAccesoDatos = new clsAccesoDatos("Microsoft.Jet.OLEDB.4.0", "Duty.bld", Application.StartupPath + "\\BD\\", "Access", "admin", "<db-password>"); 
				string strSQL;
				// The delete sits in its own try with an empty catch, so if it fails the inserts
				// still run on whatever rows the table already holds.
				try
				{
					strSQL = "DELETE FROM Ayuda";
					objAccesoDatos.EjecutarSQL(strSQL);
				}
				catch
				{
				}

				string strDescAyuda;
                // Inside these texts each '' is two quote characters, which SQL reads inside a
                // quoted literal as one apostrophe, so ''admin'' is stored as 'admin'; a lone '
                // would end the literal early. Each "\n\n" is a pair of C# newlines stored in the
                // text as a blank line between paragraphs.
                strDescAyuda = "El usuario a utilizar para acceder por primera vez es ''admin'' y la contraseña se introducirá en blanco. \n\n";
                strDescAyuda = strDescAyuda + "Una vez accedido por primera vez a Duty, se recomienda establecer una contraseña diferente al usuario ''admin'' ya que tiene privilegios de ''Superusuario''.\n\n";
                strDescAyuda = strDescAyuda + "Si Duty muestra errores en el funcionamiento, ejecuta Duty con privilegios de administrador y establece las carpetas de la aplicación como permisos de administrador también.\n\n";
                strDescAyuda = strDescAyuda + "Los informes de Duty han sido diseñados para ser mostrados con el navegador Microsoft Internet Explorer.\n\n";
                // The text is pasted between quotes into the statement rather than passed as a
                // parameter, which is why the doubled quotes above are needed; the language code
                // is the last value.
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Acceso', 'Acceso de Seguridad', '" + strDescAyuda + "', 'es')";
				// Any exception from an insert jumps to the catch, leaving rows already inserted
				// in place, the remaining screens without help, and the earlier delete already
				// done.
				objAccesoDatos.EjecutarSQL(strSQL);

                // The English text for the same screen follows right after the Spanish insert;
                // this pairing holds for every block below.
                strDescAyuda = "The user to use in first Duty execution is ''admin'' and the password is empty. \n\n";
                strDescAyuda = strDescAyuda + "Once accessed to Duty for the first time, it is recommended to set a different password to the user ''admin'' because that user have superuser privileges.\n\n";
                strDescAyuda = strDescAyuda + "If Duty show errors in your computer, run Duty as administrator privilegies and set to folder''s application admintrator privilegies too.\n\n";
                strDescAyuda = strDescAyuda + "Duty''s reports had been designed for Microsoft Internet Explorer navigator.\n\n";
                // The English row repeats the Spanish row's IdPantalla, so the two rows of a
                // screen differ only in Titulo, DescAyuda and Idioma.
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Acceso', 'Login Usert', '" + strDescAyuda + "', 'en')";
				objAccesoDatos.EjecutarSQL(strSQL);
				
				
				
				// Each block starts with a plain assignment, not an append, so nothing from the
				// previous screen's text carries over.
				strDescAyuda = "La finalidad de esta pantalla es la de efectuar el alta y/o modificación de todos aquellos datos referentes a las aplicaciones que se crean o mantienen. \n\n";
				strDescAyuda = strDescAyuda + "Para dar de alta una nueva aplicación hay que pulsar en el botón ''Nuevo'', rellenar todos los campos del cuadro ''Alta y Modificación de Datos'' y pulsar sobre el botón ''Grabar''. ";
				strDescAyuda = strDescAyuda + "El campo Id de Aplicación no se puede modificar. Para cambiarlo se tiene que borrar la aplicación y volverla a dar de alta. Los datos restantes se pueden modificar todas las veces que se desee pulsando en el botón ''Modificar'', para habilitar la edición, y después en ''Grabar'' o ''Cancelar'' según se desee.\n\n";
				strDescAyuda = strDescAyuda + "Para borrar una aplicación se tiene que seleccionar la fila correspondiente en el grid y se pulsa en el botón ''Eliminar''. Pedirá confirmación de borrado. Si la aplicación tiene datos información en el diario, no podrá ser eliminada.\n\n";
				strDescAyuda = strDescAyuda + "Las lineas del grid se pueden filtrar para localizar más facilmente los registros que interesan. Para ello rellenar los campos Id Aplicación y Descripción en el cuadro ''Aplicaciones''. ";
				strDescAyuda = strDescAyuda + "En ambos campos se puede usar el simbolo comodín ''%'' (equivalente al símbolo ''*'') para localizar datos que sigan un patrón determinado. ";
				strDescAyuda = strDescAyuda + "Para ejecutar un filtro se tiene que pulsar en el botón ''Aplicar Filtro''. Para eliminar el filtro se tiene que pulsar en el botón ''Eliminar Filtro''. ";
				strDescAyuda = strDescAyuda + "Los filtros también se desactivan al salir de la pantalla de Gestión de Aplicaciones.";
				// IdPantalla is written without accents while Titulo keeps them, so the key
				// 'Gestion de Aplicaciones' and the title 'Gestión de Aplicaciones' are different
				// strings.
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Gestion de Aplicaciones', 'Gestión de Aplicaciones', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);

                strDescAyuda = "The purpose of this screen is to perform creation or modification of all data related to the applications created or maintained. \n\n";
                strDescAyuda = strDescAyuda + "To register a new application must click in ''New'' button, fill in all fields of screen, and click in ''Save'' button. ";
                strDescAyuda = strDescAyuda + "Application ID field can not be changed. To change it you have to remove registar and introduce as new register again. The remaining fields can be changed as often as desired by clicking on ''MODIFY'' button, to enable editing, and then ''Save'' or ''Cancel'' as desired.\n\n";
                strDescAyuda = strDescAyuda + "To delete an application will need to select the corresponding row in the grid and click on the ''delete'' button. It will ask to confirm deletion. If the application has journal data information, it could not be removed.\n\n";
                strDescAyuda = strDescAyuda + "The grid rows can be filtered to look for records of interest more easily. In order to execute filter fill ''Application ID'' or ''Description'' fields in ''Applications'' box. ";
                strDescAyuda = strDescAyuda + "In both fields can be used a wildcard symbol ''%'' (equivalent to the symbol ''*'') to search data that follow a certain pattern. ";
                strDescAyuda = strDescAyuda + "In order to run a filter you must to click on ''Apply Filter'' button. In order to remove filter you must click on ''Remove Filter'' button. ";
                strDescAyuda = strDescAyuda + "The filter is also disabled when you exit of Application Management window.";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Gestion de Aplicaciones', 'Application management', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);
				
				
				
				
				
				
				
				// Key 'Gestion de Avisos'; as with the other keys, both language rows of this
				// screen carry it exactly as written here.
				strDescAyuda = "La finalidad de esta pantalla es la de efectuar el alta y/o modificación de avisos que serán mostrados en la pantalla principal a modo de recordatorio para los usuarios. \n\n";
				strDescAyuda = strDescAyuda + "Para dar de alta un nuevo aviso hay que pulsar en el botón ''Nuevo'', rellenar todos los campos del cuadro ''Alta y Modificación de Datos'' y pulsar sobre el botón ''Grabar''. ";
                strDescAyuda = strDescAyuda + "El check de aviso para todos los usuarios solo podrá ser marcado por los usuarios adminsitradores. Los datos restantes se pueden modificar todas las veces que se desee pulsando en el botón ''Modificar'', para habilitar la edición, y después en ''Grabar'' o ''Cancelar'' según se desee.\n\n";
                strDescAyuda = strDescAyuda + "Para borrar un aviso se tiene que seleccionar la fila correspondiente en el grid y se pulsa en el botón ''Eliminar''. Pedirá confirmación de borrado.\n\n";
                strDescAyuda = strDescAyuda + "Los usuarios NO-administradores no pueden borrar avisos creados para todos los usuarios.\n\n";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Gestion de Avisos', 'Gestión de Avisos', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);

                strDescAyuda = "The purpose of this screen is to perform creation or modification of warnings taht will be shown at main window for user''s remembering. \n\n";
                strDescAyuda = strDescAyuda + "To register a new warning must click in ''New'' button, fill in all fields of screen, and click in ''Save'' button. ";
                strDescAyuda = strDescAyuda + "The all users warning check only can be enabled by administrator users. The remaining fields can be changed as often as desired by clicking on ''MODIFY'' button, to enable editing, and then ''Save'' or ''Cancel'' as desired.\n\n";
                strDescAyuda = strDescAyuda + "To delete a warning will need to select the corresponding row in the grid and click on the ''delete'' button. It will ask to confirm deletion.\n\n";
                strDescAyuda = strDescAyuda + "The no-administrator users cannot remove a warning created for all users.\n\n";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Gestion de Avisos', 'Warning Manager', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);
				
				
				
				// Key 'Gestion de Tareas'; this text is built from ten appended pieces before the
				// single insert that follows.
				strDescAyuda = "La finalidad de esta pantalla es la de efectuar el alta y/o modificación de todos aquellos datos referentes a las tareas que se crean o mantienen. \n\n";
				strDescAyuda = strDescAyuda + "Para dar de alta una nueva tarea es necesario pulsar en el botón ''Nuevo'' y rellenar todos los campos que aparecen en el cuadro ''Alta y Modificación de Datos''. Para confirmar el alta se pulsa en el botón ''Grabar'', y para lo contrario se pulsa en ''Cancelar''. ";
				strDescAyuda = strDescAyuda + "Si no se introduce Fecha de Alta, se graba por defecto la del día en vigor. Si es rellenada, en la base de datos se guarda la introducida. \n\n";
				strDescAyuda = strDescAyuda + "Una vez ejecutada el alta, se asocia a la tarea el estado ''Creada''. Para cambiar su estado es necesario seleccionar la tarea en el grid y pulsar en el botón ''Estado'' que habilitará los campos del cuadro ''Estado de la Tarea''; en los botonés ''Añadir'' se confirma el nuevo estado; en el botón ''Borrar'' se elimina el último estado existente. Es importante conocer que, para que la tarea esté activa en la opción de ''Introducir Datos'', es necesario seleccionar el estado ''Abierta'' o ''Reanudada''. \n\n";
				strDescAyuda = strDescAyuda + "Para modificar cualquier dato de una Tarea creada es necesario pulsar en el botón ''Modificar'', y se confimar el cambio en el botón ''Grabar'' (o se cancela en el botón ''Cancelar''). \n\n";
				strDescAyuda = strDescAyuda + "El campo Id Tarea no se puede modificar. Para cambiarlo se tiene que borrar la tarea y volver a darla de alta (no se permitirá borrar si tiene datos asociados en otras pantallas). \n\n";
				strDescAyuda = strDescAyuda + "Para borrar una tarea se tiene que seleccionar la fila correspondiente en el grid y se pulsa en el botón ''Eliminar''. Pedirá confirmación de borrado. Si la tarea tiene datos relacionados en otras pantallas, no podrá ser eliminada.\n\n";
				strDescAyuda = strDescAyuda + "Las lineas del grid se pueden filtrar para localizar más facilmente los registros que interesan. Para ello se tienen que rellenar los campos Id Tarea, Descripción, o Aplicación del cuadro ''Tareas''. ";
				strDescAyuda = strDescAyuda + "En ambos campos se puede usar el simbolo comodín ''%'' (equivalente al símbolo ''*'') para localizar datos que sigan un patrón determinado. ";
				strDescAyuda = strDescAyuda + "Para ejecutar un filtro se tiene que pulsar el botón ''Aplicar Filtro''. Para eliminar el filtro se tiene que pulsar el botón ''Eliminar Filtro''. ";
				strDescAyuda = strDescAyuda + "Los filtros también se desactivan al salir de la pantalla de Gestión de Tareas.";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Gestion de Tareas', 'Gestión de Tareas', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);


                // The English text starts afresh with an assignment, so none of the Spanish pieces
                // above end up in the English row.
                strDescAyuda = "The purpose of this screen is to register or modify all data concerning to the tasks that are created or maintained. \n\n";
                strDescAyuda = strDescAyuda + "To register a new task click on ''New'' button and fill in all fields. To confirm registration click on ''Save'' button, and to otherwise click on ''Cancel''.";
                strDescAyuda = strDescAyuda + "If the register date is not inserted data will be saved with current computer date day. \n\n";
                strDescAyuda = strDescAyuda + "After running new record, it is associated with ''created'' task status. To change status you need to select the task in grid and click on the ''Status'' button; at ''add'' button the new state is confirmed; at the ''Delete'' button the last status is removed. It is important to know that for enable the task to introduce journal data, you must select ''Open'' or ''Resumed'' status. \n\n";
                strDescAyuda = strDescAyuda + "To modify any data of a created task you need to click on ''modify'' button and confim changes in ''save'' button (or cancel changes in ''cancel'' button. \n\n";
                strDescAyuda = strDescAyuda + "''Task ID'' field can not be modified. To change it you must to delete task and register as new again (deletion will not be allowed if exists associated data to task in other tables in Duty database). \n\n";
                strDescAyuda = strDescAyuda + "To delete a task select the corresponding row in grid and click on the ''delete'' button. Duty will ask for confirmation. Deletion will not be allowed if exists associated data to task in other tables in Duty database.\n\n";
                strDescAyuda = strDescAyuda + "The grid rows can be filtered to look for records of interest more easily. In order to execute filter fill ''Task ID'' or ''Aplicattion'' in combo-box, or  ''Description''. ";
                strDescAyuda = strDescAyuda + "In ''task ID'' and ''description'' fields can be used a wildcard symbol ''%'' (equivalent to the symbol ''*'') to search data that follow a certain pattern. ";
                strDescAyuda = strDescAyuda + "In order to run a filter you must to click on ''Apply Filter'' button. In order to remove filter you must click on ''Remove Filter'' button. ";
                strDescAyuda = strDescAyuda + "The filter is also disabled when you exit of Tasks Management window.";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Gestion de Tareas', 'Task management', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);
				
				
				
				
				
				// Key 'Gestion de Entradas Fijas'; like the other Spanish blocks, its Titulo is
				// the same words with accents where they apply.
				strDescAyuda = "La finalidad de esta pantalla es la de añadir entradas de texto fijas, es decir cadenas de texto que se utilizan a menudo en la introducción de los textos largos. Dicha entrada después se puede asociar a una combinación de teclas. De esta forma, cuando se necesite teclear dicha entrada en un campo descripción, se pulsa la tecla de función asociada. \n\n";
				strDescAyuda = strDescAyuda + "Para dar de alta una entrada se tiene que pulsar en el botón ''Nuevo'', y se tienen que rellenar los campos Id Entrada, Texto Entrada, y seleccionar la tecla asociada a dicha ''Entrada Fija''. ";
				strDescAyuda = strDescAyuda + "Para modificar cualquier dato de un registro es necesario seleccionar la fila en el grid, y pulsar en el botón ''Modificar''. Una vez modificados, pulsando en el botón ''Grabar'' quedarán almacenados los cambios (o ''Cancelar'' para descartar los cambios). ";
				strDescAyuda = strDescAyuda + "Para borrar el registro de una Entrada se tiene que seleccionar la fila correspondiente en el grid y se pulsa en el botón ''Eliminar''. Pedirá confirmación de borrado.\n\n";
				strDescAyuda = strDescAyuda + "La asignación de la combinación de teclas se puede modificar todas las veces que se desee. \n\n";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Gestion de Entradas Fijas', 'Gestión de Entradas Fijas', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);

                strDescAyuda = "The purpose of this screen is to add fixed text entries, for example strings that are often used in long text introduction. This fixed entries can then be associated with a keystroke. Thus, when you need to type an entry in description field, the associated function key will be pressed instead of typing all characters. \n\n";
                strDescAyuda = strDescAyuda + "To register a new entry must be click on ''New'' button, and you have to fill in Entry ID, entry Text fields, and select associated keystroke. ";
                strDescAyuda = strDescAyuda + "To modify an entry is necessary to select corresponding row in grid, and click on the ''Modify'' button. Once modified click in ''Save'' button and changes will be stored (or click in ''Cancel'' button to discard changes). ";
                strDescAyuda = strDescAyuda + "To delete an entry you have to select the corresponding row in grid and click on ''Remove'' button. Duty will ask for confirmation of deletion.\n\n";
                strDescAyuda = strDescAyuda + "The assignment of keystrokes to entries can be changed as often as desired.\n\n";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Gestion de Entradas Fijas', 'Fixed entries management', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);
				
				
				
				// Key 'Introducir Datos', the same words as its Spanish Titulo; this is one of the
				// longest texts built in this method.
				strDescAyuda = "La finalidad de esta pantalla es la de introducir, diariamente, todos los apuntes de interés, a modo de diario laboral. Esta pantalla es la más importante de Duty. \n\n";
				strDescAyuda = strDescAyuda + "Antes de poder introducir dato alguno hay que situarse en el día deseado, pulsando en el botón ''Abrir Día''. Inmediatamente busca todos los datos asociados al día seleccionado y construye una previsualización dentro del cuadro ''Apuntes del Día'' (cuadro no editable). De no existir ninguno crea un nuevo registro vacío para el dia. Para cambiar de día se ejecuta el mismo proceso.\n\n";
				strDescAyuda = strDescAyuda + "Al pulsar en el botón ''Modificar'' se habilita el cuadro ''Introducir Datos'' para añadir información al diario. En el combo ''Tipo de Apunte'' se selecciona el tipo de información a introducir. ";
				strDescAyuda = strDescAyuda + "Se debe escoger ''Apunte General'' para todos aquellos apuntes que no encajan dentro de ninguna tarea por ser de carácter general. Se debe escoger ''Apunte Tarea'' para aquellos apuntes relacionados con una tarea determinada, seguidamente es necesario seleccionar la tarea en el combo de su derecha (para que la tarea aparezca en este combo, debe tener estado ''Abierta'' o ''Reanudada''). ";
				strDescAyuda = strDescAyuda + "Se debe escoger ''Improductividad General'' para todos aquellos apuntes de improductividad (retrasos justificados, desviaciones de la tarea, etc.) que no encajan dentro de ninguna tarea por ser de carácter general. Se debe escoger ''Improductividad de Tarea'' para aquellos apuntes de improductividad en una tarea determinada, seguidamente es necesario seleccionar la tarea en el combo de su derecha (para que la tarea aparezca en este combo, debe tener estado ''Abierta'' o ''Reanudada''). ";
				strDescAyuda = strDescAyuda + "Para modificar los datos se pulsa en el botón ''Grabar''. Para cancelar los cambios se pulsa en el botón ''Cancelar''.\n\n";
				strDescAyuda = strDescAyuda + "En el botón ''Eliminar'' se puede borrar la tarea, tanto en ''Apunte'' como en ''Improductiva'', abierta en ese momento. Para eliminar los datos en ''General'' o en ''Improductividad General'' únicamente es necesario borrar el texto de la caja de texto del cuadro de ''Introducir Datos''.\n\n";
				strDescAyuda = strDescAyuda + "En el botón ''presencia'' se habilita el cuadro de ''Control de Presencia'' que permite introducir los fichajes del día. La aplicación calcula el tiempo total de estancia en el puesto de trabajo, pero únicamente cuando estén todas las entradas del día cerradas con sus correspondientes salidas. En ''Añadir'' se puede añadir un nuevo fichaje, y en el botón ''Borrar'' se elimina siempre el último introducido. En el botón ''Ahora'' nos graba la siguiente presencia cogiendo la hora de ese instante en el equipo.\n\n";
				strDescAyuda = strDescAyuda + "En el cuadro de información se muestran los cálculos del día referidos al tiempo imputado en cada tarea, al tiempo total de presencia, tiempo de improductividad, etc.\n\n";
				strDescAyuda = strDescAyuda + "En Duty, el circuito de funcionamiento diario podría ser el siguiente: Se crea la tarea desde la ''Gestión de Tareas'' o pulsando en el botón ''Crear Tarea'' (si no existe), teniendo en cuenta que la Aplicación asociada a la tarea debe existir previamente (si no existe primero se crea la aplicación en el Gestor de Aplicaciones). Una vez creada la tarea se pasa a Estado ''Abierta'' desde el propio Gestor de Tareas. ";
				strDescAyuda = strDescAyuda + "Posteriormente desde esta pantalla de ''Introducir Datos'', se selecciona el día en el que estamos. Se rellena la información deseada en el cuadro de ''Introducir Datos''. También nos puede interesar introducir el Control de Presencia del día en el grupo de controles destinado a tal efecto.\n\n";
				strDescAyuda = strDescAyuda + "En la parte inferior derecha de esta pantalla se va a mostrar una calificación que Duty calcula en función a diversos parámetros sobre los datos introducidos. Dicha valoración se calcula sobre 100 y nos permitirá lograr una referencia para conocer si nuestra planificación laboral es buena o es mejorable. Por encima de 70 se considera una notable calificación.\n\n";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Introducir Datos', 'Introducir Datos', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);

                strDescAyuda = "The purpose of this screen is to enter all notes of interest about journal daily labor. This screen is the most important of Duty. \n\n";
                strDescAyuda = strDescAyuda + "Before you can enter any data, you must be at desired day by clicking on the ''Open Day'' button. Immediately Duty finds all associated data for selected day and builds a preview at ''Day Notes'' (not editable). In the absence of data, a new empty record is created for selected day.\n\n";
                strDescAyuda = strDescAyuda + "By clicking on ''Modify'' button, ''Input Data'' box is enabled to add information to introduce daily notes. You must selected an option in ''Kind of Note'' to choose kind of data that will be entered as notes. ";
                strDescAyuda = strDescAyuda + "You should choose ''General Note'' for all those notes that do not fit into any particular task. You should choose ''Task note'' for those notes related to a task, then the task must be selected in the combo of his right (task must be in ''Open'' or ''Resumed'' status). ";
                strDescAyuda = strDescAyuda + "You should choose ''Unproductive General'' for all those notes of downtime (delays justified deviations from task, etc) that do not fit into any task general nature. You should choose ''Unproductive Task'' for those notes downtime in a given task, then you need to select the task in the combo of his right (task must be in ''Open'' or ''Resumed'' status). ";
                strDescAyuda = strDescAyuda + "To modify data, click on ''Save'' button. To cancel changes you must click on ''Cancel'' button.\n\n";
                strDescAyuda = strDescAyuda + "In ''Remove'' button you can delete a task in note or unproductive place. To delete data in ''General'' or ''Unproductive General'' is only necessary to delete ''Input Data'' text box.\n\n";
                strDescAyuda = strDescAyuda + "In ''Presence'' button will be enabled ''Presence Control'' frame that allows you to enter signings of day. Duty calculates total time spent at workplace. In ''Add'' button you can add a new signing, and at ''Del.'' button last entry will bre deleted. In ''Now'' button we record the next signing taking the time to that moment on the computer.\n\n";
                strDescAyuda = strDescAyuda + "At ''Information'' frame will be shown all calculations relating to imputed time in each task, presence total time, unproductive time, etc.\n\n";
                strDescAyuda = strDescAyuda + "In Duty the circuit daily operation could be: the task is created from the ''Task Manager'' or using ''Create Task'' button, considering that application associated to task should exist previously (if don''t exist, in first place create application ''Application Manager''). Once task was created, assing ''Open'' state at ''Task Manager''. ";
                strDescAyuda = strDescAyuda + "Afterwards from this ''Input Data'' screen you should select current day and you can fill all working day notes at ''Input Data'' frame. We may also want to introduce presence control of day at ''Presence Control'' frame.\n\n";
                strDescAyuda = strDescAyuda + "At the bottom right of this screen be displayed a rating calculated by Duty and based on various parameters about data entered in this window. This rating is calculated on a maximum of 100 and allow us to meet a reference to find out if our daily job planning is good or need an improvement. Above 70 it is considered a notable score.\n\n";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Introducir Datos', 'Input Data', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);
				
				
				
				// Key 'Recursos', used unchanged for both the Spanish and the English row.
				strDescAyuda = "La finalidad de esta pantalla es almacenar para futuras consultas todos aquellos datos de interés para el programador. Los datos introducidos en esta pantalla son los únicos visibles y accesibles por todos los usuarios creados en el Duty. \n\n";
				strDescAyuda = strDescAyuda + "Los recursos se dividen en tres categorias. La categoria ''Información'' pretende recopilar todo aquella información necesaria para nuestro trabajo como son rutas de servidores, datos de las aplicaciones, direcciones ftp, o datos asociados a nuestra labor. ";
				strDescAyuda = strDescAyuda + "La categoría ''Errores y Soluciones (FAQ)'' pretende recopilar todos aquellos problemas que nos encontramos en el desempeño de la labor, que resolvemos y que queremos documentar para consulta de futuros programadores. ";
				strDescAyuda = strDescAyuda + "La categoría ''Cómo se hace (HowTo)'' pretende recopilar, a modo de manual, la descripción de como ejecutar procesos propios de nuestra función laboral de tal forma que sean accesibles a modo de guia para todos los usuarios de Duty e incluso para uno mismo en el futuro. \n\n";
				strDescAyuda = strDescAyuda + "To modify data, click on ''Save'' button. To cancel changes you must click on ''Cancel'' button.\n\n";
				strDescAyuda = strDescAyuda + "Para dar de alta un nuevo recurso se tiene que pulsar en el botón ''Nuevo'', y rellenar todos los campos del cuadro ''Alta y Modificación de Datos'', y, posteriormente, se pulsa sobre el botón ''Grabar'' (o ''Cancelar'' si no se quiere ejecutar el alta). \n\n";
				strDescAyuda = strDescAyuda + "Para borrar un recurso se tiene que seleccionar la fila correspondiente en el grid y se pulsa en el botón ''Eliminar''. Pedirá confirmación de borrado. \n\n";
				strDescAyuda = strDescAyuda + "Las lineas del grid se pueden filtrar para localizar más facilmente los registros que interesan. Para ello se tienen que rellenar los campos deseados de la zona de filtros del cuadro ''Recursos''. ";
				strDescAyuda = strDescAyuda + "En los campos descripción se puede usar el simbolo comodín ''%'' (equivalente al símbolo ''*'') para localizar datos que sigan un patrón determinado. ";
				strDescAyuda = strDescAyuda + "Para ejecutar un filtro se tiene que pulsar en el botón ''Aplicar Filtro''. Para eliminar el filtro se tiene que pulsar en el botón ''Eliminar Filtro''. ";
				strDescAyuda = strDescAyuda + "Los filtros también se desactivan al salir de la pantalla de ''Recursos''.";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Recursos', 'Recursos', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);

                strDescAyuda = "The purpose of this screen is to store for future queries all relevant data for developers. Data entered in this screen are visible and accessible by all users created on Duty. \n\n";
                strDescAyuda = strDescAyuda + "The resources are divided into three categories. The category ''Information'' intend to collect all information needed for our work as servers paths, application data, ftp addresses, or data associated with our work. ";
                strDescAyuda = strDescAyuda + "The ''Errors and Solutions (FAQ)'' category intend to collect all those issues we encountered in our performance of work, and we want to document for future developer''s inquiry. ";
                strDescAyuda = strDescAyuda + "The ''How is it done (How To)'' category intends to recover how to execute own processes of our job rol so that they are accessible as a guideline for other Duty users and even for oneself in the future. \n\n";
                strDescAyuda = strDescAyuda + "Para modificar cualquier dato de un registro es necesario seleccionar la fila en el grid, y pulsar en el botón ''Modificar''. Una vez modificados, pulsando en el botón ''Grabar'' quedarán almacenados los cambios (o ''Cancelar'' para descartar los cambios).  \n\n";
                strDescAyuda = strDescAyuda + "To register a new entry must be click on ''New'' button, and you have to fill all description fields and click in ''Save'' button. ";
                strDescAyuda = strDescAyuda + "To delete an entry you have to select the corresponding row in grid and click on ''Remove'' button. Duty will ask for confirmation of deletion. \n\n";
                strDescAyuda = strDescAyuda + "The grid rows can be filtered to look for records of interest more easily. In order to execute filter fill ''initial date'', ''final date'', ''short description'', and ''description'' fields. ";
                strDescAyuda = strDescAyuda + "In ''short description'' and ''description'' fields can be used a wildcard symbol ''%'' (equivalent to the symbol ''*'') to search data that follow a certain pattern. ";
                strDescAyuda = strDescAyuda + "In order to run a filter you must to click on ''Apply Filter'' button. In order to remove filter you must click on ''Remove Filter'' button. ";
                strDescAyuda = strDescAyuda + "The filter is also disabled when you exit of Resources Management window.";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Recursos', 'Resources', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);

				
				
				// Key 'Consultar Diario'; its text and that of 'Consultar Recursos' below share
				// their last paragraph word for word.
				strDescAyuda = "La pantalla ''Consultar Diario'' nos permite ejecutar búsquedas avanzadas y después generar un informe HTML recogiendo todos los datos que aparezcan en el Grid. \n\n";
				strDescAyuda = strDescAyuda + "El informe es modular, es decir, se construye por módulos. En el apartado ''Incluir'' existen unas casillas de verificación que pueden habilitar/deshabilitar módulos por separado. ";
				strDescAyuda = strDescAyuda + "Los módulos que se deshabiliten serán ignorados en las búsquedas y también en los datos del informe. Por ejemplo, si se desmarca la casilla ''Improductividad'', los criterios indicados para las búsquedas no se ejecutarán sobre las improductividades en el informe. \n\n";
				strDescAyuda = strDescAyuda + "Para ejecutar la búsqueda se seleccionan los criterios deseados (al menos uno), se marcan los apartados a incluir, y se pulsa el botón ''Buscar''. Una vez que hayan aparecido los resultados en el grid, se pulsa el botón ''Informe'' y se verán reflejados en un HTML fácil de imprimir, enviar o transportar. \n\n";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Consultar Diario', 'Consultar Diario', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);

                strDescAyuda = "The ''Journal Query'' screen allows us to apply advanced searches and generate an HTML report after collecting all data displayed on grid.\n\n";
                strDescAyuda = strDescAyuda + "The report is modular, it is built in modules. In ''Include'' section there are some checkboxes that you can enable/disable modules separately. ";
                strDescAyuda = strDescAyuda + "The modules which are disabled will be ignored in searching and in data on report. For example, if ''unproductive'' box is unchecked, the criteria set for searches will not run on unproductive in report.\n\n";
                strDescAyuda = strDescAyuda + "To run search you must select desired criteria (at least one), you must selected sections will be included, and click in ''Search'' button. Once results have appeared on grid, you can click in ''Report'' button and report will be generated in HTML document. HTML document is easy of print, send, or transport.\n\n";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Consultar Diario', 'Journal Query', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);
				
				
				// Key 'Consultar Recursos'; the next two blocks follow the same four-piece layout.
				strDescAyuda = "La pantalla ''Consultar Recursos'' nos permite ejecutar búsquedas avanzadas y después generar un informe HTML recogiendo todos los datos que aparezcan en el Grid. \n\n";
				strDescAyuda = strDescAyuda + "En el apartado ''Incluir'' existen unas casillas de verificación que permiten seleccionar sobre qué categorias van a actuar las búsquedas. ";
				strDescAyuda = strDescAyuda + "Los módulos que se deshabiliten serán ignorados en las búsquedas y también en los datos del informe. \n\n";
				strDescAyuda = strDescAyuda + "Para ejecutar la búsqueda se seleccionan los criterios deseados (al menos uno), se marcan los apartados a incluir, y se pulsa el botón ''Buscar''. Una vez que hayan aparecido los resultados en el grid, se pulsa el botón ''Informe'' y se verán reflejados en un HTML fácil de imprimir, enviar o transportar. \n\n";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Consultar Recursos', 'Consultar Recursos', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);

                strDescAyuda = "The ''Resources Query'' screen allows us to apply advanced searches and generate an HTML report after collecting all data displayed on grid.\n\n";
                strDescAyuda = strDescAyuda + "In ''Include'' section there are some checkboxes that let you select categories to filter data. ";
                strDescAyuda = strDescAyuda + "The modules which are disabled will be ignored in searching and in data on report.\n\n";
                strDescAyuda = strDescAyuda + "To run search you must select desired criteria (at least one), you must selected sections will be included, and click in ''Search'' button. Once results have appeared on grid, you can click in ''Report'' button and report will be generated in HTML document. HTML document is easy of print, send, or transport.\n\n";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Consultar Recursos', 'Resources Query', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);

				
				
				// The key here is 'Detalle Tarea', without the 'de' that the Spanish text uses
				// when naming the screen.
				strDescAyuda = "La pantalla ''Detalle de Tarea'' nos permite ejecutar búsquedas avanzadas para localizar las tareas y después generar un informe HTML de la Tarea seleccionada en el grid. La finalidad del informe es la de mostrar un documento con toda la información deseada sobre una tarea. \n\n";
				strDescAyuda = strDescAyuda + "El informe es modular, es decir, se construye por módulos. En el apartado ''Incluir'' existen unas casillas de verificación que pueden habilitar/deshabilitar módulos por separado. ";
				strDescAyuda = strDescAyuda + "Los módulos que se deshabiliten serán ignorados en las búsquedas y también en los datos del informe. Por ejemplo, si se desmarca la casilla ''Improductividad'', los criterios indicados para las búsquedas no se ejecutarán sobre las improductividades en el informe. \n\n";
				strDescAyuda = strDescAyuda + "Para ejecutar la búsqueda se seleccionan los criterios deseados (al menos uno), se marcan los apartados a incluir, y se pulsa el botón ''Buscar''. Una vez que hayan aparecido las tareas resultantes en el grid, se selecciona la deseada y se pulsa el botón ''Informe''. Se verán reflejados en un HTML fácil de imprimir, enviar o transportar. \n\n";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Detalle Tarea', 'Detalle Tarea', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);

                strDescAyuda = "The ''Task Detail'' screen allows us to perform advanced searches to locate tasks and then generate an HTML report of selected task in the grid. The report purpose is to show a document with all the desired information about a task.\n\n";
                strDescAyuda = strDescAyuda + "The report is modular, it is built in modules. In ''Include'' section there are some checkboxes that you can enable/disable modules separately. ";
                strDescAyuda = strDescAyuda + "The modules which are disabled will be ignored in searching and in data on report. For example, if ''unproductive'' box is unchecked, the criteria set for searches will not run on unproductive in report.\n\n";
                strDescAyuda = strDescAyuda + "To run search you must select desired criteria (at least one), you must selected sections will be included, and click in ''Search'' button. Once results have appeared on grid, you can click in ''Report'' button and report will be generated in HTML document. HTML document is easy of print, send, or transport.\n\n";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Detalle Tarea', 'Task Detail', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);

				
				// Key 'Gestion de Usuarios'; its paragraphs each begin with "* ", a list kept as
				// plain text inside one stored value.
				strDescAyuda = "La pantalla ''Gestión de Usuarios'' nos permite administrar los usuarios. Respecto a esta utilidad hay que tener en cuenta lo siguiente: \n\n";
				strDescAyuda = strDescAyuda + "* El superusuario por defecto ''admin'' nunca aparecerá como usuario. No se puede eliminar ni modificar. Únicamente el propietario de la cuenta ''admin'' podrá cambiar su contraseña. \n\n";
				strDescAyuda = strDescAyuda + "* El superusuario ''admin'' es el único que puede crear cuentas con perfil ''Administrador''. \n\n";
				strDescAyuda = strDescAyuda + "* El usuario ''Administrador'' únicamente podrá crear cuentas de usuario estándar (sin permisos). No podrá modificar ni ver cuentas de otros administradores. \n\n";
				strDescAyuda = strDescAyuda + "* El usuario estándar (sin permisos) no podrá acceder a la pantalla de ''Gestión de Usuarios'', así como tampoco puede ejecutar recuperaciones de copias de seguridad. \n\n";
				strDescAyuda = strDescAyuda + "Desde esta pantalla se pueden crear cuentas nuevas, modificar las existentes o borrarlas. \n\n";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Gestion de Usuarios', 'Gestión de Usuarios', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);


                strDescAyuda = "The ''User Management'' window allows us to manage users. Regarding this utility, you must pay attention to following: \n\n";
                strDescAyuda = strDescAyuda + "* The ''admin'' default superuser  never appears as user. You can not delete or modify, only ''admin'' account owner can change password. \n\n";
                strDescAyuda = strDescAyuda + "* The ''admin'' superuser is the only one who can create accounts with ''administrator'' profile. \n\n";
                strDescAyuda = strDescAyuda + "* The ''administrator'' user can only create standard user accounts (without special permissions). Administrator accounts can not modify or see other administrators accounts, only superuser account can do that.\n\n";
                strDescAyuda = strDescAyuda + "* The standard user (without permissions) can not access to ''User Management'' window and neither can run backup restore. \n\n";
                strDescAyuda = strDescAyuda + "From this screen you can create new accounts, modify existing ones, or delete them. \n\n";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Gestion de Usuarios', 'Users Management', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);
				
				
				// Key 'Jornadas'; the steps are numbered inside the text itself, "1.-" to "5.-",
				// each followed by a blank line.
				strDescAyuda = "La finalidad de esta pantalla es asignar el calendario laboral del usuario activo. Esta pantalla permite crear un calendario personalizado para cada usuario. \n\n";
				strDescAyuda = strDescAyuda + "El proceso es el siguiente: \n\n";
				strDescAyuda = strDescAyuda + "1.- Marcar los días de la semana que son laborables.\n\n";
				strDescAyuda = strDescAyuda + "2.- Si hay diferentes tipos de duración de cada jornada, introducir las horas y minutos en las casillas correspondientes. Se permiten hasta 4 duraciones diferentes de jornada. \n\n";
				strDescAyuda = strDescAyuda + "3.- Pulsar en el botón ''Cargar''. Si existe un calendario previo lo cargará, si no existe, creará un nuevo calendario marcando automáticamente los días Laborables de Tipo 1 y los no laborables.\n\n";
				strDescAyuda = strDescAyuda + "4.- Una vez cargado el calendario, seleccionar (se admite selección múltiple) aquellos días que sean Festivos, Vacaciones, o jornadas laborables de tipo 2, 3, o 4. \n\n";
				strDescAyuda = strDescAyuda + "5.- Pulsar en ''Grabar'' para almacenar el calendario creado. \n\n";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Jornadas', 'Jornadas', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);

                strDescAyuda = "The purpose of this screen is to assign the work schedule of the active user. This screen allows you to create a custom calendar for each user. \n\n";
                strDescAyuda = strDescAyuda + "The process is the following: \n\n";
                strDescAyuda = strDescAyuda + "1.- Mark the days of the week which are working. \n\n";
                strDescAyuda = strDescAyuda + "2.- If there are different kinds of duration of each day, enter the hours and minutes in the corresponding boxes. It allows up to 4 different durations of hours. \n\n";
                strDescAyuda = strDescAyuda + "3.- Click on the ''Load'' button. If there is a schedule will be loaded, if not, it will create a new calendar automatically marking weekdays of Type 1 and nonworking days.\n\n";
                strDescAyuda = strDescAyuda + "4.- Once the calendar was loaded, select (multiple selection is supported) those days that are holidays, vacations, or business days of type 2, 3, or 4. \n\n";
                strDescAyuda = strDescAyuda + "5.- Click on ''Save'' to store the schedule created. \n\n";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Jornadas', 'Work Calendar', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);
				
				// Key 'Vision Global', which holds a general introduction instead of one screen's
				// help but is stored with the same columns as the rest.
				strDescAyuda = "Duty es una aplicación gratuita (freeware, se puede utilizar gratis y se puede distribuir gratis) que permite a un profesional del desarrollo de software gestionar su trabajo día a día.\n\n";
				strDescAyuda = strDescAyuda + "Entre otras características Duty permite gestionar la presencia en el puesto de trabajo, las aplicaciones, las tareas ejecutadas, improductividades, el calendario laboral anual, y recursos (errores, cómo se hace, how-to) que podemos almacenar para recurrir a ellos cuando sea necesario.\n\n";
				strDescAyuda = strDescAyuda + "Al introducir datos en cada jornada laboral Duty calcula y muestra en tiempo real una calificación para que el usuario pueda valorar si la planificación y análisis de los proyectos es correcta.\n\n";
				strDescAyuda = strDescAyuda + "Además Duty permite ejecutar un análisis acotado entre dos fechas deseadas que muestra una completa información de los proyectos que el desarrollador está ejecutando.\n\n";
				strDescAyuda = strDescAyuda + "Duty también permite lanzar varios tipos de informes HTML (fáciles de portar, enviar y visualizar) y nos permite personalizar muchas opciones como los logotipos que van a encabezar nuestros informes.\n\n";
				strDescAyuda = strDescAyuda + "Duty no solo documenta nuestro trabajo día día, sino también nos ayuda a ser más eficiente y detecta nuestros puntos débiles en planificación de los proyectos.\n\n";
				strDescAyuda = strDescAyuda + "La aplicación es bilingüe (inglés y español), dispone de ayuda directa, y es muy sencilla de utilizar.\n\n";
				strDescAyuda = strDescAyuda + "Esta aplicación Duty dispone de gestión de usuarios, por lo tanto se puede instalar en una red local y operar con diferentes usuarios. La gestión de usuarios se ha incorporado a Duty para que una misma aplicación pueda ser utilizada por diferentes puestos y usuarios en una red local, pero la finalidad de esta aplicación es llevar un control personal e individual por cada desarrollador, no llevar una gestión documental a nivel de equipo. No obstante hay algunas funciones que pueden ''compartir'' información como los recursos que están compartidos y visibles por todos los usuarios. Y el usuario administrador podrá ejecutar un análisis de la labor de cada usuario de Duty. En cambio los usuarios estándar solo pueden ejecutar análisis sobre su propia cuenta.\n\n";
				strDescAyuda = strDescAyuda + "Siga este orden para comenzar a utilizar Duty:\n\n";
				strDescAyuda = strDescAyuda + "1.- Crea el calendario laboral (Calendario -> Calendario Laboral).\n\n";
				strDescAyuda = strDescAyuda + "2.- Crea las aplicaciones sobre las que ejecutas tus desarrollos (Tablas auxiliares -> Aplicaciones).\n\n";
				strDescAyuda = strDescAyuda + "3.- Crea las Tareas sobre las que ejecutas tus desarrollos (Tablas auxiliares -> Tareas).\n\n";
				strDescAyuda = strDescAyuda + "4.- Cada día introduce la labor ejecutada en cada tarea e introduce las entradas y salidas del trabajo para controlar el tiempo de dedicación (Introducir Datos -> Diario Laboral).\n\n";
				strDescAyuda = strDescAyuda + "Después existen muchas más opciones en Duty que permitirán realizar muchas operaciones sobre la información introducida.\n\n";
				strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Vision Global', 'Visión Global', '" + strDescAyuda + "', 'es')";
				objAccesoDatos.EjecutarSQL(strSQL);

                strDescAyuda = "Duty is a free application (freeware, can be used and distributed for free) that allows a software development professional manage their work day.\n\n";
                strDescAyuda = strDescAyuda + "Among other features Duty allows you to manage the presence time at work, applications, executed tasks, year working calendar, and resources (errors, how-to, general information) that you can store to use them when necessary.\n\n";
                strDescAyuda = strDescAyuda + "When entering data into each workday Duty calculates and displays a score in real time for the user to can judge whether the planning and project analysis is correct.\n\n";
                strDescAyuda = strDescAyuda + "In addition Duty lets you run an analysis between two desired dates showing a complete information on the projects that the developer is working.\n\n";
                strDescAyuda = strDescAyuda + "Duty also can launch several HTML reports (easy to port, send, and display) and allows us to customize many options, such as logos that will lead our reports.\n\n";
                strDescAyuda = strDescAyuda + "Duty not only document our daily work, also helps us to be more efficient and detect weaknesses in our project planning.\n\n";
                strDescAyuda = strDescAyuda + "The application is bilingual (English and Spanish), and has direct help and is very easy to use.\n\n";
                strDescAyuda = strDescAyuda + "This application Duty has user management, therefore can be installed on a local network and operate with different users. User management has been incorporated into Duty so it can be used by different terminals and users on a local network, but the purpose of this application is to take a personal and individual control by each developer, do not bring a document management at a team level . However there are some functions that can ''share'' information such as the resources being shared and visible to all users. And the user administrator can run analysis by each user of Duty. However standard users can only run analysis on their own.\n\n";
                strDescAyuda = strDescAyuda + "Follow this order to start using Duty:\n\n";
                strDescAyuda = strDescAyuda + "1.- Create Work Schedule (Calendar -> Work Calendar).\n\n";
                strDescAyuda = strDescAyuda + "2.- Create the applications that you run your developments (Auxiliary Tables -> Applications).\n\n";
                strDescAyuda = strDescAyuda + "3.- Create Tasks on which you run your developments (Auxiliary Tables -> Tasks).\n\n";
                strDescAyuda = strDescAyuda + "4.- Every day introduces the work implemented on each task and enter entrances and exits of the work to control the time of dedication (Input Data -> Work Journal).\n\n";
                strDescAyuda = strDescAyuda + "Then there are many more options in Duty  to perform many operations on the information entered.\n\n";
                strSQL = "INSERT INTO Ayuda (IdPantalla, Titulo, DescAyuda, Idioma) VALUES ('Vision Global', 'Overview', '" + strDescAyuda + "', 'en')";
                objAccesoDatos.EjecutarSQL(strSQL);

                // Reached only when every statement above succeeded; on a failure the catch closes
                // the connection instead.
                objAccesoDatos.Conexion.Close();
			}
			catch(System.Exception ex)
			{
				// This box uses MessageBoxIcon.Warning, which in Windows Forms has the same value
				// as Exclamation; after it is closed the method returns normally, and the caller
				// gets no other sign of the failure.
				MessageBox.Show(ex.Message, Application.ProductName + " " + gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (objAccesoDatos != null)
                    objAccesoDatos.Conexion.Close();
			}
		}


	}
}
