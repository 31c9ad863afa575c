/*
 * Modal dialog that lets the user type a date into a masked box or pick it from frmCalendario, and
 * hands it back through Fecha and Retorno. Aceptar checks the text, stores it in Fecha, sets
 * Retorno to true and closes. Cancelar sets Retorno false and disposes the form, and the close box
 * disposes it. The calendar button seeds Fecha, shows frmCalendario and copies Fecha back into the
 * box. Fecha can therefore change without Aceptar, and only Retorno marks a confirmed date.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Duty
{
	/// <summary>
	/// Summary description for frmFecha.
	/// </summary>
	public class frmFecha : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox fraApunte;
		private System.Windows.Forms.Button cmdCancelar;
		private System.Windows.Forms.Button cmdAceptar;
		private System.Windows.Forms.Button cmdFecha;
		private System.Windows.Forms.Label lblFecha;
		private System.Windows.Forms.MaskedTextBox mskFecha;
		#region "Variables Locales"
		private string _strFecha;
		/// <summary>
		/// True only after a date passes both checks in cmdAceptar_Click; false by default and
		/// after Cancelar.
		/// </summary>
		private bool _bolRetorno;
		#endregion
		#region "Variables Públicas"
		/// <summary>
		/// Static, so a single calendar reference is shared by all frmFecha instances; each
		/// calendar button click replaces it.
		/// </summary>
		public static frmCalendario gobjCalendario;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFecha));
			this.fraApunte = new System.Windows.Forms.GroupBox();
			this.cmdFecha = new System.Windows.Forms.Button();
			this.lblFecha = new System.Windows.Forms.Label();
			this.mskFecha = new System.Windows.Forms.MaskedTextBox();
			this.cmdCancelar = new System.Windows.Forms.Button();
			this.cmdAceptar = new System.Windows.Forms.Button();
			this.fraApunte.SuspendLayout();
			this.SuspendLayout();
			// 
			// fraApunte
			// 
			this.fraApunte.Controls.Add(this.cmdFecha);
			this.fraApunte.Controls.Add(this.lblFecha);
			this.fraApunte.Controls.Add(this.mskFecha);
			this.fraApunte.Controls.Add(this.cmdCancelar);
			this.fraApunte.Controls.Add(this.cmdAceptar);
			this.fraApunte.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fraApunte.Location = new System.Drawing.Point(5, 2);
			this.fraApunte.Name = "fraApunte";
			this.fraApunte.Size = new System.Drawing.Size(322, 147);
			this.fraApunte.TabIndex = 3;
			this.fraApunte.TabStop = false;
			this.fraApunte.Text = " Nuevo Apunte";
			// 
			// cmdFecha
			// 
			this.cmdFecha.Image = ((System.Drawing.Image)(resources.GetObject("cmdFecha.Image")));
			this.cmdFecha.Location = new System.Drawing.Point(223, 49);
			this.cmdFecha.Name = "cmdFecha";
			this.cmdFecha.Size = new System.Drawing.Size(30, 25);
			this.cmdFecha.TabIndex = 2;
			this.cmdFecha.UseVisualStyleBackColor = true;
			this.cmdFecha.Click += new System.EventHandler(this.cmdFecha_Click);
			// 
			// lblFecha
			// 
			this.lblFecha.AutoSize = true;
			this.lblFecha.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFecha.Location = new System.Drawing.Point(54, 54);
			this.lblFecha.Name = "lblFecha";
			this.lblFecha.Size = new System.Drawing.Size(83, 15);
			this.lblFecha.TabIndex = 17;
			this.lblFecha.Text = "Fecha del Día";
			// 
			// mskFecha
			// 
			this.mskFecha.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mskFecha.Location = new System.Drawing.Point(143, 51);
			this.mskFecha.Mask = "00/00/0000";
			this.mskFecha.Name = "mskFecha";
			this.mskFecha.Size = new System.Drawing.Size(77, 21);
			this.mskFecha.TabIndex = 1;
			this.mskFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mskFecha.ValidatingType = typeof(System.DateTime);
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCancelar.Image = global::Duty.Properties.Resources.Cancelar;
			this.cmdCancelar.Location = new System.Drawing.Point(159, 96);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdCancelar.Size = new System.Drawing.Size(99, 35);
			this.cmdCancelar.TabIndex = 4;
			this.cmdCancelar.Text = "&Cancelar";
			this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCancelar.UseVisualStyleBackColor = true;
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// cmdAceptar
			// 
			this.cmdAceptar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdAceptar.Image = global::Duty.Properties.Resources.aceptar;
			this.cmdAceptar.Location = new System.Drawing.Point(54, 96);
			this.cmdAceptar.Name = "cmdAceptar";
			this.cmdAceptar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdAceptar.Size = new System.Drawing.Size(99, 35);
			this.cmdAceptar.TabIndex = 3;
			this.cmdAceptar.Text = "&Aceptar";
			this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAceptar.UseVisualStyleBackColor = true;
			this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
			// 
			// frmFecha
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(330, 152);
			this.Controls.Add(this.fraApunte);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmFecha";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Seleccionar Fecha";
			this.Load += new System.EventHandler(this.frmFecha_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFecha_FormClosing);
			this.fraApunte.ResumeLayout(false);
			this.fraApunte.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#region "Acceso a Datos"
		/// <summary>
		/// Permite acceder a la variable local de Fecha
		/// </summary>
		public string Fecha
		{
			get
			{
				return _strFecha;
			}
			set
			{
				_strFecha = value;
			}
		}
		/// <summary>
		/// Permite acceder a la variable local de Retorno
		/// </summary>
		public bool Retorno
		{
			get
			{
				return _bolRetorno;
			}
			set
			{
				_bolRetorno = value;
			}
		}
		#endregion
		#region "Constructores de la clase"
		/// <summary>
		/// Constructor de la clase
		/// </summary>
		public frmFecha()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion
		#region "Eventos"
		private void cmdAceptar_Click(object sender, System.EventArgs e)
		{
			// An empty masked box trims down to its literals, "/  /", so this catches a missing
			// date before ValidarFecha runs.
			if (mskFecha.Text.Trim() == "/  /") 
			{
				MessageBox.Show("Es obligatorio indicar una fecha válida",Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				mskFecha.Focus();
				return;
			}
			if (clsFunciones.ValidarFecha(mskFecha.Text.Trim()) == false)
			{
				MessageBox.Show("La fecha introducida no es válida",Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
				mskFecha.Focus();
				return;
			}
			_strFecha = mskFecha.Text.Trim();
			_bolRetorno = true;
			this.Close();
		}
		private void cmdFecha_Click(object sender, System.EventArgs e)
		{
			gobjCalendario = new frmCalendario();
			gobjCalendario.FormPadre = "Fecha";
			// The calendar is seeded with today's date as dd/MM/yyyy when the box is empty,
			// otherwise with the typed text.
			if (mskFecha.Text.Trim() == "/  /") 
			{
				Fecha = System.DateTime.Now.ToString("dd/MM/yyyy");
			}
			else 
			{
				Fecha = mskFecha.Text.Trim();
			}
			gobjCalendario.LoadForm();
			// Whatever Fecha holds once the calendar closes goes into the box; if the calendar
			// left it unchanged, that is the seed value.
			mskFecha.Text = Fecha;
			gobjCalendario.Dispose();
			mskFecha.Focus();
			gobjCalendario.Dispose();
		}
		private void cmdCancelar_Click(object sender, System.EventArgs e)
		{
			_bolRetorno = false;
			this.Dispose();
		}
		private void frmFecha_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				this.Dispose();
			}
		}
		#endregion
		#region "Métodos Privados"
		private void frmFecha_Load(object sender, System.EventArgs e)
		{
			this.Icon = Properties.Resources.Seleccionar1;
			this.mskFecha.Mask = "00/00/0000";
			// Prefills the box with today's date as text in the current culture's default format.
			this.mskFecha.Text = System.DateTime.Today.ToString().Trim();
		}
		#endregion
		#region "Métodos Públicos"
		/// <summary>
		/// Garantiza la funcionalidad de Diálogo del Formulario
		/// </summary>
		/// <returns></returns>
		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}
		#endregion
	}
}
