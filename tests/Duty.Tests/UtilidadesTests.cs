/*
 * Drives the main window and its utility menus: the information and notice panels, each screen's
 * help and the overview, the about box and exit, the links, the update check, backup and restore,
 * compaction and configuration. Tests start the main window with Pantallas.Arrancar and run each
 * action inside Pantallas.Ejecutar, with the answer and per-form scripts it takes. Data is added
 * through clsFunciones, then Reentrar logs out and in so the panels show it. The update test
 * serves a version file from a python3 http.server process on local port 80, started per run and
 * killed in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Duty;
using Xunit;

namespace Duty.Tests
{
    // The main window's panels, help, about and exit, the update check against the local stand-in
    // of the update site, and the utilities: backup, restore, compact and configuration.
    public class UtilidadesTests
    {
        /// <summary>
        /// Searches the whole control tree; Single throws when no control, or more than one, has
        /// the name.
        /// </summary>
        static string Texto(Form pfrmVentana, string pstrNombre) => pfrmVentana.Controls.Find(pstrNombre, true).Single().Text;

        // Logs out and in again from the menu, which reloads both panels.
        static void Reentrar(frmPrincipal pfrmPrincipal)
        {
            Pantallas.Ejecutar(() => Pantallas.Menu(pfrmPrincipal, "mnuCerrarSesion").PerformClick());
            // Logs back in as admin with an empty password.
            Pantallas.Ejecutar(() => Pantallas.Menu(pfrmPrincipal, "mnuAccesoUsuario").PerformClick(), DialogResult.OK, ("frmAcceso", Pantallas.Entrar("admin", "")));
        }

        /// <summary>
        /// Invokes the protected OnClick by reflection, for picture boxes and labels, which have no
        /// PerformClick. Unlike Button.PerformClick it does not check whether the control is
        /// enabled.
        /// </summary>
        static void Clic(Control pobjControl) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pobjControl, new object[] { EventArgs.Empty });

        [Fact]
        public void ElPanelDeInformacionCuentaTareasYAplicaciones()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // int.Parse throws if a panel label does not hold a whole number.
            int Valor(string n) => int.Parse(Texto(frmPrincipal, n));
            int intTareas = Valor("lblTareasVal"), intAbiertas = Valor("lblTareasAbiertasVal"), intApps = Valor("lblTotalAppVal");

            clsFunciones.AltaAplicacion("UT11APP", "Aplicación de utilidades", 1);
            // The test expects this task to add one to both the total and the open count.
            clsFunciones.AltaTarea("UT11T1", "Tarea de utilidades", "UT11APP", 1, "/  /", "1", "1", "Tarea UT11");
            Reentrar(frmPrincipal);

            Assert.Equal(intTareas + 1, Valor("lblTareasVal"));
            Assert.Equal(intAbiertas + 1, Valor("lblTareasAbiertasVal"));
            // Closed tasks must equal the total minus the open ones.
            Assert.Equal(Valor("lblTareasVal") - Valor("lblTareasAbiertasVal"), Valor("lblTareasCerradasVal"));
            Assert.Equal(intApps + 1, Valor("lblTotalAppVal"));
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void VaciarBorraLosAvisosDeCadaClaseTrasConfirmar()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // A notice dated in 2020 goes to the expired panel; the one dated 2099 goes to the
            // pending panel.
            clsFunciones.AltaAviso("02/01/2020", "Aviso UT11 caducado", 1);
            clsFunciones.AltaAviso("30/12/2099", "Aviso UT11 pendiente", 1);
            Reentrar(frmPrincipal);
            Assert.Contains("02/01/2020 -- Aviso UT11 caducado", Texto(frmPrincipal, "objCaducados"));
            Assert.Contains("30/12/2099 -- Aviso UT11 pendiente", Texto(frmPrincipal, "objSinCaducar"));

            // Answered No, the expired notice stays.
            Pantallas.Ejecutar(() => Pantallas.Control<Button>(frmPrincipal, "cmdVaciar").PerformClick(), DialogResult.No);
            Assert.Contains("Aviso UT11 caducado", Texto(frmPrincipal, "objCaducados"));
            // Called without an answer, the expired panel empties and the pending one is left as
            // it was.
            Pantallas.Ejecutar(() => Pantallas.Control<Button>(frmPrincipal, "cmdVaciar").PerformClick());
            Assert.Equal("", Texto(frmPrincipal, "objCaducados"));
            Assert.Contains("Aviso UT11 pendiente", Texto(frmPrincipal, "objSinCaducar"));
            Pantallas.Ejecutar(() => Pantallas.Control<Button>(frmPrincipal, "cmdVaciar2").PerformClick());
            Assert.Equal("", Texto(frmPrincipal, "objSinCaducar"));
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void CadaBotonDeAyudaYLaVisionGlobalMuestranSuAyuda()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            var dicMenus = new Dictionary<string, string>
            {
                ["mnuAplicaciones"] = "frmGestionAplicaciones", ["mnuTareasAux"] = "frmGestionTareas", ["mnuEntradasFijas"] = "frmEntradasFijas",
                ["mnuDiarioLaboral"] = "frmIntroducirDatos", ["mnuRecursos"] = "frmRecursos", ["mnuGestionAvisos"] = "frmAvisos",
                ["mnuConsultarDiario"] = "frmConsultarDiario", ["mnuDetalleTarea"] = "frmDetalleTarea", ["mnuConsultarRecursos"] = "frmConsultarRecursos",
                ["mnuCalendarioLaboral"] = "frmJornadas", ["mnuGestionUsuarios"] = "frmGestionUsuarios",
                ["mnuAccesoUsuario"] = "frmAcceso",
            };
            var lstAyudas = new List<string>();
            Action<Form> Ayuda = f => lstAyudas.Add(Texto(f, "objDescAyuda"));
            foreach (var objMenu in dicMenus)
            {
                // frmAcceso can be opened only after logging out, which is why it is the last
                // entry, after all the screens that need a user.
                if (objMenu.Key == "mnuAccesoUsuario") Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCerrarSesion").PerformClick());
                int intAntes = lstAyudas.Count;
                // Two scripts: the screen presses its help button, then the help window's text is
                // recorded.
                Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, objMenu.Key).PerformClick(), DialogResult.No,
                    (objMenu.Value, f => Pantallas.Control<Button>(f, "cmdAyuda").PerformClick()), ("frmAyuda", Ayuda));
                // Each screen must add exactly one non-empty help text.
                Assert.True(lstAyudas.Count == intAntes + 1 && lstAyudas.Last().Length > 0, objMenu.Value);
            }
            Pantallas.Ejecutar(() => Clic(Pantallas.Control<PictureBox>(frmPrincipal, "imgOverview")), DialogResult.OK, ("frmAyuda", Ayuda));
            Assert.Equal(clsFunciones.ObtenerDescAyuda("Vision Global").Trim(), lstAyudas.Last());
            // The screens' texts and the overview's must all differ: one distinct text per menu
            // entry plus one.
            Assert.Equal(dicMenus.Count + 1, lstAyudas.Distinct().Count());
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void AcercaDeMuestraLaVersionYSalirCierraElPrograma()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            string strTitulo = null;
            // The about entry lives on the status strip, not in the menu.
            var objAcercaDe = frmPrincipal.Controls.OfType<StatusStrip>().Single().Items["staAcercaDe"];
            Pantallas.Ejecutar(() => objAcercaDe.PerformClick(), DialogResult.OK,
                ("frmAcercaDe", f => { strTitulo = Texto(f, "fraAcercaDe"); Pantallas.Control<Button>(f, "cmdAceptar").PerformClick(); }));
            // The title must carry translation 78 and version 3.0; the update test relies on the
            // same version.
            Assert.Contains("Duty (" + clsFunciones.ObtenerTraduccion(78) + " 3.0)", strTitulo);

            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuSalir").PerformClick());
            // Exit disposes the main window, so no closing step follows.
            Assert.True(frmPrincipal.IsDisposed);
        }

        // Each link and the about box's logo hand their address to the desktop's browser, and the
        // program goes on.
        [Fact]
        public void LosEnlacesLlevanSuDireccionAlNavegador()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // Pantallas.Navegador gives a marker from which Anotadas reads the addresses recorded
            // afterwards.
            string strAnotadas = Pantallas.Navegador();
            Pantallas.Ejecutar(() =>
            {
                // Eight links on the main window and the about box's logo make the nine addresses
                // expected.
                foreach (string strEnlace in new[] { "imgGoogle", "imgTwitter", "imgFacebook", "imgWebsite", "imgEmail", "imgVideo", "imgSponsor", "lblSponsor" })
                    Clic(Pantallas.Control<Control>(frmPrincipal, strEnlace));
            });
            var objAcercaDe = frmPrincipal.Controls.OfType<StatusStrip>().Single().Items["staAcercaDe"];
            Pantallas.Ejecutar(() => objAcercaDe.PerformClick(), DialogResult.OK, ("frmAcercaDe", f => Clic(Pantallas.Control<Control>(f, "imgPrincipal"))));
            // The addresses are sorted with ordinal comparison; the sponsor's appears twice, once
            // for its picture and once for its label.
            Assert.Equal(new[] { "http://www.author-site.example/dutysoft", "http://www.manuel-brivarix.example/dutysoft/", "http://www.sponsor-magazine.example",
                "http://www.sponsor-magazine.example", "https://plus.google.com/+DutyAuthor", "https://twitter.com/dutyauthor", "https://www.facebook.com/duty.author",
                "https://youtu.be/CZBDtmgVzgY", "mailto:info@author-site.example" }, Pantallas.Anotadas(strAnotadas, 9).OrderBy(s => s, StringComparer.Ordinal));
            Assert.True(frmPrincipal.Visible);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        // The stand-in of the update site: a plain static server on port 80 of this machine serving
        // duty/Act_Duty.txt, with www.author-site.example pointed at 127.0.0.1 in /etc/hosts (.ci/run).
        static Process ServirSitio(string pstrVersion)
        {
            // A fresh directory per call, named with a GUID, so runs do not share files.
            string strSitio = Path.Combine(Path.GetTempPath(), "duty-sitio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(strSitio, "duty"));
            // A single line of "|"-separated fields: the version first, then download addresses.
            File.WriteAllText(Path.Combine(strSitio, "duty", "Act_Duty.txt"),
                pstrVersion + "|http://www.author-site.example/duty/Duty.exe|http://www.author-site.example/duty/Leeme.txt@Leeme.txt@Docs\r\n");
            // Needs python3 on the PATH; output is redirected so the server's log does not reach
            // the console.
            var objServidor = Process.Start(new ProcessStartInfo("python3", "-m http.server 80 --bind 127.0.0.1 --directory " + strSitio)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            Assert.True(SpinWait.SpinUntil(() =>
            {
                try { using (new TcpClient("127.0.0.1", 80)) return true; }
                catch (SocketException) { return false; }
            }, 10000), "python3 -m http.server 80 did not start");
            // The caller owns the process and must kill it, as the finally blocks do.
            return objServidor;
        }

        [Fact]
        public void ActualizarDutyContraElSitioLocalDiceAlDiaUOfreceLaNueva()
        {
            string strExe = Path.Combine(Application.StartupPath, "Duty.exe");
            // The file size is recorded so the test can show that Duty.exe was never replaced.
            long lngTamano = new FileInfo(strExe).Length;
            // The site offers 3.0, the same version the about box shows, so the check must produce
            // only translation 277.
            Process objServidor = ServirSitio("3.0");
            try
            {
                frmPrincipal frmPrincipal = Pantallas.Arrancar();
                Pantallas.Mensajes.Clear();
                Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuActualizarDuty").PerformClick(), DialogResult.OK);
                Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(277) }, Pantallas.Mensajes);
                Pantallas.Ejecutar(() => frmPrincipal.Dispose());
            }
            finally { objServidor.Kill(); objServidor.WaitForExit(); }

            // A newer version on the site is offered at the start (automatic updates are on) and from the menu.
            objServidor = ServirSitio("3.1");
            try
            {
                Pantallas.Mensajes.Clear();
                frmPrincipal frmPrincipal = Pantallas.Arrancar();
                // Answered No, the offer is declined and Duty.exe keeps its size.
                Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuActualizarDuty").PerformClick(), DialogResult.No);
                Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(272), clsFunciones.ObtenerTraduccion(272) }, Pantallas.Mensajes);
                Assert.Equal(lngTamano, new FileInfo(strExe).Length);
                // Accepted, with no Duty.exe on the site: the download fails and Duty.exe stays.
                Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuActualizarDuty").PerformClick(), DialogResult.Yes);
                Assert.Equal(lngTamano, new FileInfo(strExe).Length);
                Pantallas.Ejecutar(() => frmPrincipal.Dispose());
            }
            finally { objServidor.Kill(); objServidor.WaitForExit(); }
        }

        [Fact]
        public void CopiaYRestaurarDevuelvenLosDatosDeLaCopia()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // The backup's path; the assert below requires its bytes to equal the live database
            // file.
            string strCopia = Path.Combine(Application.StartupPath, "Copia", "Duty_Copia.bld");
            int intApps = clsFunciones.ObtenerTotalAplicaciones();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCopiaSeguridad").PerformClick(), DialogResult.Yes,
                ("frmCopia", f => Pantallas.Control<Button>(f, "cmdEjecutar").PerformClick()));
            Assert.Equal(File.ReadAllBytes(Path.Combine(Application.StartupPath, "BD", "Duty.bld")), File.ReadAllBytes(strCopia));

            clsFunciones.AltaAplicacion("UT11COPIA", "Después de la copia", 1);
            Reentrar(frmPrincipal);
            // The application added after the backup shows in the count once the panels reload.
            Assert.Equal((intApps + 1).ToString(), Texto(frmPrincipal, "lblTotalAppVal"));

            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuRestaurarCopia").PerformClick(), DialogResult.Yes,
                ("frmRestaurar", f => Pantallas.Control<Button>(f, "cmdRestaurar").PerformClick()));
            Reentrar(frmPrincipal);
            // After the restore the count is back to its value at backup time.
            Assert.Equal(intApps.ToString(), Texto(frmPrincipal, "lblTotalAppVal"));

            // The backup gone after the screen opened: the restore fails and the database stays.
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuRestaurarCopia").PerformClick(), DialogResult.Yes,
                ("frmRestaurar", f => { File.Delete(strCopia); Pantallas.Control<Button>(f, "cmdRestaurar").PerformClick(); }));
            Reentrar(frmPrincipal);
            Assert.Equal(intApps.ToString(), Texto(frmPrincipal, "lblTotalAppVal"));
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void CompactarDejaLaMismaBaseDeDatos()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // An application is added first, so the count compared after compaction includes a
            // fresh record.
            clsFunciones.AltaAplicacion("UT11COMP", "Antes de compactar", 1);
            int intApps = clsFunciones.ObtenerTotalAplicaciones();
            Pantallas.Mensajes.Clear();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCompactarBD").PerformClick(), DialogResult.OK,
                ("frmCompactar", f => Pantallas.Control<Button>(f, "cmdEjecutar").PerformClick()));
            // Exactly one message, translation 100, and no Duty.bld2 file is left in the BD
            // folder.
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(100) }, Pantallas.Mensajes);
            Assert.False(File.Exists(Path.Combine(Application.StartupPath, "BD", "Duty.bld2")));
            Reentrar(frmPrincipal);
            Assert.Equal(intApps.ToString(), Texto(frmPrincipal, "lblTotalAppVal"));
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void ConfiguracionGuardaLosLogosYLasActualizacionesYLosMuestraOtraVez()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            string strLogo = Path.Combine(Path.GetTempPath(), "logo-ut11.png");
            // A copy of the program's own logo under the temp folder, picked as both logos.
            File.Copy(Path.Combine(Application.StartupPath, "Iconos", "LogoDuty.png"), strLogo, true);
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuConfiguracionDuty").PerformClick(), DialogResult.OK, ("frmConfiguracion", f =>
            {
                Pantallas.Control<TextBox>(f, "txtRutaLogotipo").Text = strLogo;
                Pantallas.Control<TextBox>(f, "txtRutaLogotipo2").Text = strLogo;
                Pantallas.Control<CheckBox>(f, "chkActAutomaticas").Checked = false;
                Pantallas.Control<Button>(f, "cmdGrabar").PerformClick();
            }));
            string strPrincipal = null, strCentral = null;
            bool bolAct = true;
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuConfiguracionDuty").PerformClick(), DialogResult.OK, ("frmConfiguracion", f =>
            {
                // Read in a new session, so these show what the first save stored.
                strPrincipal = Texto(f, "txtRutaLogotipo");
                strCentral = Texto(f, "txtRutaLogotipo2");
                bolAct = Pantallas.Control<CheckBox>(f, "chkActAutomaticas").Checked;
                // A logo picked and then cancelled is not saved with a later change.
                Pantallas.Control<TextBox>(f, "txtRutaLogotipo").Text = strLogo;
                Pantallas.Control<Button>(f, "cmdCancelar").PerformClick();
                Pantallas.Control<CheckBox>(f, "chkActAutomaticas").Checked = true;
                Pantallas.Control<Button>(f, "cmdGrabar").PerformClick();
            }));
            Assert.Equal(strPrincipal, clsFunciones.ObtenerLogoPrincipal());
            // Each picked logo is stored under Iconos with a "tmp" name, and each logo gets its
            // own path even when the source file is the same.
            Assert.StartsWith("Iconos\\tmp", strPrincipal);
            Assert.StartsWith("Iconos\\tmp", strCentral);
            Assert.NotEqual(strPrincipal, strCentral);
            // Backslashes become "/" so the path resolves where "/" separates folders; the stored
            // file must be byte-identical to the source.
            Assert.Equal(File.ReadAllBytes(strLogo), File.ReadAllBytes(Path.Combine(Application.StartupPath, strPrincipal.Replace('\\', '/'))));
            Assert.False(bolAct);
            // The second session's save turned automatic updates back on.
            Assert.True(clsFunciones.ObtenerEstadoActAutomaticas());
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void CerrarLaConfiguracionConCambiosSinGrabarAvisaYNoCierra()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            bool bolAbierta = false;
            Pantallas.Mensajes.Clear();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuConfiguracionDuty").PerformClick(), DialogResult.OK, ("frmConfiguracion", f =>
            {
                var chkActAutomaticas = Pantallas.Control<CheckBox>(f, "chkActAutomaticas");
                // Flipping the check box creates an unsaved change, so the Close below warns and
                // the form stays open.
                chkActAutomaticas.Checked = !chkActAutomaticas.Checked;
                f.Close();
                bolAbierta = !f.IsDisposed && f.Visible;
                Pantallas.Control<Button>(f, "cmdCancelar").PerformClick();
            }));
            // Exactly one message, translation 72, and the stored setting is still on, since
            // cmdCancelar closed the form without saving.
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(72) }, Pantallas.Mensajes);
            Assert.True(bolAbierta);
            Assert.True(clsFunciones.ObtenerEstadoActAutomaticas());
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }
    }
}
