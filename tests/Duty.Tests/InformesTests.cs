/*
 * Each test starts the main window logged in as admin, enters May 2025 data straight through
 * clsFunciones, then drives one query window through Pantallas.Ejecutar. It clicks that window's
 * buttons in order: dates or an id first, then the search or run button, then the report button.
 * The report button writes an .htm file whose name Archivo works out and clears beforehand, and
 * Leer reads and removes it, so each assertion checks text from this run only. Expected labels
 * come from T rather than fixed words, and the hour figures are worked out by hand from the
 * entered clock times.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Duty;
using Xunit;

namespace Duty.Tests
{
    // The reports, each run from its menu as admin on data put in through the program's
    // own clsFunciones members on May 2025 dates, and checked in the .htm file written under Informes.
    public class InformesTests
    {
        /// <summary>
        /// Even positions are written as "E" and odd ones as "S", so hours go in pairs: 09:00,
        /// 14:00, 15:00, 18:30 give 05:00 plus 03:30, the 08:30 checked for 05/05.
        /// </summary>
        static void Fichar(string pstrFecha, params string[] pstrHoras)
        {
            for (int i = 0; i < pstrHoras.Length; i++)
                clsFunciones.CrearEntradaFichajeDiario(pstrFecha, "fichaje", pstrFecha + " " + pstrHoras[i], i % 2 == 0 ? "E" : "S");
        }

        /// <summary>
        /// Expected labels are looked up by id in the program's translation table, so the checks
        /// don't depend on fixed words in any language.
        /// </summary>
        static string T(int pintId) => clsFunciones.ObtenerTraduccion(pintId);

        // The report of today named with the prefix, deleted so that only this run can write it.
        static string Archivo(string pstrPrefijo)
        {
            // The date part has no zero padding: on 5 May 2025 the prefix Inf gives Inf202555.htm.
            string strArchivo = Path.Combine(Application.StartupPath, "Informes", pstrPrefijo + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + ".htm");
            if (File.Exists(strArchivo)) File.Delete(strArchivo);
            return strArchivo;
        }

        // The report's text; the file is deleted, as the suite shares the Informes folder.
        static string Leer(string pstrArchivo)
        {
            string strInforme = File.ReadAllText(pstrArchivo);
            File.Delete(pstrArchivo);
            return strInforme;
        }

        // The report file holds the Duty logo shipped in Iconos, embedded.
        static void LlevaElLogo(string pstrInforme)
        {
            // The whole PNG is encoded, so any change to the shipped image changes the expected
            // text.
            Assert.Contains("data:image/png;base64," + Convert.ToBase64String(File.ReadAllBytes(Path.Combine(Application.StartupPath, "Iconos", "LogoDuty.png"))), pstrInforme);
        }

        [Fact]
        public void ElDiarioDaPorDiaFichajesPresenciaNotaTareasEImproductivoConLosTotales()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // 05/05 gets a note with 01:00, four clock times, a task with 06:00 plus 00:15
            // unproductive, and a general unproductive 00:30. Each Grabar call follows the Crear
            // call for the same task and date.
            clsFunciones.CrearEntradaDiario("05/05/2025");
            clsFunciones.GrabarTextoDiario("05/05/2025", "Nota general del informe", "01:00");
            Fichar("05/05/2025", "09:00", "14:00", "15:00", "18:30");
            string strIdTarea = clsFunciones.ObtenerIDTarea();
            clsFunciones.AltaTarea(strIdTarea, "Tarea del diario", "APP10", 1, "01/05/2025", "0002:00", "0001:00", "Informe");
            clsFunciones.CrearEntradaTareaDiario(strIdTarea, "05/05/2025");
            clsFunciones.GrabarTextoDiarioTarea(strIdTarea, "05/05/2025", "Programación del día", "06:00");
            clsFunciones.CrearEntradaImprodTareaDiario(strIdTarea, "05/05/2025");
            clsFunciones.GrabarTextoImprodDiarioTarea(strIdTarea, "05/05/2025", "Espera", "00:15");
            clsFunciones.GrabarImproductividad("05/05/2025", "Reunión general", "00:30");
            clsFunciones.CrearEntradaDiario("06/05/2025");
            Fichar("06/05/2025", "08:00", "17:00");

            string strArchivo = Archivo("Inf");
            // Message boxes are answered OK, and the search runs before the report button so the
            // two days are loaded when the report is written.
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuConsultarDiario").PerformClick(), DialogResult.OK, ("frmConsultarDiario", f =>
            {
                Pantallas.Control<MaskedTextBox>(f, "mskFechaInicial").Text = "05/05/2025";
                Pantallas.Control<MaskedTextBox>(f, "mskFechaFinal").Text = "06/05/2025";
                Pantallas.Control<Button>(f, "cmdBuscar").PerformClick();
                Pantallas.Control<Button>(f, "cmdInforme").PerformClick();
            }));
            string strInforme = Leer(strArchivo);

            // 05/05: 08:30 clocked on an 8-hour day; 06:00 on the task, 00:30 + 00:15 unproductive.
            Assert.Contains("<b>05/05/2025</b>", strInforme);
            // 08:30 is clocked. 06:45 is the task's 06:00 plus 00:45 unproductive, and 00:45 is
            // the general 00:30 plus the task's 00:15.
            Assert.Contains(T(192) + ": <b>08:30</b>", strInforme);
            Assert.Contains(T(193) + ": <b>06:45</b>", strInforme);
            Assert.Contains(T(252) + ": <b>06:00</b>", strInforme);
            Assert.Contains(T(245) + ": <b>00:45</b>", strInforme);
            Assert.Contains(T(254) + ": <b>00:30</b>", strInforme);
            Assert.Contains(T(188) + ": 01:00<br><br>", strInforme);
            Assert.Contains("Nota general del informe", strInforme);
            Assert.Contains(T(187) + ": <b>" + strIdTarea + "</b> -- " + T(188) + ": <b>06:00</b>", strInforme);
            Assert.Contains("Programación del día", strInforme);
            // The general unproductive time of 05/05, with its text checked on the next lines.
            Assert.Contains(T(256) + ": <b>00:30</b><br><br>", strInforme);
            Assert.Contains("Reunión general", strInforme);
            // The last clock time of 05/05, written with its "fichaje" label.
            Assert.Contains("* fichaje: <b>18:30</b>", strInforme);
            // 06/05: 09:00 clocked. Totals of both days.
            Assert.Contains("<b>06/05/2025</b>", strInforme);
            Assert.Contains(T(192) + ": <b>09:00</b>", strInforme);
            // Line breaks are stripped so the check doesn't depend on where the report breaks
            // lines. 06:45 and 00:45 are the sums of both days, as 06/05 has nothing imputed.
            Assert.Contains(T(193) + ": 06:45 -- " + T(270) + ": 00:45", strInforme.Replace("\r", "").Replace("\n", ""));
            // 17:30 is 08:30 plus 09:00, and 01:30 is how far that goes past two 08:00 days.
            Assert.Contains(T(192) + ": 17:30 -- " + T(269) + ": 01:30", strInforme.Replace("\r", "").Replace("\n", ""));
            LlevaElLogo(strInforme);
            // The main window is disposed on the UI thread that created it.
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void ElDetalleDeUnaTareaDaSusDatosSuHistoricoYSuTiempoPorDia()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            string strIdTarea = clsFunciones.ObtenerIDTarea();
            // The task is created on 02/05 and moved to state "5" on 07/05. It gets time on 07/05
            // and 08/05, with 00:20 unproductive on the second day.
            clsFunciones.AltaTarea(strIdTarea, "Tarea del detalle", "APP10", 1, "02/05/2025", "0004:00", "0002:00", "Detalle");
            clsFunciones.CambiarEstadoTarea(strIdTarea, "5", "Empieza la fabricacion", 1, "07/05/2025");
            clsFunciones.CrearEntradaTareaDiario(strIdTarea, "07/05/2025");
            clsFunciones.GrabarTextoDiarioTarea(strIdTarea, "07/05/2025", "Primer dia", "03:15");
            clsFunciones.CrearEntradaTareaDiario(strIdTarea, "08/05/2025");
            clsFunciones.GrabarTextoDiarioTarea(strIdTarea, "08/05/2025", "Segundo dia", "02:45");
            clsFunciones.CrearEntradaImprodTareaDiario(strIdTarea, "08/05/2025");
            clsFunciones.GrabarTextoImprodDiarioTarea(strIdTarea, "08/05/2025", "Corte de luz", "00:20");

            string strArchivo = Archivo("InfTar");
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuDetalleTarea").PerformClick(), DialogResult.OK, ("frmDetalleTarea", f =>
            {
                Pantallas.Control<TextBox>(f, "txtIdTarea").Text = strIdTarea;
                Pantallas.Control<Button>(f, "cmdBuscar").PerformClick();
                DataGridView grdResultado = Pantallas.Control<DataGridView>(f, "grdResultado");
                // Single fails the test unless exactly one grid row has the new task's id in its
                // first cell. Selecting that row gives cmdDetalle the task to report on.
                grdResultado.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == strIdTarea).Selected = true;
                Pantallas.Control<Button>(f, "cmdDetalle").PerformClick();
            }));
            string strInforme = Leer(strArchivo);

            Assert.Contains(T(187) + ": <b>" + strIdTarea + "</b>", strInforme);
            Assert.Contains(T(23) + ":</u> Tarea del detalle<br>", strInforme);
            // State names are read back from the history instead of written out, so the test fixes
            // only the dates, order and texts. Row 0 is the creation and row 1 the change to state
            // 5.
            DataTable dtbEstados = clsFunciones.ObtenerHistoricoTarea(strIdTarea);
            // The creation text is expected HTML-encoded, the form its accented letter takes in
            // the report.
            Assert.Contains("<b>02/05/2025</b> (<b>" + dtbEstados.Rows[0]["DescEstado"] + "</b>) " + WebUtility.HtmlEncode("Creación de Tarea"), strInforme);
            Assert.Contains("<b>07/05/2025</b> (<b>" + dtbEstados.Rows[1]["DescEstado"] + "</b>) Empieza la fabricacion", strInforme);
            // The closing tags tie these dates to the per-day blocks, apart from the same dates in
            // the history above.
            Assert.Contains("<b>07/05/2025</b></p></td>", strInforme);
            Assert.Contains(T(188) + ": <b>03:15</b>", strInforme);
            Assert.Contains("Primer dia", strInforme);
            Assert.Contains("<b>08/05/2025</b></p></td>", strInforme);
            Assert.Contains(T(188) + ": <b>02:45</b>", strInforme);
            // The day's entry is attributed to admin, the user the test logs in as.
            Assert.Contains(T(4) + ": <b>admin</b>", strInforme);
            Assert.Contains(T(256) + ": <b>00:20</b>", strInforme);
            Assert.Contains("Corte de luz", strInforme);
            LlevaElLogo(strInforme);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void LosRecursosEntreDosFechasSalenConSusTextos()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // Only the first resource holds zqinforme, the text searched for, so the second one
            // left out shows the filter works.
            clsFunciones.AltaRecurso("H", "Cómo sacar el informe 10", "Primer paso\nSegundo paso zqinforme");
            clsFunciones.AltaRecurso("F", "Otro recurso", "Sin la palabra");
            // A new resource is dated today, so the search range is today only.
            string strHoy = DateTime.Today.ToString("dd/MM/yyyy");

            // BROWSER points at a recording script and Mensajes is cleared before the report
            // button, so the checks below see only what this run opened and showed.
            string strArchivo = Archivo("InfRec"), strAnotadas = Pantallas.Navegador();
            Pantallas.Mensajes.Clear();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuConsultarRecursos").PerformClick(), DialogResult.OK, ("frmConsultarRecursos", f =>
            {
                Pantallas.Control<MaskedTextBox>(f, "mskFechaInicial").Text = strHoy;
                Pantallas.Control<MaskedTextBox>(f, "mskFechaFinal").Text = strHoy;
                Pantallas.Control<TextBox>(f, "txtTexto").Text = "zqinforme";
                Pantallas.Control<Button>(f, "cmdBuscar").PerformClick();
                Pantallas.Control<Button>(f, "cmdInforme").PerformClick();
            }));
            // The report just written goes to the desktop's browser, with no message.
            Assert.Equal(new[] { strArchivo }, Pantallas.Anotadas(strAnotadas, 1));
            Assert.Empty(Pantallas.Mensajes);
            string strInforme = Leer(strArchivo);

            Assert.Contains(T(249) + ": <b>" + strHoy + "</b>", strInforme);
            Assert.Contains("<b>" + strHoy + "</b> -- " + T(316) + ": -", strInforme);
            Assert.Contains("Cómo sacar el informe 10", strInforme);
            // The newline in the resource text comes out as <br>.
            Assert.Contains("Primer paso<br>Segundo paso zqinforme", strInforme);
            Assert.DoesNotContain("Otro recurso", strInforme);
            LlevaElLogo(strInforme);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void ElAnalisisDaDiasTiemposExcesosYCalificacionDelUsuarioYDeTodos()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // Week of 12/05/2025: Monday worked, Tuesday vacation, Wednesday holiday, Thursday short,
            // Friday with nothing entered, then the weekend.
            clsFunciones.AltaModificacionJornada(new clsFunciones.typJornada { datFecha = new DateTime(2025, 5, 13), strTipo = "V", intTipoJornada = 0 });
            clsFunciones.AltaModificacionJornada(new clsFunciones.typJornada { datFecha = new DateTime(2025, 5, 14), strTipo = "F", intTipoJornada = 0 });
            clsFunciones.CrearEntradaDiario("12/05/2025");
            // Monday's 09:00–17:30 is 08:30, and with Thursday's 04:00 it makes the 12:30 clocked
            // below. The task's 07:00 and the 00:30 meeting make the 07:30 imputed.
            Fichar("12/05/2025", "09:00", "17:30");
            string strIdTarea = clsFunciones.ObtenerIDTarea();
            clsFunciones.AltaTarea(strIdTarea, "Tarea del análisis", "APP10", 1, "05/05/2025", "0002:00", "0001:00", "Análisis");
            clsFunciones.CrearEntradaTareaDiario(strIdTarea, "12/05/2025");
            clsFunciones.GrabarTextoDiarioTarea(strIdTarea, "12/05/2025", "Acabada", "07:00");
            clsFunciones.CambiarEstadoTarea(strIdTarea, "6", "Finalizada", 1, "12/05/2025");
            clsFunciones.GrabarImproductividad("12/05/2025", "Reunión", "00:30");
            clsFunciones.CrearEntradaDiario("15/05/2025");
            Fichar("15/05/2025", "09:00", "13:00");
            // Another user who clocked 04:00 on the Monday.
            clsFunciones.typUsuarioActivo typAdmin = clsFunciones.gtypUsuarioActivo;
            clsFunciones.AltaUsuario("informe10", "Eva", "Sanz", "", false);
            // Her id is found by her user name, and Single fails unless that name is there exactly
            // once.
            clsFunciones.gtypUsuarioActivo.gintIdUsuario = clsFunciones.ObtenerUsuarios().Rows.Cast<DataRow>().Where(r => r["NomUsuario"].ToString() == "informe10").Select(r => Convert.ToInt32(r["IdUsuario"])).Single();
            // Run while she is the active user, before her first diary entry.
            clsFunciones.CrearEntradaSemana();
            clsFunciones.CrearTiposJornada();
            clsFunciones.CrearEntradaDiario("12/05/2025");
            Fichar("12/05/2025", "08:00", "12:00");
            // Her resource, dated that Monday (the program dates a new one today).
            clsFunciones.AltaRecurso("H", "Recurso de Eva", "Del lunes");
            // The database is opened directly to move her resource to 12/05, matching it by its
            // short description. The connection is closed after the one update.
            var objAcceso = new clsAccesoDatos("Microsoft.Jet.OLEDB.4.0", "Duty.bld", Application.StartupPath + "\\BD\\", "Access", "admin", "");
            objAcceso.EjecutarSQL("UPDATE Recursos SET Fecha=? WHERE DescBreve=?", new DateTime(2025, 5, 12), "Recurso de Eva");
            objAcceso.Conexion.Close();
            // Her id as text is the code of her entry in the user combo, picked inside the script.
            string strEva = clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString();
            clsFunciones.gtypUsuarioActivo = typAdmin;

            string strArchivo = Archivo("InfTar");
            // Filled inside the script on the UI thread and read only after Ejecutar returns.
            string strAdmin = null, strTodos = null, strDeEva = null;
            Pantallas.Mensajes.Clear();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuAnalisisDatos").PerformClick(), DialogResult.OK, ("frmAnalisis", f =>
            {
                // Ejecutar has no try of its own: the window is closed even if it throws, so that the test fails and doesn't hang.
                try
                {
                    Pantallas.Control<MaskedTextBox>(f, "mskFechaInicial").Text = "12/05/2025";
                    Pantallas.Control<MaskedTextBox>(f, "mskFechaFinal").Text = "18/05/2025";
                    Pantallas.Control<Button>(f, "cmdEjecutar").PerformClick();
                    Pantallas.Control<Button>(f, "cmdInforme").PerformClick();
                    // The file is already written when the click returns, so it is read at once.
                    // Newlines are stripped so checks that span lines still match.
                    strAdmin = Leer(strArchivo).Replace("\r", "").Replace("\n", "");
                    ComboBox cmbUsuario = Pantallas.Control<ComboBox>(f, "cmbUsuario");
                    // The item with code A is the all-users choice, and the run button is clicked
                    // again so the report reflects the new selection.
                    cmbUsuario.SelectedItem = cmbUsuario.Items.Cast<clsCodigoItem>().Single(i => i.Codigo == "A");
                    Pantallas.Control<Button>(f, "cmdEjecutar").PerformClick();
                    Pantallas.Control<Button>(f, "cmdInforme").PerformClick();
                    strTodos = Leer(strArchivo).Replace("\r", "").Replace("\n", "");
                    cmbUsuario.SelectedItem = cmbUsuario.Items.Cast<clsCodigoItem>().Single(i => i.Codigo == strEva);
                    Pantallas.Control<Button>(f, "cmdEjecutar").PerformClick();
                    Pantallas.Control<Button>(f, "cmdInforme").PerformClick();
                    strDeEva = Leer(strArchivo);
                }
                finally { f.Close(); }
            }));

            // Turns a time into the analysis's wording: 12:30 becomes 12, the T(294) word, 30 and
            // the T(287) word.
            string Horas(string pstrHoras) => pstrHoras.Replace(":", " " + T(294) + " ") + " " + T(287);
            Assert.Contains(T(282) + ": 3 --- " + T(283) + ": 24:00 --- ", strAdmin);
            Assert.Contains(T(192) + ": " + Horas("12:30") + " --- " + T(288) + ": " + Horas("07:30"), strAdmin);
            // The percentage for 00:30 of 07:30 comes from the program's own PorcentajeEntreHoras
            // rather than being computed here.
            Assert.Contains(T(270) + ": " + Horas("00:30") + " (" + clsFunciones.PorcentajeEntreHoras("00:30", "07:30") + "%)", strAdmin);
            Assert.Contains(T(284) + ": 1 --- " + T(285) + ": 08:00", strAdmin);
            Assert.Contains(T(286) + ": 3<BR>", strAdmin);
            Assert.Contains("/100 --- " + T(293) + ": 2<BR>", strAdmin);
            Assert.Contains(T(187) + ": " + strIdTarea + " --- " + T(307) + ". " + T(308) + ": 04:00", strAdmin);
            // Thursday, the short day, and Friday, with nothing entered, each appear with their
            // own label.
            Assert.Contains("15/05/2025 --- " + T(311), strAdmin);
            Assert.Contains("16/05/2025 --- " + T(299), strAdmin);
            LlevaElLogo(strAdmin);
            // All users: the other user's 04:00 is added to the presence.
            Assert.Contains(T(192) + ": " + Horas("16:30") + " --- " + T(288) + ": " + Horas("07:30"), strTodos);
            Assert.Contains(T(187) + ": " + strIdTarea + " --- " + T(307), strTodos);
            // The other user's day by itself: 04:00 of 08:00 present (50), nothing imputed (0 and 0)
            // make 17, and her own resource of that day 5 more.
            Assert.Contains(T(291) + ": 22/100", strDeEva);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }
    }
}
