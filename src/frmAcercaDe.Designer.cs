namespace Duty
{
    partial class frmAcercaDe
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.fraAcercaDe = new System.Windows.Forms.GroupBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblLicencia = new System.Windows.Forms.Label();
            this.lblFecha = new System.Windows.Forms.Label();
            this.lblSegundaLinea = new System.Windows.Forms.Label();
            this.lblPrimeraLinea = new System.Windows.Forms.Label();
            this.imgPrincipal = new System.Windows.Forms.PictureBox();
            this.fraAcercaDe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPrincipal)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAceptar.Image = global::Duty.Properties.Resources.aceptar;
            this.cmdAceptar.Location = new System.Drawing.Point(170, 261);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdAceptar.Size = new System.Drawing.Size(99, 35);
            this.cmdAceptar.TabIndex = 1;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // fraAcercaDe
            // 
            this.fraAcercaDe.Controls.Add(this.lblEmail);
            this.fraAcercaDe.Controls.Add(this.lblLicencia);
            this.fraAcercaDe.Controls.Add(this.lblFecha);
            this.fraAcercaDe.Controls.Add(this.lblSegundaLinea);
            this.fraAcercaDe.Controls.Add(this.lblPrimeraLinea);
            this.fraAcercaDe.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraAcercaDe.Location = new System.Drawing.Point(34, 124);
            this.fraAcercaDe.Name = "fraAcercaDe";
            this.fraAcercaDe.Size = new System.Drawing.Size(365, 121);
            this.fraAcercaDe.TabIndex = 0;
            this.fraAcercaDe.TabStop = false;
            this.fraAcercaDe.Text = "groupBox1";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmail.Location = new System.Drawing.Point(7, 54);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(271, 15);
            this.lblEmail.TabIndex = 10;
            this.lblEmail.Text = "Licencia FreeWare (libre uso y libre distribución)";
            // 
            // lblLicencia
            // 
            this.lblLicencia.AutoSize = true;
            this.lblLicencia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicencia.Location = new System.Drawing.Point(6, 69);
            this.lblLicencia.Name = "lblLicencia";
            this.lblLicencia.Size = new System.Drawing.Size(271, 15);
            this.lblLicencia.TabIndex = 9;
            this.lblLicencia.Text = "Licencia FreeWare (libre uso y libre distribución)";
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecha.Location = new System.Drawing.Point(78, 94);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(200, 15);
            this.lblFecha.TabIndex = 7;
            this.lblFecha.Text = "Fecha de Lanzamiento: 01/12/2015";
            // 
            // lblSegundaLinea
            // 
            this.lblSegundaLinea.AutoSize = true;
            this.lblSegundaLinea.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSegundaLinea.Location = new System.Drawing.Point(6, 39);
            this.lblSegundaLinea.Name = "lblSegundaLinea";
            this.lblSegundaLinea.Size = new System.Drawing.Size(202, 15);
            this.lblSegundaLinea.TabIndex = 6;
            this.lblSegundaLinea.Text = "Análisis y Desarrollo: Manuel Brivarix.";
            // 
            // lblPrimeraLinea
            // 
            this.lblPrimeraLinea.AutoSize = true;
            this.lblPrimeraLinea.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrimeraLinea.Location = new System.Drawing.Point(6, 24);
            this.lblPrimeraLinea.Name = "lblPrimeraLinea";
            this.lblPrimeraLinea.Size = new System.Drawing.Size(315, 15);
            this.lblPrimeraLinea.TabIndex = 5;
            this.lblPrimeraLinea.Text = "Gestor de Tareas para Desarrolladores de Aplicaciones.";
            // 
            // imgPrincipal
            // 
            this.imgPrincipal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgPrincipal.Image = global::Duty.Properties.Resources.Logo_Small;
            this.imgPrincipal.Location = new System.Drawing.Point(21, 7);
            this.imgPrincipal.Name = "imgPrincipal";
            this.imgPrincipal.Size = new System.Drawing.Size(365, 111);
            this.imgPrincipal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgPrincipal.TabIndex = 9;
            this.imgPrincipal.TabStop = false;
            this.imgPrincipal.Click += new System.EventHandler(this.imgPrincipal_Click);
            // 
            // frmAcercaDe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 307);
            this.Controls.Add(this.imgPrincipal);
            this.Controls.Add(this.fraAcercaDe);
            this.Controls.Add(this.cmdAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcercaDe";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Acerca de Duty";
            this.Load += new System.EventHandler(this.frmAcercaDe_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAcercaDe_FormClosing);
            this.fraAcercaDe.ResumeLayout(false);
            this.fraAcercaDe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPrincipal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.GroupBox fraAcercaDe;
        private System.Windows.Forms.Label lblPrimeraLinea;
        private System.Windows.Forms.Label lblSegundaLinea;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.Label lblLicencia;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.PictureBox imgPrincipal;
    }
}
