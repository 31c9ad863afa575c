/*
 * Dialog that copies BD\Duty.bld to Copia\Duty_Copia.bld under the startup folder after a
 * confirmation, and shows when the last copy was made. Loading creates the Copia folder if it is
 * missing and shows the backup file's creation time, which is why each new copy is stamped with
 * the current time. Every exit goes through cmdSalir_Click, which disposes the
 * frmPrincipal.gobjCopia reference, sets clsFunciones.gbolEstadoMenus to false and disposes the
 * form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Duty
{
	/// <summary>
	/// Summary description for frmCopia.
	/// </summary>
	public class frmCopia : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox fraCopia;
		private System.Windows.Forms.Label lblUltimaCopia;
		private System.Windows.Forms.Label lblCopia;
		private System.Windows.Forms.Button cmdSalir;
		private System.Windows.Forms.Button cmdEjecutar;
		public frmCopia()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Métodos y Parámetros del Formulario
		#region "Eventos"
		private void cmdEjecutar_Click(object sender, System.EventArgs e)
		{
			// No is the default button, so pressing Enter does not replace the existing backup.
			if (MessageBox.Show(clsFunciones.ObtenerTraduccion(93),Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				this.Cursor = Cursors.WaitCursor;
				// File.Copy without the overwrite flag throws when the target exists, so the old
				// copy is deleted first.
				if (System.IO.File.Exists(Application.StartupPath + "\\Copia\\Duty_Copia.bld") == true)
				{
					System.IO.File.Delete(Application.StartupPath + "\\Copia\\Duty_Copia.bld");
				}
				System.IO.File.Copy(Application.StartupPath + "\\BD\\Duty.bld", Application.StartupPath + "\\Copia\\Duty_Copia.bld");
				// Load reads this creation time as the moment of the last backup, so it is set
				// explicitly to the time of the copy.
				System.IO.File.SetCreationTime(Application.StartupPath + "\\Copia\\Duty_Copia.bld", System.DateTime.Now);
				this.Cursor = Cursors.Default;
				MessageBox.Show(clsFunciones.ObtenerTraduccion(94),Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				this.cmdSalir_Click(null,null);
			}
		}
		public System.Windows.Forms.DialogResult LoadForm()
		{
			this.Icon = Properties.Resources.Backup1;
			return this.ShowDialog();
		}
		private void cmdSalir_Click(object sender, System.EventArgs e)
		{
			frmPrincipal.gobjCopia.Dispose();
			clsFunciones.gbolEstadoMenus = false;
			this.Dispose();
		}
		private void frmCopia_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Only user-initiated closes run the shared exit, so the global reference and the menu
			// flag are also reset when the close box is used.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				this.cmdSalir_Click(null,null);
			}
		}
		private void frmCopia_Load(object sender, System.EventArgs e)
		{
			EjecutarTraduccion();
			if (System.IO.Directory.Exists(Application.StartupPath + "\\Copia") == true)
			{
				if (System.IO.File.Exists(Application.StartupPath + "\\Copia\\Duty_Copia.bld") == true)
				{
					System.DateTime datUltimaCopia = System.IO.File.GetCreationTime(Application.StartupPath + "\\Copia\\Duty_Copia.bld");
					// Shown as day/month/year with a 24-hour time.
					lblUltimaCopia.Text = datUltimaCopia.ToString("dd/MM/yyyy HH:mm:ss");
				}
				else
				{
					lblUltimaCopia.Text = clsFunciones.ObtenerTraduccion(95);
				}
			}
			else
			{
				// Creating the folder here lets cmdEjecutar_Click copy into it without checking
				// again.
				System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Copia");
				lblUltimaCopia.Text = clsFunciones.ObtenerTraduccion(95);
			}
		}
		#endregion
		#region "Métodos Privados"
		private void EjecutarTraduccion()
		{
			this.Text = clsFunciones.ObtenerTraduccion(26);
			cmdEjecutar.Text = clsFunciones.ObtenerTraduccion(91);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
			lblCopia.Text = clsFunciones.ObtenerTraduccion(92);
		}
		#endregion
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCopia));
			this.fraCopia = new System.Windows.Forms.GroupBox();
			this.lblUltimaCopia = new System.Windows.Forms.Label();
			this.lblCopia = new System.Windows.Forms.Label();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.cmdEjecutar = new System.Windows.Forms.Button();
			this.fraCopia.SuspendLayout();
			this.SuspendLayout();
			// 
			// fraCopia
			// 
			this.fraCopia.Controls.Add(this.lblUltimaCopia);
			this.fraCopia.Controls.Add(this.lblCopia);
			this.fraCopia.Controls.Add(this.cmdSalir);
			this.fraCopia.Controls.Add(this.cmdEjecutar);
			this.fraCopia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fraCopia.Location = new System.Drawing.Point(5, 0);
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
			this.lblUltimaCopia.Location = new System.Drawing.Point(182, 44);
			this.lblUltimaCopia.Name = "lblUltimaCopia";
			this.lblUltimaCopia.Size = new System.Drawing.Size(28, 15);
			this.lblUltimaCopia.TabIndex = 6;
			this.lblUltimaCopia.Text = "aaa";
			this.lblUltimaCopia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			// cmdEjecutar
			// 
			this.cmdEjecutar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEjecutar.Image = global::Duty.Properties.Resources.Cargar1;
			this.cmdEjecutar.Location = new System.Drawing.Point(61, 105);
			this.cmdEjecutar.Name = "cmdEjecutar";
			this.cmdEjecutar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdEjecutar.Size = new System.Drawing.Size(99, 35);
			this.cmdEjecutar.TabIndex = 1;
			this.cmdEjecutar.Text = "&Ejecutar";
			this.cmdEjecutar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEjecutar.UseVisualStyleBackColor = true;
			this.cmdEjecutar.Click += new System.EventHandler(this.cmdEjecutar_Click);
			// 
			// frmCopia
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(332, 154);
			this.Controls.Add(this.fraCopia);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmCopia";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Copia de Seguridad";
			this.Load += new System.EventHandler(this.frmCopia_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCopia_FormClosing);
			this.fraCopia.ResumeLayout(false);
			this.fraCopia.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
