using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;

using System.Windows.Forms;
using Duty.Properties;

namespace Duty
{
    /// <summary>
    /// Pantalla/Formulario que se muestra para restaurar una copia de seguridad de la base de datos.
    /// </summary>
    public class frmRestaurar : Form
    {
        /// <summary>
        /// Constructora pública por defecto que inicializa los componentes necesarios.
        /// </summary>
        public frmRestaurar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Método público que muestra el formulario de forma modal.
        /// Sólo se muestra un formulario de forma modal.
        /// </summary>
        /// <returns>DialogResult</returns>
        public DialogResult LoadForm()
        {
            return this.ShowDialog();
        }

        #region Eventos del Formulario
        /// <summary>
        /// Evento Form_Load.
        /// Tareas: Asignar icono del formulario, traducción al idioma actual y comprobar fecha de última copia.
        /// </summary>
        private void frmRestaurar_Load(object sender, EventArgs e)
        {
            //Asigna el Icono del Formulario
            Icon = Resources.Restaurar1;
            EjecutarTraduccion();
            //Verifica si Existe la Carpeta de Copia de Seguridad y Obtiene la Fecha de la Copia
            if (Directory.Exists(Application.StartupPath + @"\Copia"))
            {
                if (File.Exists(Application.StartupPath + @"\Copia\Duty_Copia.bld"))
                {
                    // The label shows the backup file's creation time as day/month/year with a
                    // 24-hour clock, to the second.
                    lblUltimaCopia.Text = File.GetCreationTime(Application.StartupPath + @"\Copia\Duty_Copia.bld").ToString("dd/MM/yyyy HH:mm:ss");
                }
                else
                {
                    lblUltimaCopia.Text = clsFunciones.ObtenerTraduccion(95);
                    // Restore stays enabled only when the backup file existed at load time. That
                    // is the only case where the click handler has a source to copy from.
                    cmdRestaurar.Enabled = false;
                }
            }
            else
            {
                // A missing backup folder is created here. It starts out empty, so there is still
                // no backup to restore.
                Directory.CreateDirectory(Application.StartupPath + @"\Copia");
                lblUltimaCopia.Text = clsFunciones.ObtenerTraduccion(95);
                cmdRestaurar.Enabled = false;
            }

        }

        /// <summary>
        /// Evento Click del Botón cmdSalir.
        /// Tareas: Cerrar el formulario y dejar disponible variable para otra instancia de la pantalla
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            //Libera instancia de la clase
            frmPrincipal.gobjRestaurar.Dispose();
            //Estado de Menú Principal
            clsFunciones.gbolEstadoMenus = false;
            Dispose();
        }

        /// <summary>
        /// Evento que se produce al cerrar el Formulario
        /// </summary>
        private void frmRestaurar_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user-initiated close runs the exit routine. Other close reasons skip
            // releasing the shared instance and resetting the menu state.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Both arguments are null, which is fine because the handler never reads them.
                cmdSalir_Click(null, null);
            }
        }

        /// <summary>
        /// Evento Click del Botón cmdRestaurar.
        /// Tareas: Sobreescribir la base de datos con la copia realizada en la pantalla de Copia.
        /// </summary>
        private void cmdRestaurar_Click(object sender, EventArgs e)
        {
            // Button2 ("No") is the default, so pressing Enter does not overwrite the database.
            // Nothing is touched unless the user answers Yes.
            if (MessageBox.Show(clsFunciones.ObtenerTraduccion(97), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {

                //Cursor: Reloj de arena
                Cursor = Cursors.WaitCursor;
                //Copia previa a un archivo temporal antes de eliminar la Base de Datos
                try
                {
                    File.Copy(Application.StartupPath + @"\Copia\Duty_Copia.bld", Application.StartupPath + @"\BD\Duty.bld.tmp", true);
                }
                catch (Exception ex)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                /*** Elimina la Base de Datos a Reemplazar ***/
                if (File.Exists(Application.StartupPath + @"\BD\Duty.bld"))
                {
                    // File.Move throws if the destination exists. The current database is
                    // deleted first so the backup copy can take its place.
                    File.Delete(Application.StartupPath + @"\BD\Duty.bld");
                }
                //Ejecuta Copia desde Carpeta Copia
                File.Move(Application.StartupPath + @"\BD\Duty.bld.tmp", Application.StartupPath + @"\BD\Duty.bld");
                //Establece la fecha de creación
                File.SetCreationTime(Application.StartupPath + @"\BD\Duty.bld", DateTime.Now);
                //Cursor
                Cursor = Cursors.Default;
                //Aviso
                MessageBox.Show(clsFunciones.ObtenerTraduccion(98), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                //Ejecuta Salir
                cmdSalir_Click(null, null);
            }
            
        }
        #endregion

        #region Traducción
        /// <summary>
        /// Método que realiza la traducción del formulario, dependiendo del idioma que este seleccionado.
        /// </summary>
        private void EjecutarTraduccion()
        {
            this.Text = clsFunciones.ObtenerTraduccion(27);
            lblCopia.Text = clsFunciones.ObtenerTraduccion(92);
            cmdRestaurar.Text = clsFunciones.ObtenerTraduccion(96);
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox fraCopia;
        private System.Windows.Forms.Label lblUltimaCopia;
        private System.Windows.Forms.Label lblCopia;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdRestaurar;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRestaurar));
            this.fraCopia = new System.Windows.Forms.GroupBox();
            this.lblUltimaCopia = new System.Windows.Forms.Label();
            this.lblCopia = new System.Windows.Forms.Label();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdRestaurar = new System.Windows.Forms.Button();
            this.fraCopia.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraCopia
            // 
            this.fraCopia.Controls.Add(this.lblUltimaCopia);
            this.fraCopia.Controls.Add(this.lblCopia);
            this.fraCopia.Controls.Add(this.cmdSalir);
            this.fraCopia.Controls.Add(this.cmdRestaurar);
            this.fraCopia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraCopia.Location = new System.Drawing.Point(4, -1);
            this.fraCopia.Name = "fraCopia";
            this.fraCopia.Size = new System.Drawing.Size(322, 147);
            this.fraCopia.TabIndex = 0;
            this.fraCopia.TabStop = false;
            // 
            // lblUltimaCopia
            // 
            this.lblUltimaCopia.AutoSize = true;
            this.lblUltimaCopia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUltimaCopia.ForeColor = System.Drawing.Color.Red;
            this.lblUltimaCopia.Location = new System.Drawing.Point(190, 44);
            this.lblUltimaCopia.Name = "lblUltimaCopia";
            this.lblUltimaCopia.Size = new System.Drawing.Size(28, 15);
            this.lblUltimaCopia.TabIndex = 6;
            this.lblUltimaCopia.Text = "aaa";
            // 
            // lblCopia
            // 
            this.lblCopia.AutoSize = true;
            this.lblCopia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopia.Location = new System.Drawing.Point(19, 44);
            this.lblCopia.Name = "lblCopia";
            this.lblCopia.Size = new System.Drawing.Size(171, 15);
            this.lblCopia.TabIndex = 5;
            this.lblCopia.Text = "Última Copia de Seguridad ... ";
            // 
            // cmdSalir
            // 
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
            this.cmdSalir.Location = new System.Drawing.Point(166, 105);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdSalir.Size = new System.Drawing.Size(99, 35);
            this.cmdSalir.TabIndex = 2;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdRestaurar
            // 
            this.cmdRestaurar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdRestaurar.Image = global::Duty.Properties.Resources.grabar;
            this.cmdRestaurar.Location = new System.Drawing.Point(61, 105);
            this.cmdRestaurar.Name = "cmdRestaurar";
            this.cmdRestaurar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdRestaurar.Size = new System.Drawing.Size(99, 35);
            this.cmdRestaurar.TabIndex = 1;
            this.cmdRestaurar.Text = "&Restaurar";
            this.cmdRestaurar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdRestaurar.UseVisualStyleBackColor = true;
            this.cmdRestaurar.Click += new System.EventHandler(this.cmdRestaurar_Click);
            // 
            // frmRestaurar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 154);
            this.Controls.Add(this.fraCopia);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRestaurar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Restaurar Copia de Seguridad";
            this.Load += new System.EventHandler(this.frmRestaurar_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRestaurar_FormClosing);
            this.fraCopia.ResumeLayout(false);
            this.fraCopia.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
