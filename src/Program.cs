using System;
using System.Windows.Forms;

namespace Duty
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: abre la ventana principal, que hace el resto (datos, acceso, menús).
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmPrincipal());
        }
    }
}
