/*
 * Edits three settings in a modal dialog: the paths of two report logos and whether automatic
 * updates are on. Load reads the stored values through clsFunciones and clears the pending-change
 * flag mbolCambios. Any later edit to either path or to the checkbox sets the flag and enables
 * Grabar and Cancelar. Grabar converts each newly picked image, copies it into the Iconos folder
 * under the startup path and stores its relative path; Cancelar reloads the stored values; Salir
 * refuses to close while the flag is set, and a user close is cancelled in the same case.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Duty
{
    /// <summary>
    /// Summary description for frmConfiguracion.
    /// </summary>
    public class frmConfiguracion : Form
    {
        #region Variables LOCALES
        /// <summary>
        /// Set by any edit; cleared by Load, Grabar and Cancelar; Salir and the closing handler
        /// read it.
        /// </summary>
        private bool mbolCambios;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Constructor
        public frmConfiguracion()
        {
            //
            // Required constructor for Win Form Designer
            InitializeComponent();
        }
        #endregion

        #region Métodos PUBLICOS
        public DialogResult LoadForm()
        {
            //Establecer icono del formulario
            this.Icon = Properties.Resources.Configuracion1;

            //Visualizar formulario
            return (this.ShowDialog());
        }
        #endregion

        #region Métodos PRIVADOS
        private void frmConfiguracion_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                cmdSalir_Click(null, null);
                // When changes are pending, Salir has already shown its warning, so cancelling
                // keeps the form open; with no changes, Salir has already disposed the form.
                e.Cancel = mbolCambios;
            }
        }
        private void cmdSalir_Click(object sender, System.EventArgs e)
        {
            // With unsaved changes, the warning is shown and nothing is disposed, so the form
            // stays open.
            if (mbolCambios == true)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(72), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frmPrincipal.gobjConfiguracion.Dispose();
            this.Dispose();
        }
        private void EjecutarTraduccion()
        {
            //Titulo
            this.Text = clsFunciones.ObtenerTraduccion(70);
            //Ruta Logotipo
            lblRuta.Text = clsFunciones.ObtenerTraduccion(71);
            //Ruta Logotipo 2
            lblRuta2.Text = clsFunciones.ObtenerTraduccion(75);
            //Actualizaciones automáticas
            chkActAutomaticas.Text = clsFunciones.ObtenerTraduccion(274);  
            //Grabar
            cmdGrabar.Text = clsFunciones.ObtenerTraduccion(41);
            //Cancelar
            cmdCancelar.Text = clsFunciones.ObtenerTraduccion(73);
            //Salir
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
        }
        #endregion

        #region Eventos
        private void txtRutaLogotipo_TextChanged(object sender, System.EventArgs e)
        {
            // Also fires when Load or Cancelar assign the stored path, so both must clear
            // mbolCambios after their assignments.
            cmdGrabar.Enabled = true;
            cmdCancelar.Enabled = true;
            mbolCambios = true;
        }
        private void frmConfiguracion_Load(object sender, System.EventArgs e)
        {
            //Traducir formulario
            EjecutarTraduccion();

            //Obtener configuración 
            txtRutaLogotipo.Text = clsFunciones.ObtenerLogoPrincipal();
            txtRutaLogotipo2.Text = clsFunciones.ObtenerLogoCentral();
            // The assignments here can raise the change handlers, which set mbolCambios, so the
            // flag is cleared only after all three.
            chkActAutomaticas.Checked = clsFunciones.ObtenerEstadoActAutomaticas();

            //Marcar que no hay cambios
            mbolCambios = false;
        }
        private void cmdExaminar_Click(object sender, System.EventArgs e)
        {
            // Mostrar formulario para elegir la ruta del logotipo
            OpenFileDialog objOpenFile = new OpenFileDialog();
            // The filter offers one image type at a time: .jpeg, .png, .jpg or .gif.
            objOpenFile.Filter = "JPEG Files (*.jpeg)|*.jpeg|PNG Files (*.png)|*.png|JPG Files (*.jpg)|*.jpg|GIF Files (*.gif)|*.gif";

            if (objOpenFile.ShowDialog() == DialogResult.OK)
            {
                txtRutaLogotipo.Text = objOpenFile.FileName;
            }
        }
        /// <summary>
        /// The stored values go back into the fields, as on load; then the pending flag and the
        /// buttons are reset, so Salir can close.
        /// </summary>
        private void cmdCancelar_Click(object sender, System.EventArgs e)
        {
            txtRutaLogotipo.Text = clsFunciones.ObtenerLogoPrincipal();
            txtRutaLogotipo2.Text = clsFunciones.ObtenerLogoCentral();
            chkActAutomaticas.Checked = clsFunciones.ObtenerEstadoActAutomaticas();
            cmdGrabar.Enabled = false;
            cmdCancelar.Enabled = false;
            mbolCambios = false;
        }
        /// <summary>
        /// A path is copied only when it is non-empty, a change is pending and it does not start
        /// with "Iconos\", the form in which saved logos are stored, so an unchanged stored path is
        /// not copied again. The new file name is a fresh temp file name with ".tmp" replaced by
        /// the source extension; for example, "tmp1A2B.tmp" with "C:\img\logo.png" gives
        /// "Iconos\tmp1A2B.png" under the startup path. The automatic-updates setting is written on
        /// every save, whatever the flag.
        /// </summary>
        private void cmdGrabar_Click(object sender, System.EventArgs e)
        {
            cmdGrabar.Enabled = false;
            cmdCancelar.Enabled = false;

            //actualizar logotipo principal
            if (txtRutaLogotipo.Text.Length > 0 && mbolCambios == true && txtRutaLogotipo.Text.StartsWith(("Iconos\\")) == false)
            {
                //Transformar nuevo logotipo o icono  a formato HTMLbase64    
                clsFunciones.ConvertImageFileToBase64HTML(System.IO.Path.GetFileName(txtRutaLogotipo.Text), System.IO.Path.GetDirectoryName(txtRutaLogotipo.Text));

                //Mover imagen a carpeta apropiada
                String strNuevoNombre = (System.Windows.Forms.Application.StartupPath) + "\\Iconos\\" + System.IO.Path.GetFileName(System.IO.Path.GetTempFileName()).Replace(".tmp", System.IO.Path.GetExtension(txtRutaLogotipo.Text));
                // Overwrite is on, so an existing file with the generated name is replaced.
                System.IO.File.Copy(txtRutaLogotipo.Text, strNuevoNombre, true);

                //Actualizar configuración
                clsFunciones.ModificarLogoPrincipal("Iconos\\" + System.IO.Path.GetFileName(strNuevoNombre));
            }

            //actualizar logotipo Central
            if (txtRutaLogotipo2.Text.Length > 0 && mbolCambios == true && txtRutaLogotipo2.Text.StartsWith(("Iconos\\")) == false)
            {
                //Transformar nuevo logotipo o icono  a formato HTMLbase64    
                clsFunciones.ConvertImageFileToBase64HTML(System.IO.Path.GetFileName(txtRutaLogotipo2.Text), System.IO.Path.GetDirectoryName(txtRutaLogotipo2.Text));

                //Mover imagen a carpeta apropiada
                String strNuevoNombre = (System.Windows.Forms.Application.StartupPath) + "\\Iconos\\" + System.IO.Path.GetFileName(System.IO.Path.GetTempFileName()).Replace(".tmp", System.IO.Path.GetExtension(txtRutaLogotipo2.Text));
                // Same steps as for the left logo, stored through ModificarLogoCentral instead.
                System.IO.File.Copy(txtRutaLogotipo2.Text, strNuevoNombre, true);

                //Actualizar configuración
                clsFunciones.ModificarLogoCentral("Iconos\\" + System.IO.Path.GetFileName(strNuevoNombre));
            }

            //Marcar que no hay cambios
            mbolCambios = false;

            //ACt Automáticas
            clsFunciones.ModificarActualizacionAutomatica(chkActAutomaticas.Checked);

        }
        private void txtRutaLogotipo2_TextChanged(object sender, EventArgs e)
        {
            cmdGrabar.Enabled = true;
            cmdCancelar.Enabled = true;
            mbolCambios = true;
        }
        private void cmdExaminar2_Click(object sender, EventArgs e)
        {
            // Mostrar formulario para elegir la ruta del logotipo
            OpenFileDialog objOpenFile = new OpenFileDialog();
            objOpenFile.Filter = "JPEG Files (*.jpeg)|*.jpeg|PNG Files (*.png)|*.png|JPG Files (*.jpg)|*.jpg|GIF Files (*.gif)|*.gif";

            if (objOpenFile.ShowDialog() == DialogResult.OK)
            {
                txtRutaLogotipo2.Text = objOpenFile.FileName;
            }
        }
        /// <summary>
        /// Raised only when Checked actually changes, so restoring the same value in Load or
        /// Cancelar does not set the flag.
        /// </summary>
        private void chkActAutomaticas_CheckedChanged(object sender, EventArgs e)
        {
            cmdGrabar.Enabled = true;
            cmdCancelar.Enabled = true;
            mbolCambios = true;
        }
        #endregion

        #region Código generado por el Windows Form Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both path boxes are read-only, so their text changes only through the browse dialogs,
        /// Load or Cancelar; Grabar and Cancelar start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguracion));
            this.fraCopia = new System.Windows.Forms.GroupBox();
            this.chkActAutomaticas = new System.Windows.Forms.CheckBox();
            this.cmdExaminar2 = new System.Windows.Forms.Button();
            this.txtRutaLogotipo2 = new System.Windows.Forms.TextBox();
            this.lblRuta2 = new System.Windows.Forms.Label();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdExaminar = new System.Windows.Forms.Button();
            this.txtRutaLogotipo = new System.Windows.Forms.TextBox();
            this.lblRuta = new System.Windows.Forms.Label();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdGrabar = new System.Windows.Forms.Button();
            this.fraCopia.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraCopia
            // 
            this.fraCopia.Controls.Add(this.chkActAutomaticas);
            this.fraCopia.Controls.Add(this.cmdExaminar2);
            this.fraCopia.Controls.Add(this.txtRutaLogotipo2);
            this.fraCopia.Controls.Add(this.lblRuta2);
            this.fraCopia.Controls.Add(this.cmdCancelar);
            this.fraCopia.Controls.Add(this.cmdExaminar);
            this.fraCopia.Controls.Add(this.txtRutaLogotipo);
            this.fraCopia.Controls.Add(this.lblRuta);
            this.fraCopia.Controls.Add(this.cmdSalir);
            this.fraCopia.Controls.Add(this.cmdGrabar);
            this.fraCopia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraCopia.Location = new System.Drawing.Point(12, 0);
            this.fraCopia.Name = "fraCopia";
            this.fraCopia.Size = new System.Drawing.Size(496, 163);
            this.fraCopia.TabIndex = 0;
            this.fraCopia.TabStop = false;
            // 
            // chkActAutomaticas
            // 
            this.chkActAutomaticas.AutoSize = true;
            this.chkActAutomaticas.Location = new System.Drawing.Point(31, 81);
            this.chkActAutomaticas.Name = "chkActAutomaticas";
            this.chkActAutomaticas.Size = new System.Drawing.Size(106, 19);
            this.chkActAutomaticas.TabIndex = 5;
            this.chkActAutomaticas.Text = "Detalle Tareas";
            this.chkActAutomaticas.UseVisualStyleBackColor = true;
            this.chkActAutomaticas.CheckedChanged += new System.EventHandler(this.chkActAutomaticas_CheckedChanged);
            // 
            // cmdExaminar2
            // 
            this.cmdExaminar2.Image = global::Duty.Properties.Resources.Examinar1;
            this.cmdExaminar2.Location = new System.Drawing.Point(435, 48);
            this.cmdExaminar2.Name = "cmdExaminar2";
            this.cmdExaminar2.Size = new System.Drawing.Size(30, 25);
            this.cmdExaminar2.TabIndex = 4;
            this.cmdExaminar2.UseVisualStyleBackColor = true;
            this.cmdExaminar2.Click += new System.EventHandler(this.cmdExaminar2_Click);
            // 
            // txtRutaLogotipo2
            // 
            this.txtRutaLogotipo2.Location = new System.Drawing.Point(207, 50);
            this.txtRutaLogotipo2.MaxLength = 500;
            this.txtRutaLogotipo2.Name = "txtRutaLogotipo2";
            this.txtRutaLogotipo2.ReadOnly = true;
            this.txtRutaLogotipo2.Size = new System.Drawing.Size(222, 21);
            this.txtRutaLogotipo2.TabIndex = 3;
            this.txtRutaLogotipo2.TextChanged += new System.EventHandler(this.txtRutaLogotipo2_TextChanged);
            // 
            // lblRuta2
            // 
            this.lblRuta2.AutoSize = true;
            this.lblRuta2.Location = new System.Drawing.Point(28, 53);
            this.lblRuta2.Name = "lblRuta2";
            this.lblRuta2.Size = new System.Drawing.Size(147, 15);
            this.lblRuta2.TabIndex = 34;
            this.lblRuta2.Text = "Logotipo central informes";
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Enabled = false;
            this.cmdCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.Image = global::Duty.Properties.Resources.Cancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(207, 113);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdCancelar.Size = new System.Drawing.Size(99, 35);
            this.cmdCancelar.TabIndex = 7;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdExaminar
            // 
            this.cmdExaminar.Image = global::Duty.Properties.Resources.Examinar1;
            this.cmdExaminar.Location = new System.Drawing.Point(435, 21);
            this.cmdExaminar.Name = "cmdExaminar";
            this.cmdExaminar.Size = new System.Drawing.Size(30, 25);
            this.cmdExaminar.TabIndex = 2;
            this.cmdExaminar.UseVisualStyleBackColor = true;
            this.cmdExaminar.Click += new System.EventHandler(this.cmdExaminar_Click);
            // 
            // txtRutaLogotipo
            // 
            this.txtRutaLogotipo.Location = new System.Drawing.Point(207, 23);
            this.txtRutaLogotipo.MaxLength = 500;
            this.txtRutaLogotipo.Name = "txtRutaLogotipo";
            this.txtRutaLogotipo.ReadOnly = true;
            this.txtRutaLogotipo.Size = new System.Drawing.Size(222, 21);
            this.txtRutaLogotipo.TabIndex = 1;
            this.txtRutaLogotipo.TextChanged += new System.EventHandler(this.txtRutaLogotipo_TextChanged);
            // 
            // lblRuta
            // 
            this.lblRuta.AutoSize = true;
            this.lblRuta.Location = new System.Drawing.Point(28, 26);
            this.lblRuta.Name = "lblRuta";
            this.lblRuta.Size = new System.Drawing.Size(160, 15);
            this.lblRuta.TabIndex = 13;
            this.lblRuta.Text = "Logotipo izquierda informes";
            // 
            // cmdSalir
            // 
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
            this.cmdSalir.Location = new System.Drawing.Point(312, 113);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdSalir.Size = new System.Drawing.Size(99, 35);
            this.cmdSalir.TabIndex = 8;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdGrabar
            // 
            this.cmdGrabar.Enabled = false;
            this.cmdGrabar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGrabar.Image = global::Duty.Properties.Resources.grabar;
            this.cmdGrabar.Location = new System.Drawing.Point(102, 113);
            this.cmdGrabar.Name = "cmdGrabar";
            this.cmdGrabar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdGrabar.Size = new System.Drawing.Size(99, 35);
            this.cmdGrabar.TabIndex = 6;
            this.cmdGrabar.Text = "&Grabar";
            this.cmdGrabar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGrabar.UseVisualStyleBackColor = true;
            this.cmdGrabar.Click += new System.EventHandler(this.cmdGrabar_Click);
            // 
            // frmConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 176);
            this.Controls.Add(this.fraCopia);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfiguracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuración Duty";
            this.Load += new System.EventHandler(this.frmConfiguracion_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConfiguracion_FormClosing);
            this.fraCopia.ResumeLayout(false);
            this.fraCopia.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region Controles

        private GroupBox fraCopia;
        private CheckBox chkActAutomaticas;
        private Label lblRuta2;
        public Button cmdCancelar;
        private Label lblRuta;
        private Button cmdSalir;
        private Button cmdGrabar;
        private Button cmdExaminar;
        private Button cmdExaminar2;
        private TextBox txtRutaLogotipo;
        private TextBox txtRutaLogotipo2;


        #endregion
    }
}
