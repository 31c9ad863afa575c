/*
 * Counts the .htm report files in the Informes folder next to the executable and, after a Yes/No
 * confirmation, deletes them one by one. Load translates the texts and shows the count. A delete
 * lists the folder again, so files created since the count are included. It then recounts, so the
 * label and the Borrar button reflect what remains.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Duty.Properties;

namespace Duty
{
    /// <summary>
    /// Eliminar Informes: cuenta los informes generados (ficheros .htm de la carpeta Informes junto
    /// al programa) y los borra todos tras confirmarlo.
    /// </summary>
    public partial class frmEliminarInformes : Form
    {
        public frmEliminarInformes()
        {
            InitializeComponent();
        }

        public DialogResult LoadForm()
        {
            Icon = Resources.Eliminar;
            return ShowDialog();
        }

        private void frmEliminarInformes_Load(object sender, EventArgs e)
        {
            EjecutarTraduccion();
            MostrarInformes();
        }

        // Informes generados; sin carpeta no hay ninguno.
        private static string[] ObtenerInformes()
        {
            string strCarpeta = Path.Combine(Application.StartupPath, "Informes");
            return Directory.Exists(strCarpeta) ? Directory.GetFiles(strCarpeta, "*.htm") : new string[0];
        }

        private void MostrarInformes()
        {
            int intInformes = ObtenerInformes().Length;
            lblInformes.Text = clsFunciones.ObtenerTraduccion(101) + ": " + intInformes;
            // With zero reports the button stays disabled, so the confirmation can never be
            // reached with nothing to delete.
            cmdEliminar.Enabled = intInformes > 0;
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            string strTitulo = Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion;
            // No is the default button. Any answer other than Yes leaves every file in place.
            if (MessageBox.Show(clsFunciones.ObtenerTraduccion(102), strTitulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            foreach (string strInforme in ObtenerInformes())
            {
                try
                {
                    File.Delete(strInforme);
                }
                catch (Exception)
                {
                    // Un informe abierto en el navegador puede no poder borrarse: se queda y se cuenta.
                }
            }
            // The completion message appears even if some files could not be deleted. The recount
            // then tells the truth: for example, with 5 reports and one locked, the label shows 1
            // and Borrar stays enabled.
            MessageBox.Show(clsFunciones.ObtenerTraduccion(103), strTitulo, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            MostrarInformes();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Disposes the instance held in frmPrincipal.gobjEliminarInformes, if any, and then
            // this form. The close box takes the same path through FormClosing.
            frmPrincipal.gobjEliminarInformes?.Dispose();
            Dispose();
        }

        private void frmEliminarInformes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                cmdSalir_Click(null, null);
            }
        }

        private void EjecutarTraduccion()
        {
            // The label's text is not set here. MostrarInformes builds it from translation 101
            // plus the count.
            Text = clsFunciones.ObtenerTraduccion(29);
            cmdEliminar.Text = clsFunciones.ObtenerTraduccion(2);
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
        }
    }
}
