/*
 * Shows a modal about dialog whose texts are replaced at load time by translated strings and
 * application data from clsFunciones. Closing, whether by the button or the window's close box,
 * runs one path that disposes frmPrincipal.gobjAcercaDe and this form. Clicking the logo opens a
 * web page through clsFunciones.AbrirEnEscritorio.
 */
using System;
using System.Windows.Forms;

namespace Duty
{
    public partial class frmAcercaDe : Form
    {
        public frmAcercaDe()
        {
            InitializeComponent();
        }

        public DialogResult LoadForm()
        {
            // Shown modally, so the caller gets the DialogResult only once the dialog ends.
            return ShowDialog();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            frmPrincipal.gobjAcercaDe.Dispose();
            Dispose();
        }

        private void frmAcercaDe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user are routed to the button handler; closes from code
            // or the system skip that cleanup.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                cmdAceptar_Click(null, null);
            }
        }

        private void EjecutarTraduccion()
        {
            Text = clsFunciones.ObtenerTraduccion(15);
            cmdAceptar.Text = clsFunciones.ObtenerTraduccion(1);
            lblFecha.Text = clsFunciones.ObtenerTraduccion(77) + ": " + clsFunciones.gtypDatosAplicacion.gdatFecha.ToShortDateString();
            // With name "Duty" and version "1.0" the frame title becomes " Duty (<text 78> 1.0) ",
            // padded with a space on each side.
            fraAcercaDe.Text = " " + clsFunciones.gtypDatosAplicacion.gstrNombre + " (" + clsFunciones.ObtenerTraduccion(78) + " " + clsFunciones.gtypDatosAplicacion.gstrVersion + ") ";
            lblEmail.Text = clsFunciones.ObtenerTraduccion(79) + ": " + clsFunciones.gtypDatosAplicacion.gstrEmail;
            lblSegundaLinea.Text = clsFunciones.ObtenerTraduccion(80);
            lblPrimeraLinea.Text = clsFunciones.ObtenerTraduccion(81);
            lblLicencia.Text = clsFunciones.ObtenerTraduccion(82);
        }

        private void frmAcercaDe_Load(object sender, EventArgs e)
        {
            // Runs on Load, so the designer's Spanish texts are replaced before the dialog first
            // appears.
            EjecutarTraduccion();
        }

        private void imgPrincipal_Click(object sender, EventArgs e)
        {
            clsFunciones.AbrirEnEscritorio("http://www.manuel-brivarix.example/dutysoft/");
        }
    }
}
