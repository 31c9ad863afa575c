/*
 * Windows Forms dialog for changing a user's password. The caller sets IDUsuario, ClaveActual and
 * Origen, then calls LoadForm, which shows the dialog modally. Cambiar stays disabled until both
 * new-password boxes hold non-blank text. On click, the typed current password is lowercased and
 * compared to ClaveActual, the two new entries must match ignoring case, and
 * clsFunciones.CambiarClave stores the lowercased new password. Origen chooses the
 * current-password label ("Usuarios") and whether the in-memory active user is updated
 * ("Utilidades"). A user-initiated close or a successful change ends in cmdSalir_Click, which
 * disposes frmPrincipal.gobjCambiarClave and this form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Duty
{
    public class frmCambiarClave : System.Windows.Forms.Form
    {

        #region "VARIABLES"
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox fraCopia;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdCambiar;
        private System.Windows.Forms.TextBox txtClave;
        private System.Windows.Forms.Label lblClave;
        private System.Windows.Forms.TextBox txtClave2;
        private System.Windows.Forms.Label lblClave2;
        private System.Windows.Forms.TextBox txtClaveActual;
        private System.Windows.Forms.Label lblClaveActual;
        /// <summary>
        /// Filled through IDUsuario, ClaveActual and Origen before LoadForm; cmdCambiar_Click and
        /// EjecutarTraduccion read them.
        /// </summary>
        private int _intIdUsuario;
        private string _strClaveActual;
        private string _strOrigen;
        #endregion

        #region "PROCEDIMIENTOS"
        /// <summary>
        /// Limpia los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">verdadero si se deben eliminar los recursos administrados; falso en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Origen: BAJO 
        /// </summary>
        /// <remarks>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// Created:   11/11/2010
        /// </remarks>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCambiarClave));
            this.fraCopia = new System.Windows.Forms.GroupBox();
            this.txtClaveActual = new System.Windows.Forms.TextBox();
            this.lblClaveActual = new System.Windows.Forms.Label();
            this.txtClave2 = new System.Windows.Forms.TextBox();
            this.lblClave2 = new System.Windows.Forms.Label();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.lblClave = new System.Windows.Forms.Label();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdCambiar = new System.Windows.Forms.Button();
            this.fraCopia.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraCopia
            // 
            this.fraCopia.Controls.Add(this.txtClaveActual);
            this.fraCopia.Controls.Add(this.lblClaveActual);
            this.fraCopia.Controls.Add(this.txtClave2);
            this.fraCopia.Controls.Add(this.lblClave2);
            this.fraCopia.Controls.Add(this.txtClave);
            this.fraCopia.Controls.Add(this.lblClave);
            this.fraCopia.Controls.Add(this.cmdSalir);
            this.fraCopia.Controls.Add(this.cmdCambiar);
            this.fraCopia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraCopia.Location = new System.Drawing.Point(5, 0);
            this.fraCopia.Name = "fraCopia";
            this.fraCopia.Size = new System.Drawing.Size(322, 151);
            this.fraCopia.TabIndex = 0;
            this.fraCopia.TabStop = false;
            // 
            // txtClaveActual
            // 
            this.txtClaveActual.Location = new System.Drawing.Point(123, 17);
            this.txtClaveActual.MaxLength = 20;
            this.txtClaveActual.Name = "txtClaveActual";
            this.txtClaveActual.Size = new System.Drawing.Size(159, 21);
            this.txtClaveActual.TabIndex = 1;
            this.txtClaveActual.UseSystemPasswordChar = true;
            this.txtClaveActual.TextChanged += new System.EventHandler(this.txtClaveActual_TextChanged);
            // 
            // lblClaveActual
            // 
            this.lblClaveActual.AutoSize = true;
            this.lblClaveActual.Location = new System.Drawing.Point(15, 20);
            this.lblClaveActual.Name = "lblClaveActual";
            this.lblClaveActual.Size = new System.Drawing.Size(73, 15);
            this.lblClaveActual.TabIndex = 13;
            this.lblClaveActual.Text = "Clave Actual";
            // 
            // txtClave2
            // 
            this.txtClave2.Location = new System.Drawing.Point(123, 73);
            this.txtClave2.MaxLength = 20;
            this.txtClave2.Name = "txtClave2";
            this.txtClave2.Size = new System.Drawing.Size(159, 21);
            this.txtClave2.TabIndex = 3;
            this.txtClave2.UseSystemPasswordChar = true;
            this.txtClave2.TextChanged += new System.EventHandler(this.txtClave2_TextChanged);
            // 
            // lblClave2
            // 
            this.lblClave2.AutoSize = true;
            this.lblClave2.Location = new System.Drawing.Point(15, 76);
            this.lblClave2.Name = "lblClave2";
            this.lblClave2.Size = new System.Drawing.Size(81, 15);
            this.lblClave2.TabIndex = 11;
            this.lblClave2.Text = "Repetir Clave";
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(123, 45);
            this.txtClave.MaxLength = 20;
            this.txtClave.Name = "txtClave";
            this.txtClave.Size = new System.Drawing.Size(159, 21);
            this.txtClave.TabIndex = 2;
            this.txtClave.UseSystemPasswordChar = true;
            this.txtClave.TextChanged += new System.EventHandler(this.txtClave_TextChanged);
            // 
            // lblClave
            // 
            this.lblClave.AutoSize = true;
            this.lblClave.Location = new System.Drawing.Point(15, 48);
            this.lblClave.Name = "lblClave";
            this.lblClave.Size = new System.Drawing.Size(76, 15);
            this.lblClave.TabIndex = 9;
            this.lblClave.Text = "Nueva Clave";
            // 
            // cmdSalir
            // 
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
            this.cmdSalir.Location = new System.Drawing.Point(166, 105);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdSalir.Size = new System.Drawing.Size(99, 35);
            this.cmdSalir.TabIndex = 5;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdCambiar
            // 
            this.cmdCambiar.Enabled = false;
            this.cmdCambiar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCambiar.Image = global::Duty.Properties.Resources.Modify;
            this.cmdCambiar.Location = new System.Drawing.Point(61, 105);
            this.cmdCambiar.Name = "cmdCambiar";
            this.cmdCambiar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdCambiar.Size = new System.Drawing.Size(99, 35);
            this.cmdCambiar.TabIndex = 4;
            this.cmdCambiar.Text = "&Cambiar";
            this.cmdCambiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCambiar.UseVisualStyleBackColor = true;
            this.cmdCambiar.Click += new System.EventHandler(this.cmdCambiar_Click);
            // 
            // frmCambiarClave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 154);
            this.Controls.Add(this.fraCopia);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCambiarClave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cambiar Clave";
            this.Load += new System.EventHandler(this.frmCambiarClave_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCambiarClave_FormClosing);
            this.fraCopia.ResumeLayout(false);
            this.fraCopia.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region PROPIEDADES

        /// <summary>
        /// Devuelve o establece la ID usuario
        /// </summary>
        /// <returns>Transferencia de datos</returns>        
        /// <date>22/11/2010</date>
        /// <revision>22/11/2010</revision>
        public int IDUsuario
        {
            get { return _intIdUsuario; }
            set { _intIdUsuario = value; }
        }

        /// <summary>
        /// Devuelve o establece la Clave Actual
        /// </summary>
        /// <returns>Transferencia de datos</returns>        
        /// <date>22/11/2010</date>
        /// <revision>22/11/2010</revision>
        public string ClaveActual
        {
            get { return _strClaveActual; }
            set { _strClaveActual = value; }
        }
        /// <summary>
        /// Devuelve o establece el Origen
        /// </summary>
        /// <returns>Transferencia de datos</returns>        
        /// <date>25/11/2010</date>
        /// <revision>25/11/2010</revision>
        public string Origen
        {
            get { return _strOrigen; }
            set { _strOrigen = value; }
        }
        #endregion

        /// <summary>
        /// Cambiar Clave
        /// Origen: BAJO
        /// </summary>
        public frmCambiarClave()
        {
            InitializeComponent();
        }

        public DialogResult LoadForm()
        {
            this.Icon = Duty.Properties.Resources.Llave1;

            // Load runs inside ShowDialog and calls EjecutarTraduccion, which sets this label
            // again by the same rule.
            if (_strOrigen == "Usuarios")
            {
                lblClaveActual.Text = clsFunciones.ObtenerTraduccion(87);
            }
            // Returns whatever result ShowDialog reports once the dialog ends.
            return this.ShowDialog();
        }

        /// <summary>
        /// frmCambiarClave_FormClosing
        /// Origen: BAJO
        /// </summary>
        private void frmCambiarClave_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Only a close started by the user, such as the title-bar button or Alt+F4, is routed
            // through cmdSalir_Click; other close reasons pass through untouched.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                cmdSalir_Click(null, null);
            }
        }


        private void txtClave_TextChanged(object sender, System.EventArgs e)
        {
            // Both new-password boxes must hold non-whitespace text; "  " trims to length 0 and
            // keeps Cambiar disabled. The current-password box is not checked, and the same test
            // runs for every box's TextChanged event.
            if (txtClave.Text.Trim().Length > 0 && txtClave2.Text.Trim().Length > 0)
            {
                cmdCambiar.Enabled = true;
            }
            else
            {
                cmdCambiar.Enabled = false;
            }
        }
        private void txtClave2_TextChanged(object sender, System.EventArgs e)
        {
            if (txtClave.Text.Trim().Length > 0 && txtClave2.Text.Trim().Length > 0)
            {
                cmdCambiar.Enabled = true;
            }
            else
            {
                cmdCambiar.Enabled = false;
            }
        }
        private void cmdCambiar_Click(object sender, System.EventArgs e)
        {
            // Only the typed text is lowercased, so typing "Abc" passes when ClaveActual is "abc",
            // but a ClaveActual containing capitals cannot be matched by any input.
            if (txtClaveActual.Text.ToLower() != _strClaveActual)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(88), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (txtClave.Text.ToLower() != txtClave2.Text.ToLower())
            {
                // Message 89 is shown when the two new entries differ after lowercasing; "Abc" and
                // "aBC" are accepted as equal.
                MessageBox.Show(clsFunciones.ObtenerTraduccion(89), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Both checks passed; the new password is stored lowercased, so "Abc" is saved as
            // "abc".
            clsFunciones.CambiarClave(_intIdUsuario, txtClave.Text.ToLower());

            // Keeps clsFunciones.gtypUsuarioActivo.gstrClave equal to the value just stored, but
            // only when the dialog was opened with Origen "Utilidades".
            if (_strOrigen == "Utilidades")
            {
                clsFunciones.gtypUsuarioActivo.gstrClave = txtClave.Text.ToLower();
            }

            MessageBox.Show(clsFunciones.ObtenerTraduccion(90), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // After the confirmation message, the dialog closes through the same path as the Salir
            // button.
            cmdSalir_Click(null, null);
        }
        /// <summary>
        /// Salir de la Ventana frmCambiarClave
        /// Origen: BAJO
        /// </summary>
        private void cmdSalir_Click(System.Object sender, System.EventArgs e)
        {
            // Expects frmPrincipal.gobjCambiarClave to be set. The dialog is ended by disposing
            // both objects rather than by calling Close.
            frmPrincipal.gobjCambiarClave.Dispose();
            this.Dispose();
        }

        private void txtClaveActual_TextChanged(object sender, System.EventArgs e)
        {
            // The current-password box uses the same rule as the new-password boxes, so editing it
            // only re-evaluates whether both new boxes are non-blank.
            if (txtClave.Text.Trim().Length > 0 && txtClave2.Text.Trim().Length > 0)
            {
                cmdCambiar.Enabled = true;
            }
            else
            {
                cmdCambiar.Enabled = false;
            }
        }

        /// <summary>
        /// Traducción.
        /// Origen: BAJO
        /// </summary>
        /// <br>Created: 16/11/2010</br>
        private void EjecutarTraduccion()
        {
            this.Text = clsFunciones.ObtenerTraduccion(25);
            cmdCambiar.Text = clsFunciones.ObtenerTraduccion(83);
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
            // Origen "Usuarios" selects translation 87 for the current-password label; any other
            // origin, including null, selects 84.
            lblClaveActual.Text = clsFunciones.ObtenerTraduccion(_strOrigen == "Usuarios" ? 87 : 84);
            lblClave.Text = clsFunciones.ObtenerTraduccion(85);
            lblClave2.Text = clsFunciones.ObtenerTraduccion(86);

        }

        private void frmCambiarClave_Load(object sender, EventArgs e)
        {
            // Runs while ShowDialog is in progress, so the labels reflect the Origen set before
            // LoadForm was called.
            EjecutarTraduccion();
        }


    }

}
