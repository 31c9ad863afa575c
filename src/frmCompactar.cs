/*
 * Compacts the application's Jet database through the JRO JetEngine, then swaps the compacted copy
 * in for the original file in the BD folder beside the executable. LoadForm sets the icon and
 * shows the form modally, and Load translates its texts. A successful compaction, the Salir button
 * and a user close of the window all go through cmdSalir_Click. That handler disposes
 * frmPrincipal.gobjCompactar, sets clsFunciones.gbolEstadoMenus to false and disposes the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using JRO;
using Duty.Properties;

namespace Duty
{
    public partial class frmCompactar : Form
    {
        public frmCompactar()
        {
            InitializeComponent();
        }

        public DialogResult LoadForm()
        {
            Icon = Resources.Herramienta;
            return ShowDialog();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            frmPrincipal.gobjCompactar.Dispose();
            clsFunciones.gbolEstadoMenus = false;
            Dispose();
        }

        private void frmCompactar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Only user-initiated closes go through the exit handler; closes from code or the
                // system skip it.
                cmdSalir_Click(null, null);
            }
        }

        private void cmdEjecutar_Click(object sender, EventArgs e)
        {
            try
            {
                var objJetEngine = new JetEngine();
                string Origen = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\BD\\" + clsFunciones.gtypAccesoDatos.gstrBaseDatos +
                                ";Jet OLEDB:Database Password=" + clsFunciones.gtypAccesoDatos.gstrContrasena;
                // The destination is the same path with "2" appended, so Duty.mdb is compacted
                // into Duty.mdb2. It uses the same password, so the compacted copy opens with the
                // existing credentials.
                string Destino = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\BD\\" + clsFunciones.gtypAccesoDatos.gstrBaseDatos + "2" +
                                 ";Jet OLEDB:Database Password=" + clsFunciones.gtypAccesoDatos.gstrContrasena;
                objJetEngine.CompactDatabase(Origen, Destino);
                MessageBox.Show(clsFunciones.ObtenerTraduccion(100), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // The swap runs only after CompactDatabase returned without throwing. If
                // compaction throws, the catch is reached before any file is touched and the
                // original stays as it was.
                File.Delete(Application.StartupPath + "\\BD\\" + clsFunciones.gtypAccesoDatos.gstrBaseDatos);
                File.Move(Application.StartupPath + "\\BD\\" + clsFunciones.gtypAccesoDatos.gstrBaseDatos + "2", Application.StartupPath + "\\BD\\" + clsFunciones.gtypAccesoDatos.gstrBaseDatos);
                cmdSalir_Click(null, null);
            }
            catch (Exception exc)
            {
                // After any failure the form stays open, so the user can run it again or leave
                // with Salir.
                MessageBox.Show(exc.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1);
            }
        }

        private void EjecutarTraduccion()
        {
            Text = clsFunciones.ObtenerTraduccion(28);
            lblCompactar.Text = clsFunciones.ObtenerTraduccion(99);
            cmdEjecutar.Text = clsFunciones.ObtenerTraduccion(91);
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
        }

        private void frmCompactar_Load(object sender, EventArgs e)
        {
            EjecutarTraduccion();
        }
    }
}
