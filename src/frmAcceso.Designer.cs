using System;

namespace Duty
{
    partial class frmAcceso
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
            this.fraAcceso = new System.Windows.Forms.GroupBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.txtUsuario = new System.Windows.Forms.TextBox();
            this.lblClave = new System.Windows.Forms.Label();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdAyuda = new System.Windows.Forms.Button();
            this.fraAcceso.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraAcceso
            // 
            this.fraAcceso.Controls.Add(this.lblUsuario);
            this.fraAcceso.Controls.Add(this.txtUsuario);
            this.fraAcceso.Controls.Add(this.lblClave);
            this.fraAcceso.Controls.Add(this.txtClave);
            this.fraAcceso.Controls.Add(this.cmdAceptar);
            this.fraAcceso.Controls.Add(this.cmdSalir);
            this.fraAcceso.Controls.Add(this.cmdAyuda);
            this.fraAcceso.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraAcceso.Location = new System.Drawing.Point(5, 0);
            this.fraAcceso.Name = "fraAcceso";
            this.fraAcceso.Size = new System.Drawing.Size(332, 131);
            this.fraAcceso.TabIndex = 0;
            this.fraAcceso.TabStop = false;
            this.fraAcceso.Text = "Identifique Usuario";
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(15, 27);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(50, 15);
            this.lblUsuario.TabIndex = 6;
            this.lblUsuario.Text = "Usuario";
            // 
            // txtUsuario
            // 
            this.txtUsuario.Location = new System.Drawing.Point(123, 24);
            this.txtUsuario.MaxLength = 20;
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.Size = new System.Drawing.Size(159, 21);
            this.txtUsuario.TabIndex = 1;
            // 
            // lblClave
            // 
            this.lblClave.AutoSize = true;
            this.lblClave.Location = new System.Drawing.Point(15, 55);
            this.lblClave.Name = "lblClave";
            this.lblClave.Size = new System.Drawing.Size(70, 15);
            this.lblClave.TabIndex = 7;
            this.lblClave.Text = "Contraseña";
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(123, 52);
            this.txtClave.MaxLength = 20;
            this.txtClave.Name = "txtClave";
            this.txtClave.Size = new System.Drawing.Size(159, 21);
            this.txtClave.TabIndex = 2;
            this.txtClave.UseSystemPasswordChar = true;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Duty.Properties.Resources.aceptar;
            this.cmdAceptar.Location = new System.Drawing.Point(10, 86);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdAceptar.Size = new System.Drawing.Size(99, 35);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "&Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
            this.cmdSalir.Location = new System.Drawing.Point(116, 86);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdSalir.Size = new System.Drawing.Size(99, 35);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdAyuda
            // 
            this.cmdAyuda.Image = global::Duty.Properties.Resources.Help1;
            this.cmdAyuda.Location = new System.Drawing.Point(222, 86);
            this.cmdAyuda.Name = "cmdAyuda";
            this.cmdAyuda.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdAyuda.Size = new System.Drawing.Size(99, 35);
            this.cmdAyuda.TabIndex = 5;
            this.cmdAyuda.Text = "A&yuda";
            this.cmdAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAyuda.UseVisualStyleBackColor = true;
            this.cmdAyuda.Click += new System.EventHandler(this.cmdAyuda_Click);
            // 
            // frmAcceso
            // 
            this.AcceptButton = this.cmdAceptar;
            this.CancelButton = this.cmdSalir;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 136);
            this.Controls.Add(this.fraAcceso);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAcceso";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acceso de Seguridad";
            this.Load += new System.EventHandler(this.frmAcceso_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAcceso_FormClosing);
            this.fraAcceso.ResumeLayout(false);
            this.fraAcceso.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox fraAcceso;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.TextBox txtUsuario;
        private System.Windows.Forms.Label lblClave;
        private System.Windows.Forms.TextBox txtClave;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdAyuda;
    }
}
