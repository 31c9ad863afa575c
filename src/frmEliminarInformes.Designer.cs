using System;

namespace Duty
{
    partial class frmEliminarInformes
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
            this.fraInformes = new System.Windows.Forms.GroupBox();
            this.lblInformes = new System.Windows.Forms.Label();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.fraInformes.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraInformes
            // 
            this.fraInformes.Controls.Add(this.lblInformes);
            this.fraInformes.Controls.Add(this.cmdEliminar);
            this.fraInformes.Controls.Add(this.cmdSalir);
            this.fraInformes.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraInformes.Location = new System.Drawing.Point(5, 0);
            this.fraInformes.Name = "fraInformes";
            this.fraInformes.Size = new System.Drawing.Size(322, 147);
            this.fraInformes.TabIndex = 0;
            this.fraInformes.TabStop = false;
            // 
            // lblInformes
            // 
            this.lblInformes.Location = new System.Drawing.Point(15, 40);
            this.lblInformes.Name = "lblInformes";
            this.lblInformes.Size = new System.Drawing.Size(292, 40);
            this.lblInformes.TabIndex = 3;
            this.lblInformes.Text = "Informes creados: 0";
            this.lblInformes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Enabled = false;
            this.cmdEliminar.Image = global::Duty.Properties.Resources.Eliminar1;
            this.cmdEliminar.Location = new System.Drawing.Point(58, 105);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdEliminar.Size = new System.Drawing.Size(99, 35);
            this.cmdEliminar.TabIndex = 1;
            this.cmdEliminar.Text = "&Borrar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdSalir
            // 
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
            // frmEliminarInformes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 152);
            this.Controls.Add(this.fraInformes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEliminarInformes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Eliminar Informes";
            this.Load += new System.EventHandler(this.frmEliminarInformes_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEliminarInformes_FormClosing);
            this.fraInformes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox fraInformes;
        private System.Windows.Forms.Label lblInformes;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Button cmdSalir;
    }
}
