/*
 * Drives the daily log screen end to end. Each test starts the main window and opens the log from
 * its menu through Diario, which runs a script on frmIntroducirDatos and types the queued days
 * into each frmFecha that "New day" opens. It then checks what the labels, grids and message list
 * showed, often after opening the same day again. Fichar and Apuntar press the same buttons a user
 * would, so a renamed control or a changed order of steps on the screen breaks them. Tasks and
 * fixed entries are created directly through clsFunciones before the window opens, and each test
 * ends by disposing the main window through Pantallas.Ejecutar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Duty;
using Xunit;

namespace Duty.Tests
{
    // The daily log (frmIntroducirDatos, menu "Diario laboral") and closing tasks (frmCierre), from
    // the main window as admin, on working days of March 2026 that no other test uses.
    public class DiarioTests
    {
        static void Clic(Form f, string n) => Pantallas.Control<Button>(f, n).PerformClick();
        static string Texto(Form f, string n) => Pantallas.Control<Control>(f, n).Text;
        /// <summary>
        /// An item is chosen by its text; when no item matches, IndexOf gives -1 and the combo is
        /// left with no selection instead of failing here, so a wrong text only shows up later as a
        /// missing value.
        /// </summary>
        static void Elegir(ComboBox c, string t) => c.SelectedIndex = c.Items.Cast<object>().Select(o => o.ToString()).ToList().IndexOf(t);
        /// <summary>
        /// Tells whether an item with that text is offered, used to check which tasks a combo
        /// lists.
        /// </summary>
        static bool Lista(ComboBox c, string t) => c.Items.Cast<object>().Any(o => o.ToString() == t);

        // Opens the daily log from the menu and runs the script on it; each frmFecha that its
        // "New day" opens takes the next of the days, typed in.
        static void Diario(frmPrincipal pfrmPrincipal, string[] pstrDias, Action<Form> pGuion, params (string, Action<Form>)[] pOtros)
        {
            // The queue is shared by the frmFecha script for the whole run: the first window takes
            // the first day, the next window the next day. A test that presses New day twice must
            // pass a day twice, and one frmFecha too many makes Dequeue throw
            // InvalidOperationException.
            var colDias = new Queue<string>(pstrDias);
            var lstGuiones = new List<(string, Action<Form>)> { ("frmIntroducirDatos", pGuion), ("frmFecha", f =>
                {
                    Pantallas.Control<MaskedTextBox>(f, "mskFecha").Text = colDias.Dequeue();
                    Clic(f, "cmdAceptar");
                }) };
            // The scripts in pOtros are appended after the two built here, so extra forms such as
            // frmCierre get their own script in the same run; Yes is the DialogResult every test
            // in this class hands to Ejecutar.
            Pantallas.Ejecutar(() => Pantallas.Menu(pfrmPrincipal, "mnuDiarioLaboral").PerformClick(), DialogResult.Yes, lstGuiones.Concat(pOtros).ToArray());
        }

        // A clock record at the time, through "Presence" and "Add".
        static void Fichar(Form f, string pstrHora)
        {
            // Each record goes through Presence again, and the type combo is left as the screen
            // sets it; that is what lets the alternating-records test see entry and exit alternate
            // without being chosen.
            Clic(f, "cmdPresencia");
            Pantallas.Control<MaskedTextBox>(f, "mskHoraFichaje").Text = pstrHora;
            Pantallas.Control<TextBox>(f, "txtDescHoras").Text = "Fichaje " + pstrHora;
            Clic(f, "cmdHAnadir");
        }

        // A note through "Modify": type 1 general, 2 task, 3 unproductive of the day, 4 unproductive of the task.
        static void Apuntar(Form f, int pintTipo, string pstrTarea, string pstrTexto, string pstrTiempo)
        {
            // pintTipo goes straight in as the SelectedIndex of cmbTipoApunte, so reordering that
            // combo changes which kind of note each test writes; a null task skips the task combo,
            // as the day-level types 1 and 3 need no task.
            Clic(f, "cmdModificar");
            Pantallas.Control<ComboBox>(f, "cmbTipoApunte").SelectedIndex = pintTipo;
            if (pstrTarea != null) Elegir(Pantallas.Control<ComboBox>(f, "cmbTarea"), pstrTarea);
            Pantallas.Control<TextBox>(f, "objDescripcion").Text = pstrTexto;
            Pantallas.Control<MaskedTextBox>(f, "mskTiempo").Text = pstrTiempo;
            Clic(f, "cmdGrabar");
        }

        // A task opened (state 2) on 02/03/2026, with 2 + 1 hours estimated.
        static void TareaAbierta(string pstrIdTarea)
        {
            // The tests here expect a task made only with AltaTarea not to be offered in the task
            // lists; moving it to state 2 is what makes it appear.
            clsFunciones.AltaTarea(pstrIdTarea, "Tarea " + pstrIdTarea, "", 1, "02/03/2026", "0002:00", "0001:00", pstrIdTarea);
            clsFunciones.CambiarEstadoTarea(pstrIdTarea, "2", "Abierta", 1, "02/03/2026");
        }

        [Fact]
        public void ElDiaSeEligeEnElCalendarioYSePasaAOtroDia()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            var lstDias = new List<string>();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuDiarioLaboral").PerformClick(), DialogResult.Yes,
                ("frmIntroducirDatos", f =>
                {
                    Clic(f, "cmdNuevo");
                    lstDias.Add(Texto(f, "lblDia"));
                    Clic(f, "cmdNuevo");
                    lstDias.Add(Texto(f, "lblDia"));
                }),
                ("frmFecha", f =>
                {
                    // The first frmFecha gets 02/03/2026 and the second 04/03/2026; in each, Fecha
                    // opens frmCalendario, which moves one day on, so the days opened are 03/03
                    // and 05/03.
                    Pantallas.Control<MaskedTextBox>(f, "mskFecha").Text = lstDias.Count == 0 ? "02/03/2026" : "04/03/2026";
                    Clic(f, "cmdFecha");
                    Clic(f, "cmdAceptar");
                }),
                ("frmCalendario", f =>
                {
                    // The calendar script selects the next day and calls the form's private
                    // double-click handler by reflection, because setting SelectedDate raises no
                    // double-click; if the handler is renamed, GetMethod returns null and Invoke
                    // throws.
                    var calCalendario = (MonthCalendar.Calendar)f.Controls.Find("calCalendario", true).Single();
                    calCalendario.SelectedDate = calCalendario.SelectedDate.AddDays(1);
                    f.GetType().GetMethod("calCalendario_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { calCalendario, EventArgs.Empty });
                }));
            // lblDia holds each opened day as long date text with the weekday first: Tuesday 3 and
            // Thursday 5 March.
            Assert.Equal(new[] { "Tuesday, March 3, 2026", "Thursday, March 5, 2026" }, lstDias);
            // Opening a date through New day is enough for the program to store information for
            // that day.
            Assert.True(clsFunciones.ExisteInformacionDia("03/03/2026") && clsFunciones.ExisteInformacionDia("05/03/2026"));
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void LosFichajesAlternanNoVanAtrasYSeBorraElUltimo()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            var lstVisto = new List<string>();
            Pantallas.Mensajes.Clear();
            Diario(frmPrincipal, new[] { "09/03/2026" }, f =>
            {
                Clic(f, "cmdNuevo");
                // 09:00 is an entry; 08:00 comes before it and is expected not to be stored; 14:00
                // then closes the pair. So the grid holds 2 rows, 09:00 to 14:00 is 05:00, and the
                // next type offered is an entry again.
                Fichar(f, "09:00");
                Fichar(f, "08:00");
                Fichar(f, "14:00");
                Clic(f, "cmdPresencia");
                lstVisto.Add(Texto(f, "cmbTipoFichaje") + " " + Pantallas.Control<DataGridView>(f, "grdFichajes").RowCount + " " + Texto(f, "lblCantidadTiempo"));
                // Deleting removes only the last record, 14:00: 1 row stays, the next type offered
                // is an exit, and with no closed pair the presence reads 00:00.
                Clic(f, "cmdHBorrar");
                Clic(f, "cmdPresencia");
                lstVisto.Add(Texto(f, "cmbTipoFichaje") + " " + Pantallas.Control<DataGridView>(f, "grdFichajes").RowCount + " " + Texto(f, "lblCantidadTiempo"));
                Clic(f, "cmdCancelar");
            });
            string strEntrada = clsFunciones.ObtenerTraduccion(205), strSalida = clsFunciones.ObtenerTraduccion(206);
            Assert.Equal(new[] { strEntrada + " 2 05:00", strSalida + " 1 00:00" }, lstVisto);
            // Exactly two messages are shown during the run, 216 and then 210.
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(216), clsFunciones.ObtenerTraduccion(210) }, Pantallas.Mensajes);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void UnaHoraDeFichajeNoValidaSeAvisaAlDejarElCampo()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            Pantallas.Mensajes.Clear();
            Diario(frmPrincipal, new[] { "10/03/2026" }, f =>
            {
                Clic(f, "cmdNuevo");
                Clic(f, "cmdPresencia");
                var mskHoraFichaje = Pantallas.Control<MaskedTextBox>(f, "mskHoraFichaje");
                mskHoraFichaje.Text = "25:10";
                // Leave is raised by calling the protected OnLeave through reflection, since no
                // focus moves in the test; the check on 25:10 has to run on leaving the field, and
                // 207 must be the only message shown.
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mskHoraFichaje, new object[] { EventArgs.Empty });
                Clic(f, "cmdCancelar");
            });
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(207) }, Pantallas.Mensajes);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void LaNotaGeneralYLaImproductividadDelDiaVuelvenConSuTiempo()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            var lstVisto = new List<string>();
            // 11/03/2026 is given twice: the first New day writes the notes, and the second opens
            // the same day again so that the fields are read back after it is reopened.
            Diario(frmPrincipal, new[] { "11/03/2026", "11/03/2026" }, f =>
            {
                Clic(f, "cmdNuevo");
                Apuntar(f, 1, null, "Nota del 11", "01:10");
                Apuntar(f, 3, null, "Corte de luz", "00:40");
                Clic(f, "cmdNuevo");
                // For each type, the note editor is opened, read and cancelled, so nothing is
                // written while reading.
                foreach (int intTipo in new[] { 1, 3 })
                {
                    Clic(f, "cmdModificar");
                    Pantallas.Control<ComboBox>(f, "cmbTipoApunte").SelectedIndex = intTipo;
                    lstVisto.Add(Texto(f, "objDescripcion") + " " + Texto(f, "mskTiempo"));
                    Clic(f, "cmdCancelar");
                }
                // Only the type-3 note's 00:40 appears here; the 01:10 of the general note is not
                // counted in it.
                lstVisto.Add(Texto(f, "lblTiempoImprod2"));
            });
            Assert.Equal(new[] { "Nota del 11 01:10", "Corte de luz 00:40", "00:40" }, lstVisto);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void CadaTareaAbiertaLlevaSuTiempoSuImproductividadYSuTotal()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            TareaAbierta("DIA8-T2");
            clsFunciones.AltaTarea("DIA8-T3", "Sin abrir", "", 1, "02/03/2026", "0001:00", "0001:00", "T3");
            // An earlier day of DIA8-T2 with 01:00, so that the task's total differs from the time
            // of 12/03 alone.
            clsFunciones.CrearEntradaTareaDiario("DIA8-T2", "06/03/2026");
            clsFunciones.GrabarTextoDiarioTarea("DIA8-T2", "06/03/2026", "Antes", "01:00");
            var lstVisto = new List<string>();
            Diario(frmPrincipal, new[] { "12/03/2026" }, f =>
            {
                Clic(f, "cmdNuevo");
                Apuntar(f, 2, "DIA8-T2", "Programar", "02:00");
                Apuntar(f, 4, "DIA8-T2", "Esperar datos", "00:30");
                // 02:00 of work plus 00:30 unproductive gives the 02:30 expected in lblTiempoDet.
                lstVisto.Add(Texto(f, "lblTiempoConsum") + " " + Texto(f, "lblTiempoImprodTar2") + " " + Texto(f, "lblTiempoDet"));
                Clic(f, "cmdModificar");
                Pantallas.Control<ComboBox>(f, "cmbTipoApunte").SelectedIndex = 2;
                var cmbTarea = Pantallas.Control<ComboBox>(f, "cmbTarea");
                lstVisto.Add(Lista(cmbTarea, "DIA8-T2") + " " + Lista(cmbTarea, "DIA8-T3"));
                Elegir(cmbTarea, "DIA8-T2");
                // txtTotalConsumido 03:30 = 01:00 on 06/03 + 02:00 + 00:30 on 12/03; objDescTarea
                // shows the name AltaTarea gave the task, "Tarea DIA8-T2".
                lstVisto.Add(Texto(f, "objDescripcion") + " " + Texto(f, "mskTiempo") + " " + Texto(f, "objDescTarea") + " " + Texto(f, "txtTotalConsumido"));
                Clic(f, "cmdCancelar");
            });
            Assert.Equal(new[] { "02:00 00:30 02:30", "True False", "Programar 02:00 Tarea DIA8-T2 03:30" }, lstVisto);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void LasTeclasRapidasAnadenElTextoDeSuEntradaFija()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            clsFunciones.AltaEntrada("DIA8-E1", "[revisado]", 1);
            clsFunciones.GrabarTeclaRapida("DIA8-E1", "Ctrl+F3", 1);
            clsFunciones.AltaEntrada("DIA8-E2", "[probado]", 1);
            clsFunciones.GrabarTeclaRapida("DIA8-E2", "F5", 1);
            string strTexto = null;
            Diario(frmPrincipal, new[] { "13/03/2026" }, f =>
            {
                Clic(f, "cmdNuevo");
                Clic(f, "cmdModificar");
                Pantallas.Control<ComboBox>(f, "cmbTipoApunte").SelectedIndex = 1;
                var objDescripcion = Pantallas.Control<TextBox>(f, "objDescripcion");
                objDescripcion.Text = "Hecho ";
                var mthTecla = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // OnKeyDown is called by reflection, as a key press would call it. Ctrl+F3 appends
                // [revisado], F5 appends [probado], and Shift+F5, which no entry holds, adds
                // nothing, so the result is "Hecho [revisado][probado]".
                foreach (Keys objTecla in new[] { Keys.F3 | Keys.Control, Keys.F5, Keys.F5 | Keys.Shift })
                    mthTecla.Invoke(objDescripcion, new object[] { new KeyEventArgs(objTecla) });
                strTexto = objDescripcion.Text;
                Clic(f, "cmdCancelar");
            });
            Assert.Equal("Hecho [revisado][probado]", strTexto);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        // A day entered through the screen shows its sums in the summary,
        // and all of it is there again after closing the window and opening the day again.
        [Fact]
        public void ElResumenDelDiaSumaLoApuntadoYSigueAlReabrirElDia()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            TareaAbierta("DIA8-T4");
            string[] strEtiquetas = { "lblCantidadTiempo", "lblTiempoConsum", "lblTiempoImprod2", "lblTiempoImprodTar2", "lblTiempoDet", "lblHorasJ2", "lblDiferencia2", "lblEstimada2", "lblResultado" };
            var lstResumenes = new List<string>();
            var lstVistas = new List<string>();
            Color objColor = Color.Empty;
            Diario(frmPrincipal, new[] { "18/03/2026" }, f =>
            {
                Clic(f, "cmdNuevo");
                foreach (string strHora in new[] { "09:00", "14:00", "15:00", "18:30" }) Fichar(f, strHora);
                Apuntar(f, 1, null, "Reunion de equipo", "01:00");
                Apuntar(f, 2, "DIA8-T4", "Pantalla de altas", "05:00");
                Apuntar(f, 3, null, "Sin red", "00:45");
                Apuntar(f, 4, "DIA8-T4", "Esperar al cliente", "00:15");
                lstResumenes.Add(string.Join(" ", strEtiquetas.Select(n => Texto(f, n))));
                objColor = Pantallas.Control<Label>(f, "lblResultado").ForeColor;
            });
            Diario(frmPrincipal, new[] { "18/03/2026" }, f =>
            {
                Clic(f, "cmdNuevo");
                lstResumenes.Add(string.Join(" ", strEtiquetas.Select(n => Texto(f, n))));
                lstVistas.Add(Texto(f, "objApuntes"));
                lstVistas.Add(string.Join(" ", Pantallas.Control<DataGridView>(f, "grdFichajes").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value)));
            });
            // 08:30 is 09:00-14:00 plus 15:00-18:30 (05:00 + 03:30), and 00:30 is that 08:30 less
            // the 08:00 shown in lblHorasJ2.
            Assert.Equal("08:30 05:00 00:45 00:15 06:00 08:00 00:30 18:00 70", lstResumenes[0]);
            // After the window is closed and the day opened again, every summary label must read
            // the same.
            Assert.Equal(lstResumenes[0], lstResumenes[1]);
            Assert.Equal(Color.ForestGreen, objColor);
            // objApuntes lists day notes as "(tiempo hh:mm): text" and the task note as its id,
            // time and text in separate pieces, so each piece is looked for on its own.
            foreach (string strApunte in new[] { "(tiempo 01:00): Reunion de equipo", "(tiempo 00:45): Sin red", "DIA8-T4", "05:00", "Pantalla de altas", "(tiempo 00:15): Esperar al cliente" })
                Assert.Contains(strApunte, lstVistas[0]);
            // The clock records come back in the order they were made.
            Assert.Equal("09:00 14:00 15:00 18:30", lstVistas[1]);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void CerrarTareaCierraLaTareaElegidaYElDiarioSigueUsable()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            TareaAbierta("DIA8-C1");
            clsFunciones.AltaTarea("DIA8-C2", "Sin abrir", "", 1, "02/03/2026", "0001:00", "0001:00", "C2");
            var lstVisto = new List<string>();
            Diario(frmPrincipal, new[] { "19/03/2026" }, f =>
            {
                Clic(f, "cmdNuevo");
                Clic(f, "cmdCerrarTarea");
                // The window that opened frmCierre is usable again once the program is idle (if not,
                // it is enabled here after 2 s so that it can close and the test fail instead of hang).
                var objReloj = new Timer { Interval = 50 };
                int intVueltas = 0;
                objReloj.Tick += (s, e) =>
                {
                    // While f stays disabled the handler waits up to 40 ticks of 50 ms, about 2 s;
                    // once f is enabled the counter is skipped and "habilitado True" is recorded
                    // on that tick.
                    if (!f.Enabled && ++intVueltas < 40) return;
                    objReloj.Stop();
                    lstVisto.Add("habilitado " + f.Enabled);
                    f.Enabled = true;
                    f.Close();
                };
                objReloj.Start();
            },
            ("frmCierre", f =>
            {
                var cmbTarea = Pantallas.Control<ComboBox>(f, "cmbTarea");
                // Only DIA8-C1, which was moved to state 2, is offered; DIA8-C2 is not.
                lstVisto.Add(Lista(cmbTarea, "DIA8-C1") + " " + Lista(cmbTarea, "DIA8-C2"));
                Elegir(cmbTarea, "DIA8-C1");
                Clic(f, "cmdCerrar");
            }));
            Assert.Equal(new[] { "True False", "habilitado True" }, lstVisto);
            // Closing moves the task to state 6, dated on the day open in the log, 19/03/2026.
            Assert.Equal("6", clsFunciones.ObtenerIdEstadoActual("DIA8-C1"));
            Assert.Equal(new DateTime(2026, 3, 19), clsFunciones.ObtenerFechaEstadoActual("DIA8-C1").Date);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void ConCambiosSinGrabarLaVentanaNoSeCierra()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            bool bolAbierta = false;
            Pantallas.Mensajes.Clear();
            Diario(frmPrincipal, new[] { "20/03/2026" }, f =>
            {
                Clic(f, "cmdNuevo");
                Clic(f, "cmdModificar");
                Pantallas.Control<ComboBox>(f, "cmbTipoApunte").SelectedIndex = 1;
                Pantallas.Control<TextBox>(f, "objDescripcion").Text = "Sin grabar";
                f.Close();
                // With unsaved note text, Close is refused: the form is expected to stay
                // undisposed and visible, with message 72 shown once, before Cancel is pressed.
                bolAbierta = !f.IsDisposed && f.Visible;
                Clic(f, "cmdCancelar");
            });
            Assert.True(bolAbierta);
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(72) }, Pantallas.Mensajes);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }
    }
}
