/*
 * Every test runs against the one database copy that BaseDatos.Preparar makes per run, so rows a
 * test adds stay there for the tests after it. The tests write through clsFunciones and check the
 * results through its own lookups or by counting rows with Contar, which opens a separate
 * clsAccesoDatos connection. Logged-in tests use their own user ids (3001, 3002).
 */
using System;
using System.IO;
using System.Windows.Forms;
using Duty;
using Xunit;

namespace Duty.Tests
{
    // The data layer as the program's start leaves it: the built database after
    // ComprobacionesIniciales, reached through clsFunciones and the Jet stand-in.
    public class BaseDatosTests
    {
        /// <summary>
        /// Opens its own connection, runs the query with the given values, and returns column N of
        /// the first row, so every query passed here must alias its count as N. The connection is
        /// closed before returning.
        /// </summary>
        static int Contar(string pstrCarpeta, string pstrSQL, params object[] pobjValores)
        {
            var objAcceso = new clsAccesoDatos("Microsoft.Jet.OLEDB.4.0", "Duty.bld", pstrCarpeta, "Access", "admin", "");
            objAcceso.EjecutarSQL(pstrSQL, pobjValores);
            objAcceso.DatosRetorno.Read();
            int intTotal = Convert.ToInt32(objAcceso.DatosRetorno["N"]);
            objAcceso.Conexion.Close();
            return intTotal;
        }

        [Fact]
        public void ElArranqueDejaTextosYEstadosEnLosDosIdiomas()
        {
            BaseDatos.Preparar();
            // The finally block puts Spanish back even when an assertion fails, because later
            // tests expect "es" to be active.
            try
            {
                clsFunciones.gstrIdiomaActivo = "es";
                Assert.Equal("Aceptar", clsFunciones.ObtenerTraduccion(1));
                clsFunciones.gstrIdiomaActivo = "en";
                Assert.Equal("Accept", clsFunciones.ObtenerTraduccion(1));
            }
            finally { clsFunciones.gstrIdiomaActivo = "es"; }
            string strBD = Application.StartupPath + "\\BD\\";
            foreach (string strIdioma in new[] { "es", "en" })
                Assert.Equal(6, Contar(strBD, "SELECT COUNT(*) AS N FROM Estados WHERE Idioma=? AND IdEstado BETWEEN 1 AND 6", strIdioma));
        }

        [Fact]
        public void UnUsuarioDadoDeAltaSeEncuentraConSuPerfil()
        {
            BaseDatos.Preparar();
            // The names differ only in case. The lookups below use lower case, so this test
            // expects name matching to ignore case or the name to be stored in lower case.
            clsFunciones.AltaUsuario("Pruebabd", "Ana", "Ruiz", "Clave", true);
            clsFunciones.AltaUsuario("pruebabd2", "Luis", "Gil", "clave", false);
            Assert.True(clsFunciones.ExisteNomUsuario("pruebabd"));
            Assert.False(clsFunciones.ExisteNomUsuario("nadie"));
            string strBD = Application.StartupPath + "\\BD\\";
            var objAcceso = new clsAccesoDatos("Microsoft.Jet.OLEDB.4.0", "Duty.bld", strBD, "Access", "admin", "");
            // ORDER BY puts "pruebabd" before "pruebabd2", so the first row is the administrator
            // and the second is the other user.
            objAcceso.EjecutarSQL("SELECT IdUsuario FROM Usuarios WHERE NomUsuario=? OR NomUsuario=? ORDER BY NomUsuario", "pruebabd", "pruebabd2");
            objAcceso.DatosRetorno.Read();
            int intAdmin = Convert.ToInt32(objAcceso.DatosRetorno["IdUsuario"]);
            objAcceso.DatosRetorno.Read();
            int intNoAdmin = Convert.ToInt32(objAcceso.DatosRetorno["IdUsuario"]);
            objAcceso.Conexion.Close();
            Assert.True(clsFunciones.EsUsuarioAdministrador(intAdmin));
            Assert.False(clsFunciones.EsUsuarioAdministrador(intNoAdmin));
        }

        [Fact]
        public void FichajesYDiarioSeEncuentranSoloEnSuDia()
        {
            BaseDatos.Entrar(3001, false);
            clsFunciones.CrearEntradaFichajeDiario("13/12/2026", "entrada", "13/12/2026 09:30", "E");
            clsFunciones.CrearEntradaDiario("13/12/2026");
            // Only the fichaje on 13/12/2026 counts: that day gives 1 and the next day gives 0.
            Assert.Equal(1, clsFunciones.ObtenerTotalFichajesDia("13/12/2026"));
            Assert.Equal(0, clsFunciones.ObtenerTotalFichajesDia("14/12/2026"));
            Assert.Equal("09:30", clsFunciones.ObtenerFichajesDiario("13/12/2026").Rows[0]["HoraFich"]);
            Assert.True(clsFunciones.ExisteInformacionDia("13/12/2026"));
            Assert.False(clsFunciones.ExisteInformacionDia("14/12/2026"));
        }

        [Fact]
        public void ElEstadoActualEsElCambioMasReciente()
        {
            BaseDatos.Entrar(3002, false);
            clsFunciones.AltaTarea("BD-1", "Tarea", "APP", 3002, "01/02/2026", "0001:00", "0001:00", "Tarea");
            // The changes are added out of date order. 03/11/2026 is later than 28/02/2026 but is
            // added first, so getting "Parada" shows that the current state is chosen by date and
            // not by insertion order.
            clsFunciones.CambiarEstadoTarea("BD-1", "3", "Parada", 3002, "03/11/2026");
            clsFunciones.CambiarEstadoTarea("BD-1", "2", "Abierta", 3002, "28/02/2026");
            Assert.Equal("Parada", clsFunciones.ObtenerEstadoActual("BD-1", 3002));
        }

        [Fact]
        public void CompactarDejaUnaBaseConLosMismosDatos()
        {
            BaseDatos.Preparar();
            string strBD = Application.StartupPath + "\\BD\\";
            string strCopia = Path.Combine(Application.StartupPath, "BD", "Copia");
            Directory.CreateDirectory(strCopia);
            // Deleting any copy left from earlier keeps the destination absent, because Jet's
            // CompactDatabase refuses an existing destination file.
            File.Delete(Path.Combine(strCopia, "Duty.bld"));
            new JRO.JetEngine().CompactDatabase("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strBD + "Duty.bld;Jet OLEDB:Database Password=x",
                                                "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strBD + "Copia\\Duty.bld;Jet OLEDB:Database Password=x");
            foreach (string strTabla in new[] { "Usuarios", "Idiomas", "Teclas" })
                Assert.Equal(Contar(strBD, "SELECT COUNT(*) AS N FROM " + strTabla), Contar(strBD + "Copia\\", "SELECT COUNT(*) AS N FROM " + strTabla));
        }
    }
}
