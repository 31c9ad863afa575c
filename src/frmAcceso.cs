/*
 * Shows a modal login dialog that checks the typed user name and password against the Usuarios
 * table and reports the outcome through clsFunciones shared state instead of the dialog result.
 * LoadForm opens the dialog and afterwards reads clsFunciones.gbolEstadoMenus. Aceptar sets that
 * flag to true only after ComprobarUsuario has filled gtypUsuarioActivo. Salir, Esc (the
 * CancelButton) and the window's close box set it to false. mbolCerrando marks closes started by
 * the code so FormClosing does not run the Salir path over a successful login.
 */
using System;
using System.Windows.Forms;
using Duty.Properties;

namespace Duty
{
    /// <summary>
    /// Acceso de Seguridad: identifica al usuario contra la tabla Usuarios. Si es correcto rellena
    /// clsFunciones.gtypUsuarioActivo y deja clsFunciones.gbolEstadoMenus a true; al salir sin
    /// identificarse lo deja a false.
    /// </summary>
    public partial class frmAcceso : Form
    {
        // Evita que el cierre provocado por Cerrar vuelva a pasar por Salir.
        private bool mbolCerrando;

        public frmAcceso()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Muestra el acceso. Devuelve OK si el usuario se identificó y Cancel si salió.
        /// </summary>
        public DialogResult LoadForm()
        {
            Icon = Resources.Acceso1;
            ShowDialog();
            // ShowDialog's own result is ignored. A close for any reason other than UserClosing
            // leaves the flag as it was before the dialog opened.
            return clsFunciones.gbolEstadoMenus ? DialogResult.OK : DialogResult.Cancel;
        }

        private void frmAcceso_Load(object sender, EventArgs e)
        {
            EjecutarTraduccion();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Caption for every message box in this method: product name followed by the version
            // kept in clsFunciones.
            string strTitulo = Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion;

            // A blank or spaces-only user name stops here, before any database access. An empty
            // password is not checked, so it matches a stored Contrasena that is empty or null.
            if (txtUsuario.Text.Trim() == "")
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccionLogin(8), strTitulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                txtUsuario.Focus();
                return;
            }

            // The user name is trimmed and lowered, but the password is only lowered, so "Clave"
            // and "CLAVE" both match a stored "clave". Leading or trailing spaces in the password
            // still count.
            if (!ComprobarUsuario(txtUsuario.Text.Trim().ToLower(), txtClave.Text.ToLower()))
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccionLogin(309), strTitulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                txtClave.Focus();
                txtClave.SelectAll();
                return;
            }

            // Must be set before Cerrar, because LoadForm reads it after the dialog closes.
            clsFunciones.gbolEstadoMenus = true;
            Cerrar();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            clsFunciones.gbolEstadoMenus = false;
            Cerrar();
        }

        private void Cerrar()
        {
            // Without this, FormClosing would see a UserClosing close and call cmdSalir_Click,
            // turning a successful login back into false.
            mbolCerrando = true;
            Close();
        }

        private void frmAcceso_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only the close box reaches cmdSalir_Click this way. Esc goes to cmdSalir directly
            // through CancelButton.
            if (e.CloseReason == CloseReason.UserClosing && !mbolCerrando)
            {
                cmdSalir_Click(null, null);
            }
        }

        private void cmdAyuda_Click(object sender, EventArgs e)
        {
            // The help window is kept in frmPrincipal.gobjAyuda, titled with the same text as this
            // window (translation 6), shown and then disposed.
            frmPrincipal.gobjAyuda = new frmAyuda();
            frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccionLogin(6);
            frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyudaLogin("Acceso");
            frmPrincipal.gobjAyuda.LoadForm();
            frmPrincipal.gobjAyuda.Dispose();
        }

        /// <summary>
        /// Busca el usuario (nombre ya en minúsculas, como lo guardan AltaUsuario y CambiarClave)
        /// y compara la contraseña en minúsculas. Si coinciden rellena gtypUsuarioActivo.
        /// </summary>
        private bool ComprobarUsuario(string pstrUsuario, string pstrClave)
        {
            clsAccesoDatos objAccesoDatos = null;
            try
            {
                // A new connection is opened on every check, using the settings in
                // clsFunciones.gtypAccesoDatos and the BD folder under the program's startup
                // directory.
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                // The user name goes in as the positional ? parameter, not spliced into the SQL
                // text.
                objAccesoDatos.EjecutarSQL("SELECT IdUsuario, NomUsuario, Nombre, Apellidos, Contrasena, Administrador, Superusuario FROM Usuarios WHERE NomUsuario=?", pstrUsuario);

                bool bolCorrecto = false;
                // Only the first matching row is read. With no row the result stays false.
                if (objAccesoDatos.DatosRetorno.Read())
                {
                    // Contrasena nula cuenta como vacía (DBNull.ToString() es "").
                    string strClave = objAccesoDatos.DatosRetorno["Contrasena"].ToString().ToLower();
                    if (strClave == pstrClave)
                    {
                        clsFunciones.gtypUsuarioActivo.gintIdUsuario = Convert.ToInt32(objAccesoDatos.DatosRetorno["IdUsuario"]);
                        clsFunciones.gtypUsuarioActivo.gstrUsuario = objAccesoDatos.DatosRetorno["NomUsuario"].ToString();
                        clsFunciones.gtypUsuarioActivo.gstrNombre = objAccesoDatos.DatosRetorno["Nombre"].ToString();
                        clsFunciones.gtypUsuarioActivo.gstrApellidos = objAccesoDatos.DatosRetorno["Apellidos"].ToString();
                        // Keeps the stored password in its lowercased form, not as typed.
                        clsFunciones.gtypUsuarioActivo.gstrClave = strClave;
                        clsFunciones.gtypUsuarioActivo.gbolAdmin = SiNo(objAccesoDatos.DatosRetorno["Administrador"]);
                        clsFunciones.gtypUsuarioActivo.gbolSuperUsuario = SiNo(objAccesoDatos.DatosRetorno["Superusuario"]);
                        bolCorrecto = true;
                    }
                }
                // Both the reader and the connection are closed on this path. The catch below
                // closes only the connection.
                objAccesoDatos.DatosRetorno.Close();
                objAccesoDatos.Conexion.Close();
                return bolCorrecto;
            }
            catch (Exception ex)
            {
                // Any error counts as a failed login. The user sees this message and then, back in
                // cmdAceptar_Click, the wrong-credentials message 309 as well.
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                objAccesoDatos?.Conexion?.Close();
                return false;
            }
        }

        // Campo Sí/No de Jet (-1/0); nulo es No.
        private static bool SiNo(object pobjValor)
        {
            // DBNull is tested first because Convert.ToBoolean throws on DBNull.Value. Any
            // non-zero number gives true, so -1 is Yes and 0 is No.
            return !(pobjValor is DBNull) && pobjValor != null && Convert.ToBoolean(pobjValor);
        }

        private void EjecutarTraduccion()
        {
            // Runs on Load, so the designer's fixed Spanish texts are replaced by the login
            // translations before the dialog appears.
            Text = clsFunciones.ObtenerTraduccionLogin(6);
            fraAcceso.Text = clsFunciones.ObtenerTraduccionLogin(7);
            lblUsuario.Text = clsFunciones.ObtenerTraduccionLogin(4);
            lblClave.Text = clsFunciones.ObtenerTraduccionLogin(5);
            cmdAceptar.Text = clsFunciones.ObtenerTraduccionLogin(1);
            cmdSalir.Text = clsFunciones.ObtenerTraduccionLogin(3);
            cmdAyuda.Text = clsFunciones.ObtenerTraduccionLogin(42);
        }
    }
}
