using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Duty.Tests
{
    // Drives the program's windows in the tests: all of them on one UI thread, each window that
    // opens handed to the test's script for its type, and the message boxes answered, their texts
    // kept in Mensajes.
    static class Pantallas
    {
        static Control mobjAncla;
        static readonly List<Exception> mlstErrores = new List<Exception>();
        public static readonly List<string> Mensajes = new List<string>();

        // The UI thread runs a message loop, as the program's does, and takes the tests' work from it.
        static Control Ancla()
        {
            if (mobjAncla != null) return mobjAncla;
            var objListo = new ManualResetEventSlim();
            var objHilo = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => mlstErrores.Add(e.Exception);
                mobjAncla = new Control();
                IntPtr objVentana = mobjAncla.Handle;
                objListo.Set();
                Application.Run();
            });
            objHilo.SetApartmentState(ApartmentState.STA);
            objHilo.IsBackground = true;
            objHilo.Start();
            objListo.Wait();
            return mobjAncla;
        }

        // Runs pAccion on the UI thread. Meanwhile every message box is answered with pRespuesta,
        // and each window whose type is named in pGuiones is handed to its script once it shows,
        // then closed if the script left it open. An error in the program's handlers fails the test.
        public static void Ejecutar(Action pAccion, DialogResult pRespuesta = DialogResult.Yes, params (string Tipo, Action<Form> Guion)[] pGuiones)
        {
            Exception excError = null;
            var objHecho = new ManualResetEventSlim();
            Ancla().BeginInvoke(new Action(() =>
            {
                var objVistos = new HashSet<Form>();
                var objReloj = new System.Windows.Forms.Timer { Interval = 50 };
                objReloj.Tick += (s, e) =>
                {
                    foreach (Form frmVentana in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!frmVentana.Visible || objVistos.Contains(frmVentana)) continue;
                        if (frmVentana.GetType().Name != "MessageBoxForm" && HayMensaje()) continue;
                        objVistos.Add(frmVentana);
                        if (frmVentana.GetType().Name == "MessageBoxForm")
                        {
                            var objCampo = frmVentana.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Mensajes.Add(objCampo?.GetValue(frmVentana) as string ?? frmVentana.Text);
                            frmVentana.DialogResult = pRespuesta;
                            continue;
                        }
                        // Run after the tick: Mono doesn't fire a timer again while its Tick runs,
                        // and a script may open a message box that the timer has to answer.
                        foreach (var objGuion in pGuiones.Where(g => g.Tipo == frmVentana.GetType().Name))
                            frmVentana.BeginInvoke(new Action(() =>
                            {
                                // A message box of the window's Load still open: the script waits for the next tick.
                                if (HayMensaje()) { objVistos.Remove(frmVentana); return; }
                                // Mono keeps an exception of a BeginInvoke for an EndInvoke that nobody calls.
                                try { objGuion.Guion(frmVentana); }
                                catch (Exception exc) { mlstErrores.Add(exc); }
                                if (!frmVentana.IsDisposed && frmVentana.Visible && frmVentana.Modal) frmVentana.Close();
                            }));
                    }
                };
                objReloj.Start();
                try { pAccion(); }
                catch (Exception exc) { excError = exc; }
                finally { objReloj.Stop(); objReloj.Dispose(); }
                if (excError == null && mlstErrores.Count > 0) excError = mlstErrores[0];
                mlstErrores.Clear();
                objHecho.Set();
            }));
            objHecho.Wait();
            if (excError != null) throw new Exception("Error en la pantalla: " + excError.Message + " (mensajes: " + string.Join(" | ", Mensajes) + ")", excError);
        }

        static bool HayMensaje()
        {
            return Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
        }

        // The control named pstrNombre of the window.
        public static T Control<T>(Form pfrmVentana, string pstrNombre) where T : Control
        {
            return (T)pfrmVentana.Controls.Find(pstrNombre, true).Single();
        }

        // The main window's menu entry named pstrNombre, at any depth.
        public static ToolStripMenuItem Menu(frmPrincipal pfrmPrincipal, string pstrNombre)
        {
            IEnumerable<ToolStripMenuItem> Todos(ToolStripItemCollection pcolItems) =>
                pcolItems.OfType<ToolStripMenuItem>().SelectMany(i => new[] { i }.Concat(Todos(i.DropDownItems)));
            return Todos(pfrmPrincipal.Controls.OfType<MenuStrip>().Single().Items).Single(i => i.Name == pstrNombre);
        }

        // The desktop's browser for links and reports: BROWSER, which xdg-open hands them to, set to a
        // script that writes each address it gets on a line of the file returned.
        public static string Navegador()
        {
            string strAnotadas = Path.Combine(Path.GetTempPath(), "duty-navegador-" + Guid.NewGuid().ToString("N"));
            File.WriteAllText(strAnotadas + ".sh", "echo \"$1\" >> " + strAnotadas + "\n");
            Environment.SetEnvironmentVariable("BROWSER", "sh " + strAnotadas + ".sh");
            return strAnotadas;
        }

        // The addresses that the browser got, once pintCuantas have arrived or after 20 seconds.
        public static string[] Anotadas(string pstrAnotadas, int pintCuantas)
        {
            SpinWait.SpinUntil(() => File.Exists(pstrAnotadas) && File.ReadAllLines(pstrAnotadas).Length >= pintCuantas, 20000);
            return File.Exists(pstrAnotadas) ? File.ReadAllLines(pstrAnotadas) : new string[0];
        }

        // The main window, started as Program.Main does, after the login as admin.
        public static frmPrincipal Arrancar()
        {
            BaseDatos.Preparar();
            frmPrincipal frmPrincipal = null;
            Ejecutar(() => { frmPrincipal = new frmPrincipal(); frmPrincipal.Show(); }, DialogResult.OK, ("frmAcceso", Entrar("admin", "")));
            return frmPrincipal;
        }

        // The login script: types the user and password and accepts.
        public static Action<Form> Entrar(string pstrUsuario, string pstrClave)
        {
            return frmAcceso =>
            {
                Control<TextBox>(frmAcceso, "txtUsuario").Text = pstrUsuario;
                Control<TextBox>(frmAcceso, "txtClave").Text = pstrClave;
                Control<Button>(frmAcceso, "cmdAceptar").PerformClick();
            };
        }
    }
}
