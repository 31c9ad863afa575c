using System;

namespace Duty
{
    partial class frmCompactar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompactar));
            this.cmdEjecutar = new System.Windows.Forms.Button();
            this.fraCopia = new System.Windows.Forms.GroupBox();
            this.lblCompactar = new System.Windows.Forms.Label();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.fraCopia.SuspendLayout();
            this.SuspendLayout();
            this.cmdEjecutar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEjecutar.Image = global::Duty.Properties.Resources.Cargar1;
            this.cmdEjecutar.Location = new System.Drawing.Point(58, 105);
            this.cmdEjecutar.Name = "cmdEjecutar";
            this.cmdEjecutar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdEjecutar.Size = new System.Drawing.Size(99, 35);
            this.cmdEjecutar.TabIndex = 1;
            this.cmdEjecutar.Text = "&Ejecutar";
            this.cmdEjecutar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEjecutar.UseVisualStyleBackColor = true;
            this.cmdEjecutar.Click += new System.EventHandler(this.cmdEjecutar_Click);
            // 
            // fraCopia
            // 
            this.fraCopia.Controls.Add(this.lblCompactar);
            this.fraCopia.Controls.Add(this.cmdSalir);
            this.fraCopia.Controls.Add(this.cmdEjecutar);
            this.fraCopia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraCopia.Location = new System.Drawing.Point(5, 0);
            this.fraCopia.Name = "fraCopia";
            this.fraCopia.Size = new System.Drawing.Size(322, 147);
            this.fraCopia.TabIndex = 0;
            this.fraCopia.TabStop = false;
            // 
            // lblCompactar
            // 
            this.lblCompactar.AutoSize = true;
            this.lblCompactar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompactar.Location = new System.Drawing.Point(51, 52);
            this.lblCompactar.Name = "lblCompactar";
            this.lblCompactar.Size = new System.Drawing.Size(217, 15);
            this.lblCompactar.TabIndex = 5;
            this.lblCompactar.Text = "¿Desea compactar la Base de Datos?";
            // 
            // cmdSalir
            // 
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
            this.cmdSalir.Location = new System.Drawing.Point(163, 105);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdSalir.Size = new System.Drawing.Size(99, 35);
            this.cmdSalir.TabIndex = 2;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmCompactar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 152);
            this.Controls.Add(this.fraCopia);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCompactar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Compactar Base de Datos";
            this.Load += new System.EventHandler(this.frmCompactar_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCompactar_FormClosing);
            this.fraCopia.ResumeLayout(false);
            this.fraCopia.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button cmdEjecutar;
        private System.Windows.Forms.GroupBox fraCopia;
        private System.Windows.Forms.Label lblCompactar;
        private System.Windows.Forms.Button cmdSalir;
    }
}
