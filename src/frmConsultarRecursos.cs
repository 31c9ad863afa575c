/*
 * Builds the form's controls, groups them and wires their events to the handlers in the other half
 * of the class. Dispose releases designer components before the base form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Duty
{
	partial class frmConsultarRecursos
	{

		IContainer components;

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this check keeps Dispose from
			// failing on null.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultarRecursos));
			this.fraBotones = new System.Windows.Forms.GroupBox();
			this.cmdBuscar = new System.Windows.Forms.Button();
			this.cmdInforme = new System.Windows.Forms.Button();
			this.cmdAyuda = new System.Windows.Forms.Button();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.fraCondiciones = new System.Windows.Forms.GroupBox();
			this.cmdFechaFinal = new System.Windows.Forms.Button();
			this.cmdFechaInicial = new System.Windows.Forms.Button();
			this.lblTexto = new System.Windows.Forms.Label();
			this.txtTexto = new System.Windows.Forms.TextBox();
			this.lblFechaFinal = new System.Windows.Forms.Label();
			this.mskFechaFinal = new System.Windows.Forms.MaskedTextBox();
			this.lblFechaInicial = new System.Windows.Forms.Label();
			this.mskFechaInicial = new System.Windows.Forms.MaskedTextBox();
			this.fraIncluir = new System.Windows.Forms.GroupBox();
			this.chkHowTo = new System.Windows.Forms.CheckBox();
			this.chkFaq = new System.Windows.Forms.CheckBox();
			this.chkInformacion = new System.Windows.Forms.CheckBox();
			this.fraResultado = new System.Windows.Forms.GroupBox();
			this.lblMensaje = new System.Windows.Forms.Label();
			this.grdResultado = new System.Windows.Forms.DataGridView();
			this.lblExplorer = new System.Windows.Forms.Label();
			this.fraBotones.SuspendLayout();
			this.fraCondiciones.SuspendLayout();
			this.fraIncluir.SuspendLayout();
			this.fraResultado.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grdResultado).BeginInit();
			this.SuspendLayout();
			//
			//fraBotones
			//
			this.fraBotones.Controls.Add(this.cmdBuscar);
			this.fraBotones.Controls.Add(this.cmdInforme);
			this.fraBotones.Controls.Add(this.cmdAyuda);
			this.fraBotones.Controls.Add(this.cmdSalir);
			this.fraBotones.Location = new System.Drawing.Point(12, 644);
			this.fraBotones.Name = "fraBotones";
			this.fraBotones.Size = new System.Drawing.Size(968, 53);
			this.fraBotones.TabIndex = 12;
			this.fraBotones.TabStop = false;
			//
			//cmdBuscar
			//
			this.cmdBuscar.Enabled = false;
			this.cmdBuscar.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.cmdBuscar.Image = Duty.Properties.Resources.Buscar;
			this.cmdBuscar.Location = new System.Drawing.Point(19, 12);
			this.cmdBuscar.Name = "cmdBuscar";
			this.cmdBuscar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdBuscar.Size = new System.Drawing.Size(99, 35);
			this.cmdBuscar.TabIndex = 13;
			this.cmdBuscar.Text = "&Buscar";
			this.cmdBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdBuscar.UseVisualStyleBackColor = true;
			this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
			//
			//cmdInforme
			//
			this.cmdInforme.Enabled = false;
			this.cmdInforme.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.cmdInforme.Image = Duty.Properties.Resources.Printer1;
			this.cmdInforme.Location = new System.Drawing.Point(124, 12);
			this.cmdInforme.Name = "cmdInforme";
			this.cmdInforme.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdInforme.Size = new System.Drawing.Size(99, 35);
			this.cmdInforme.TabIndex = 14;
			this.cmdInforme.Text = "&Informe";
			this.cmdInforme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdInforme.UseVisualStyleBackColor = true;
			this.cmdInforme.Click += new System.EventHandler(this.cmdInforme_Click);
			//
			//cmdAyuda
			//
			this.cmdAyuda.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.cmdAyuda.Image = Duty.Properties.Resources.Help1;
			this.cmdAyuda.Location = new System.Drawing.Point(748, 12);
			this.cmdAyuda.Name = "cmdAyuda";
			this.cmdAyuda.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdAyuda.Size = new System.Drawing.Size(99, 35);
			this.cmdAyuda.TabIndex = 15;
			this.cmdAyuda.Text = "A&yuda";
			this.cmdAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAyuda.UseVisualStyleBackColor = true;
			this.cmdAyuda.Click += new System.EventHandler(this.cmdAyuda_Click);
			//
			//cmdSalir
			//
			this.cmdSalir.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.cmdSalir.Image = Duty.Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(853, 12);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TabIndex = 16;
			this.cmdSalir.Text = "&Salir";
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.UseVisualStyleBackColor = true;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			//
			//fraCondiciones
			//
			this.fraCondiciones.Controls.Add(this.cmdFechaFinal);
			this.fraCondiciones.Controls.Add(this.cmdFechaInicial);
			this.fraCondiciones.Controls.Add(this.lblTexto);
			this.fraCondiciones.Controls.Add(this.txtTexto);
			this.fraCondiciones.Controls.Add(this.lblFechaFinal);
			this.fraCondiciones.Controls.Add(this.mskFechaFinal);
			this.fraCondiciones.Controls.Add(this.lblFechaInicial);
			this.fraCondiciones.Controls.Add(this.mskFechaInicial);
			this.fraCondiciones.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.fraCondiciones.Location = new System.Drawing.Point(12, 5);
			this.fraCondiciones.Name = "fraCondiciones";
			this.fraCondiciones.Size = new System.Drawing.Size(968, 57);
			this.fraCondiciones.TabIndex = 0;
			this.fraCondiciones.TabStop = false;
			this.fraCondiciones.Text = " Condiciones de Búsqueda ";
			//
			//cmdFechaFinal
			//
			this.cmdFechaFinal.Image = (System.Drawing.Image)(resources.GetObject("cmdFechaFinal.Image"));
			this.cmdFechaFinal.Location = new System.Drawing.Point(361, 21);
			this.cmdFechaFinal.Name = "cmdFechaFinal";
			this.cmdFechaFinal.Size = new System.Drawing.Size(30, 25);
			this.cmdFechaFinal.TabIndex = 4;
			this.cmdFechaFinal.UseVisualStyleBackColor = true;
			this.cmdFechaFinal.Click += new System.EventHandler(this.cmdFechaFinal_Click);
			//
			//cmdFechaInicial
			//
			this.cmdFechaInicial.Image = (System.Drawing.Image)(resources.GetObject("cmdFechaInicial.Image"));
			this.cmdFechaInicial.Location = new System.Drawing.Point(172, 21);
			this.cmdFechaInicial.Name = "cmdFechaInicial";
			this.cmdFechaInicial.Size = new System.Drawing.Size(30, 25);
			this.cmdFechaInicial.TabIndex = 2;
			this.cmdFechaInicial.UseVisualStyleBackColor = true;
			this.cmdFechaInicial.Click += new System.EventHandler(this.cmdFechaInicial_Click);
			//
			//lblTexto
			//
			this.lblTexto.AutoSize = true;
			this.lblTexto.Location = new System.Drawing.Point(398, 26);
			this.lblTexto.Name = "lblTexto";
			this.lblTexto.Size = new System.Drawing.Size(96, 15);
			this.lblTexto.TabIndex = 29;
			this.lblTexto.Text = "Que contenga ...";
			//
			//txtTexto
			//
			this.txtTexto.Location = new System.Drawing.Point(494, 23);
			this.txtTexto.MaxLength = 200;
			this.txtTexto.Name = "txtTexto";
			this.txtTexto.Size = new System.Drawing.Size(459, 21);
			this.txtTexto.TabIndex = 5;
			this.txtTexto.TextChanged += new System.EventHandler(this.txtTexto_TextChanged);
			//
			//lblFechaFinal
			//
			this.lblFechaFinal.AutoSize = true;
			this.lblFechaFinal.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblFechaFinal.Location = new System.Drawing.Point(208, 26);
			this.lblFechaFinal.Name = "lblFechaFinal";
			this.lblFechaFinal.Size = new System.Drawing.Size(71, 15);
			this.lblFechaFinal.TabIndex = 27;
			this.lblFechaFinal.Text = "Fecha Final";
			//
			//mskFechaFinal
			//
			this.mskFechaFinal.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.mskFechaFinal.Location = new System.Drawing.Point(282, 23);
			this.mskFechaFinal.Mask = "00/00/0000";
			this.mskFechaFinal.Name = "mskFechaFinal";
			this.mskFechaFinal.Size = new System.Drawing.Size(77, 21);
			this.mskFechaFinal.TabIndex = 3;
			this.mskFechaFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mskFechaFinal.ValidatingType = typeof(System.DateTime);
			this.mskFechaFinal.TextChanged += new System.EventHandler(this.mskFechaFinal_TextChanged);
			//
			//lblFechaInicial
			//
			this.lblFechaInicial.AutoSize = true;
			this.lblFechaInicial.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblFechaInicial.Location = new System.Drawing.Point(15, 26);
			this.lblFechaInicial.Name = "lblFechaInicial";
			this.lblFechaInicial.Size = new System.Drawing.Size(76, 15);
			this.lblFechaInicial.TabIndex = 26;
			this.lblFechaInicial.Text = "Fecha Inicial";
			//
			//mskFechaInicial
			//
			this.mskFechaInicial.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.mskFechaInicial.Location = new System.Drawing.Point(93, 23);
			this.mskFechaInicial.Mask = "00/00/0000";
			this.mskFechaInicial.Name = "mskFechaInicial";
			this.mskFechaInicial.Size = new System.Drawing.Size(77, 21);
			this.mskFechaInicial.TabIndex = 1;
			this.mskFechaInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mskFechaInicial.TextChanged += new System.EventHandler(this.mskFechaInicial_TextChanged);
			//
			//fraIncluir
			//
			this.fraIncluir.Controls.Add(this.chkHowTo);
			this.fraIncluir.Controls.Add(this.chkFaq);
			this.fraIncluir.Controls.Add(this.chkInformacion);
			this.fraIncluir.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.fraIncluir.Location = new System.Drawing.Point(12, 68);
			this.fraIncluir.Name = "fraIncluir";
			this.fraIncluir.Size = new System.Drawing.Size(968, 64);
			this.fraIncluir.TabIndex = 6;
			this.fraIncluir.TabStop = false;
			this.fraIncluir.Text = " Incluir ";
			//
			//chkHowTo
			//
			this.chkHowTo.AutoSize = true;
			this.chkHowTo.Location = new System.Drawing.Point(796, 29);
			this.chkHowTo.Name = "chkHowTo";
			this.chkHowTo.Size = new System.Drawing.Size(156, 19);
			this.chkHowTo.TabIndex = 9;
			this.chkHowTo.Text = "Cómo se hace (HowTo)";
			this.chkHowTo.UseVisualStyleBackColor = true;
			//
			//chkFaq
			//
			this.chkFaq.AutoSize = true;
			this.chkFaq.Location = new System.Drawing.Point(388, 29);
			this.chkFaq.Name = "chkFaq";
			this.chkFaq.Size = new System.Drawing.Size(173, 19);
			this.chkFaq.TabIndex = 8;
			this.chkFaq.Text = "Errores y Soluciones (FAQ)";
			this.chkFaq.UseVisualStyleBackColor = true;
			//
			//chkInformacion
			//
			this.chkInformacion.AutoSize = true;
			this.chkInformacion.Location = new System.Drawing.Point(18, 29);
			this.chkInformacion.Name = "chkInformacion";
			this.chkInformacion.Size = new System.Drawing.Size(91, 19);
			this.chkInformacion.TabIndex = 7;
			this.chkInformacion.Text = "Información";
			this.chkInformacion.UseVisualStyleBackColor = true;
			//
			//fraResultado
			//
			this.fraResultado.Controls.Add(this.lblExplorer);
			this.fraResultado.Controls.Add(this.lblMensaje);
			this.fraResultado.Controls.Add(this.grdResultado);
			this.fraResultado.Font = new System.Drawing.Font("Arial", (float)9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.fraResultado.Location = new System.Drawing.Point(12, 138);
			this.fraResultado.Name = "fraResultado";
			this.fraResultado.Size = new System.Drawing.Size(968, 500);
			this.fraResultado.TabIndex = 10;
			this.fraResultado.TabStop = false;
			this.fraResultado.Text = " Resultado de la Búsqueda ";
			//
			//lblMensaje
			//
			this.lblMensaje.AutoSize = true;
			this.lblMensaje.Font = new System.Drawing.Font("Arial", (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblMensaje.Location = new System.Drawing.Point(556, 443);
			this.lblMensaje.Name = "lblMensaje";
			this.lblMensaje.Size = new System.Drawing.Size(397, 14);
			this.lblMensaje.TabIndex = 9;
			this.lblMensaje.Text = "I -> Información // F -> Errores y Soluciones (FAQ) // H -> Cómo se hace (HowTo)";
			//
			//grdResultado
			//
			this.grdResultado.AllowUserToAddRows = false;
			this.grdResultado.AllowUserToDeleteRows = false;
			this.grdResultado.AllowUserToResizeColumns = false;
			this.grdResultado.AllowUserToResizeRows = false;
			this.grdResultado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdResultado.Location = new System.Drawing.Point(16, 24);
			this.grdResultado.MultiSelect = false;
			this.grdResultado.Name = "grdResultado";
			this.grdResultado.ReadOnly = true;
			this.grdResultado.RowHeadersVisible = false;
			this.grdResultado.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grdResultado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdResultado.Size = new System.Drawing.Size(937, 416);
			this.grdResultado.TabIndex = 11;
			this.grdResultado.SelectionChanged += new System.EventHandler(this.grdResultado_SelectionChanged);
			//
			//lblExplorer
			//
			this.lblExplorer.Location = new System.Drawing.Point(17, 466);
			this.lblExplorer.Name = "lblExplorer";
			this.lblExplorer.Size = new System.Drawing.Size(936, 18);
			this.lblExplorer.TabIndex = 17;
			this.lblExplorer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//frmConsultarRecursos
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF((float)6, (float)13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 707);
			this.Controls.Add(this.fraResultado);
			this.Controls.Add(this.fraIncluir);
			this.Controls.Add(this.fraCondiciones);
			this.Controls.Add(this.fraBotones);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConsultarRecursos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Consultar Recursos";
			this.Load += new System.EventHandler(this.frmConsultarRecursos_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsultarRecursos_FormClosing);
			this.fraBotones.ResumeLayout(false);
			this.fraCondiciones.ResumeLayout(false);
			this.fraCondiciones.PerformLayout();
			this.fraIncluir.ResumeLayout(false);
			this.fraIncluir.PerformLayout();
			this.fraResultado.ResumeLayout(false);
			this.fraResultado.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.grdResultado).EndInit();
			this.ResumeLayout(false);
		}

		public GroupBox fraCondiciones;
		public GroupBox fraBotones;
		public Button cmdAyuda;
		public Button cmdSalir;
		public GroupBox fraIncluir;
		public GroupBox fraResultado;
		public Button cmdBuscar;
		public Button cmdInforme;
		private Button cmdFechaFinal;
		private Button cmdFechaInicial;
		private Label lblTexto;
		private TextBox txtTexto;
		private Label lblFechaFinal;
		private MaskedTextBox mskFechaFinal;
		private Label lblFechaInicial;
		/// <summary>
		/// With mask 00/00/0000, an empty box trims to "/  /", which the search code reads as no
		/// date.
		/// </summary>
		private MaskedTextBox mskFechaInicial;
		private CheckBox chkHowTo;
		private CheckBox chkFaq;
		private CheckBox chkInformacion;
		private DataGridView grdResultado;
		private Label lblMensaje;
		private Label lblExplorer;
	}
}
