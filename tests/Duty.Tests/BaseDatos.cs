using System.IO;
using System.Windows.Forms;
using Duty;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Duty.Tests
{
    // The tests' own copy of the built database (BD\Duty.bld beside the runner), made anew once
    // a run and set up as the program's start does it.
    static class BaseDatos
    {
        static bool mbolPreparada;

        public static void Preparar()
        {
            if (mbolPreparada) return;
            string strBD = Path.Combine(Application.StartupPath, "BD");
            File.Copy(Path.Combine(strBD, "Duty.bld.inicial"), Path.Combine(strBD, "Duty.bld"), true);
            clsFunciones.EstablecerDatosAplicacion();
            clsFunciones.ComprobacionesIniciales();
            mbolPreparada = true;
        }

        // Logs in as the given user, as frmAcceso does, with the Spanish texts.
        public static void Entrar(int pintIdUsuario, bool pbolAdmin)
        {
            Preparar();
            clsFunciones.gstrIdiomaActivo = "es";
            clsFunciones.gtypUsuarioActivo = new clsFunciones.typUsuarioActivo { gintIdUsuario = pintIdUsuario, gbolAdmin = pbolAdmin, gstrUsuario = "", gstrNombre = "", gstrApellidos = "", gstrClave = "" };
        }
    }
}
