/*
 * Each test starts the main window logged in as admin through Pantallas.Arrancar and drives menus
 * through Pantallas.Ejecutar. Ejecutar answers message boxes with the given result and runs a
 * script on the window that opens. The main window is disposed on the UI thread at the end. The
 * checks cover menu enabling around the login and logout, that each menu opens its own window, and
 * deleting reports with the count shown.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Duty;
using Xunit;

namespace Duty.Tests
{
    // The start: the main window, the login, the menus and the screens they open.
    public class PrincipalTests
    {
        [Fact]
        public void ElAccesoHabilitaLosMenusYRechazaLoQueNoEsValido()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // After Arrancar the menus are on and the active user is admin, whose id is 1.
            Assert.True(clsFunciones.gbolEstadoMenus);
            Assert.Equal(1, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
            Assert.True(Pantallas.Menu(frmPrincipal, "mnuGestionUsuarios").Enabled);
            // In the user's language, loaded at the login.
            Assert.Equal(clsFunciones.ObtenerTraduccion(33) + " admin", frmPrincipal.Controls.OfType<StatusStrip>().Single().Items["staUsuario"].Text);

            // Closing the session runs with the default Yes answer, and the tables menu is off
            // afterwards.
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCerrarSesion").PerformClick());
            Assert.False(Pantallas.Menu(frmPrincipal, "mnuTablas").Enabled);

            Pantallas.Mensajes.Clear();
            // Three tries in the one login window: empty user, wrong password, then the valid
            // admin login. Each rejected try shows a message, answered OK, and leaves the window
            // open for the next try.
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuAccesoUsuario").PerformClick(), DialogResult.OK,
                ("frmAcceso", frmAcceso =>
                {
                    Pantallas.Entrar("", "")(frmAcceso);
                    Pantallas.Entrar("admin", "mala")(frmAcceso);
                    Pantallas.Entrar("admin", "")(frmAcceso);
                }));
            // Exactly two messages, one per rejected try, in the order they were made.
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(8), clsFunciones.ObtenerTraduccion(309) }, Pantallas.Mensajes);
            Assert.True(Pantallas.Menu(frmPrincipal, "mnuTablas").Enabled);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void CadaMenuAbreSuPantalla()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            // Each menu name maps to the type name of the window it opens.
            var dicMenus = new Dictionary<string, string>
            {
                ["mnuAplicaciones"] = "frmGestionAplicaciones", ["mnuTareasAux"] = "frmGestionTareas", ["mnuEntradasFijas"] = "frmEntradasFijas",
                ["mnuDiarioLaboral"] = "frmIntroducirDatos", ["mnuRecursos"] = "frmRecursos", ["mnuGestionAvisos"] = "frmAvisos",
                ["mnuConsultarDiario"] = "frmConsultarDiario", ["mnuDetalleTarea"] = "frmDetalleTarea", ["mnuConsultarRecursos"] = "frmConsultarRecursos",
                ["mnuAnalisisDatos"] = "frmAnalisis", ["mnuCalendarioLaboral"] = "frmJornadas", ["mnuCambiarClave"] = "frmCambiarClave",
                ["mnuCopiaSeguridad"] = "frmCopia", ["mnuRestaurarCopia"] = "frmRestaurar", ["mnuCompactarBD"] = "frmCompactar",
                ["mnuEliminarInformes"] = "frmEliminarInformes", ["mnuConfiguracionDuty"] = "frmConfiguracion", ["mnuGestionUsuarios"] = "frmGestionUsuarios",
            };
            foreach (var objMenu in dicMenus)
            {
                string strAbierta = null;
                // Message boxes get No. The script records the window type and clicks cmdSalir
                // when the window has one; otherwise Ejecutar closes the window if it is still
                // open and modal.
                Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, objMenu.Key).PerformClick(), DialogResult.No, (objMenu.Value, f =>
                {
                    strAbierta = f.GetType().Name;
                    f.Controls.Find("cmdSalir", true).OfType<Button>().FirstOrDefault()?.PerformClick();
                }));
                Assert.Equal(objMenu.Value, strAbierta);
                // The main window has to be enabled again within two seconds, and the window name
                // is the failure message.
                Assert.True(SpinWait.SpinUntil(() => frmPrincipal.Enabled, 2000), objMenu.Value);
            }
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }

        [Fact]
        public void EliminarInformesBorraLosInformesYDiceCuantosHabia()
        {
            frmPrincipal frmPrincipal = Pantallas.Arrancar();
            string strInformes = Path.Combine(Application.StartupPath, "Informes");
            Directory.CreateDirectory(strInformes);
            // Two files with report-style names, so the window's count should be 2.
            File.WriteAllText(Path.Combine(strInformes, "Inf2026121.htm"), "<html></html>");
            File.WriteAllText(Path.Combine(strInformes, "InfRec2026121.htm"), "<html></html>");
            string strCuenta = null;
            Pantallas.Mensajes.Clear();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuEliminarInformes").PerformClick(), DialogResult.Yes,
                ("frmEliminarInformes", f =>
                {
                    strCuenta = string.Join(" ", f.Controls.Find("lblInformes", true).Select(c => c.Text));
                    Pantallas.Control<Button>(f, "cmdEliminar").PerformClick();
                }));
            // Contains only looks for the digit somewhere in the joined label texts.
            Assert.Contains("2", strCuenta);
            // No .htm file is left in the folder after cmdEliminar.
            Assert.Empty(Directory.GetFiles(strInformes, "*.htm"));
            Assert.Contains(clsFunciones.ObtenerTraduccion(103), Pantallas.Mensajes);
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }
    }
}
