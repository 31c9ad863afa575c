namespace Duty
{
	partial class frmConsultarDiario
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConsultarDiario));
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
			this.chkUsuario = new System.Windows.Forms.CheckBox();
			this.chkTiempoImputado = new System.Windows.Forms.CheckBox();
			this.chkControlPresencia = new System.Windows.Forms.CheckBox();
			this.chkImprod = new System.Windows.Forms.CheckBox();
			this.chkTareas = new System.Windows.Forms.CheckBox();
			this.chkGeneral = new System.Windows.Forms.CheckBox();
			this.fraResultado = new System.Windows.Forms.GroupBox();
			this.grdResultado = new System.Windows.Forms.DataGridView();
			this.lblExplorer = new System.Windows.Forms.Label();
			this.fraBotones.SuspendLayout();
			this.fraCondiciones.SuspendLayout();
			this.fraIncluir.SuspendLayout();
			this.fraResultado.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdResultado)).BeginInit();
			this.SuspendLayout();
			// 
			// fraBotones
			// 
			this.fraBotones.Controls.Add(this.cmdBuscar);
			this.fraBotones.Controls.Add(this.cmdInforme);
			this.fraBotones.Controls.Add(this.cmdAyuda);
			this.fraBotones.Controls.Add(this.cmdSalir);
			this.fraBotones.Location = new System.Drawing.Point(12, 644);
			this.fraBotones.Name = "fraBotones";
			this.fraBotones.Size = new System.Drawing.Size(968, 53);
			this.fraBotones.TabIndex = 16;
			this.fraBotones.TabStop = false;
			// 
			// cmdBuscar
			// 
			this.cmdBuscar.Enabled = false;
			this.cmdBuscar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdBuscar.Image = global::Duty.Properties.Resources.Buscar;
			this.cmdBuscar.Location = new System.Drawing.Point(19, 12);
			this.cmdBuscar.Name = "cmdBuscar";
			this.cmdBuscar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdBuscar.Size = new System.Drawing.Size(99, 35);
			this.cmdBuscar.TabIndex = 17;
			this.cmdBuscar.Text = "&Buscar";
			this.cmdBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdBuscar.UseVisualStyleBackColor = true;
			this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
			// 
			// cmdInforme
			// 
			this.cmdInforme.Enabled = false;
			this.cmdInforme.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdInforme.Image = global::Duty.Properties.Resources.Printer1;
			this.cmdInforme.Location = new System.Drawing.Point(124, 12);
			this.cmdInforme.Name = "cmdInforme";
			this.cmdInforme.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdInforme.Size = new System.Drawing.Size(99, 35);
			this.cmdInforme.TabIndex = 18;
			this.cmdInforme.Text = "&Informe";
			this.cmdInforme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdInforme.UseVisualStyleBackColor = true;
			this.cmdInforme.Click += new System.EventHandler(this.cmdInforme_Click);
			// 
			// cmdAyuda
			// 
			this.cmdAyuda.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdAyuda.Image = global::Duty.Properties.Resources.Help1;
			this.cmdAyuda.Location = new System.Drawing.Point(748, 12);
			this.cmdAyuda.Name = "cmdAyuda";
			this.cmdAyuda.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdAyuda.Size = new System.Drawing.Size(99, 35);
			this.cmdAyuda.TabIndex = 19;
			this.cmdAyuda.Text = "A&yuda";
			this.cmdAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAyuda.UseVisualStyleBackColor = true;
			this.cmdAyuda.Click += new System.EventHandler(this.cmdAyuda_Click);
			// 
			// cmdSalir
			// 
			this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(853, 12);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TabIndex = 20;
			this.cmdSalir.Text = "&Salir";
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.UseVisualStyleBackColor = true;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// fraCondiciones
			// 
			this.fraCondiciones.Controls.Add(this.cmdFechaFinal);
			this.fraCondiciones.Controls.Add(this.cmdFechaInicial);
			this.fraCondiciones.Controls.Add(this.lblTexto);
			this.fraCondiciones.Controls.Add(this.txtTexto);
			this.fraCondiciones.Controls.Add(this.lblFechaFinal);
			this.fraCondiciones.Controls.Add(this.mskFechaFinal);
			this.fraCondiciones.Controls.Add(this.lblFechaInicial);
			this.fraCondiciones.Controls.Add(this.mskFechaInicial);
			this.fraCondiciones.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fraCondiciones.Location = new System.Drawing.Point(12, 5);
			this.fraCondiciones.Name = "fraCondiciones";
			this.fraCondiciones.Size = new System.Drawing.Size(968, 57);
			this.fraCondiciones.TabIndex = 0;
			this.fraCondiciones.TabStop = false;
			this.fraCondiciones.Text = " Condiciones de Búsqueda ";
			// 
			// cmdFechaFinal
			// 
			this.cmdFechaFinal.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechaFinal.Image")));
			this.cmdFechaFinal.Location = new System.Drawing.Point(361, 21);
			this.cmdFechaFinal.Name = "cmdFechaFinal";
			this.cmdFechaFinal.Size = new System.Drawing.Size(30, 25);
			this.cmdFechaFinal.TabIndex = 4;
			this.cmdFechaFinal.UseVisualStyleBackColor = true;
			this.cmdFechaFinal.Click += new System.EventHandler(this.cmdFechaFinal_Click);
			// 
			// cmdFechaInicial
			// 
			this.cmdFechaInicial.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechaInicial.Image")));
			this.cmdFechaInicial.Location = new System.Drawing.Point(172, 21);
			this.cmdFechaInicial.Name = "cmdFechaInicial";
			this.cmdFechaInicial.Size = new System.Drawing.Size(30, 25);
			this.cmdFechaInicial.TabIndex = 2;
			this.cmdFechaInicial.UseVisualStyleBackColor = true;
			this.cmdFechaInicial.Click += new System.EventHandler(this.cmdFechaInicial_Click);
			// 
			// lblTexto
			// 
			this.lblTexto.AutoSize = true;
			this.lblTexto.Location = new System.Drawing.Point(398, 26);
			this.lblTexto.Name = "lblTexto";
			this.lblTexto.Size = new System.Drawing.Size(96, 15);
			this.lblTexto.TabIndex = 29;
			this.lblTexto.Text = "Que contenga ...";
			// 
			// txtTexto
			// 
			this.txtTexto.Location = new System.Drawing.Point(494, 23);
			this.txtTexto.MaxLength = 200;
			this.txtTexto.Name = "txtTexto";
			this.txtTexto.Size = new System.Drawing.Size(459, 21);
			this.txtTexto.TabIndex = 5;
			this.txtTexto.TextChanged += new System.EventHandler(this.txtTexto_TextChanged);
			// 
			// lblFechaFinal
			// 
			this.lblFechaFinal.AutoSize = true;
			this.lblFechaFinal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFechaFinal.Location = new System.Drawing.Point(208, 26);
			this.lblFechaFinal.Name = "lblFechaFinal";
			this.lblFechaFinal.Size = new System.Drawing.Size(71, 15);
			this.lblFechaFinal.TabIndex = 27;
			this.lblFechaFinal.Text = "Fecha Final";
			// 
			// mskFechaFinal
			// 
			this.mskFechaFinal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mskFechaFinal.Location = new System.Drawing.Point(282, 23);
			this.mskFechaFinal.Mask = "00/00/0000";
			this.mskFechaFinal.Name = "mskFechaFinal";
			this.mskFechaFinal.Size = new System.Drawing.Size(77, 21);
			this.mskFechaFinal.TabIndex = 3;
			this.mskFechaFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mskFechaFinal.ValidatingType = typeof(System.DateTime);
			this.mskFechaFinal.TextChanged += new System.EventHandler(this.mskFechaFinal_TextChanged);
			// 
			// lblFechaInicial
			// 
			this.lblFechaInicial.AutoSize = true;
			this.lblFechaInicial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFechaInicial.Location = new System.Drawing.Point(15, 26);
			this.lblFechaInicial.Name = "lblFechaInicial";
			this.lblFechaInicial.Size = new System.Drawing.Size(76, 15);
			this.lblFechaInicial.TabIndex = 26;
			this.lblFechaInicial.Text = "Fecha Inicial";
			// 
			// mskFechaInicial
			// 
			this.mskFechaInicial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mskFechaInicial.Location = new System.Drawing.Point(93, 23);
			this.mskFechaInicial.Mask = "00/00/0000";
			this.mskFechaInicial.Name = "mskFechaInicial";
			this.mskFechaInicial.Size = new System.Drawing.Size(77, 21);
			this.mskFechaInicial.TabIndex = 1;
			this.mskFechaInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mskFechaInicial.TextChanged += new System.EventHandler(this.mskFechaInicial_TextChanged);
			// 
			// fraIncluir
			// 
			this.fraIncluir.Controls.Add(this.chkUsuario);
			this.fraIncluir.Controls.Add(this.chkTiempoImputado);
			this.fraIncluir.Controls.Add(this.chkControlPresencia);
			this.fraIncluir.Controls.Add(this.chkImprod);
			this.fraIncluir.Controls.Add(this.chkTareas);
			this.fraIncluir.Controls.Add(this.chkGeneral);
			this.fraIncluir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fraIncluir.Location = new System.Drawing.Point(12, 68);
			this.fraIncluir.Name = "fraIncluir";
			this.fraIncluir.Size = new System.Drawing.Size(968, 60);
			this.fraIncluir.TabIndex = 6;
			this.fraIncluir.TabStop = false;
			this.fraIncluir.Text = " Incluir ";
			// 
			// chkUsuario
			// 
			this.chkUsuario.AutoSize = true;
			this.chkUsuario.Location = new System.Drawing.Point(826, 29);
			this.chkUsuario.Name = "chkUsuario";
			this.chkUsuario.Size = new System.Drawing.Size(126, 19);
			this.chkUsuario.TabIndex = 13;
			this.chkUsuario.Text = "Datos del Usuario";
			this.chkUsuario.UseVisualStyleBackColor = true;
			// 
			// chkTiempoImputado
			// 
			this.chkTiempoImputado.AutoSize = true;
			this.chkTiempoImputado.Location = new System.Drawing.Point(670, 29);
			this.chkTiempoImputado.Name = "chkTiempoImputado";
			this.chkTiempoImputado.Size = new System.Drawing.Size(123, 19);
			this.chkTiempoImputado.TabIndex = 12;
			this.chkTiempoImputado.Text = "Tiempo Imputado";
			this.chkTiempoImputado.UseVisualStyleBackColor = true;
			// 
			// chkControlPresencia
			// 
			this.chkControlPresencia.AutoSize = true;
			this.chkControlPresencia.Location = new System.Drawing.Point(494, 29);
			this.chkControlPresencia.Name = "chkControlPresencia";
			this.chkControlPresencia.Size = new System.Drawing.Size(142, 19);
			this.chkControlPresencia.TabIndex = 11;
			this.chkControlPresencia.Text = "Control de Presencia";
			this.chkControlPresencia.UseVisualStyleBackColor = true;
			// 
			// chkImprod
			// 
			this.chkImprod.AutoSize = true;
			this.chkImprod.Location = new System.Drawing.Point(340, 29);
			this.chkImprod.Name = "chkImprod";
			this.chkImprod.Size = new System.Drawing.Size(113, 19);
			this.chkImprod.TabIndex = 10;
			this.chkImprod.Text = "Improductividad";
			this.chkImprod.UseVisualStyleBackColor = true;
			// 
			// chkTareas
			// 
			this.chkTareas.AutoSize = true;
			this.chkTareas.Location = new System.Drawing.Point(188, 29);
			this.chkTareas.Name = "chkTareas";
			this.chkTareas.Size = new System.Drawing.Size(106, 19);
			this.chkTareas.TabIndex = 8;
			this.chkTareas.Text = "Detalle Tareas";
			this.chkTareas.UseVisualStyleBackColor = true;
			// 
			// chkGeneral
			// 
			this.chkGeneral.AutoSize = true;
			this.chkGeneral.Location = new System.Drawing.Point(18, 29);
			this.chkGeneral.Name = "chkGeneral";
			this.chkGeneral.Size = new System.Drawing.Size(112, 19);
			this.chkGeneral.TabIndex = 7;
			this.chkGeneral.Text = "Detalle General";
			this.chkGeneral.UseVisualStyleBackColor = true;
			// 
			// fraResultado
			// 
			this.fraResultado.Controls.Add(this.lblExplorer);
			this.fraResultado.Controls.Add(this.grdResultado);
			this.fraResultado.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fraResultado.Location = new System.Drawing.Point(12, 134);
			this.fraResultado.Name = "fraResultado";
			this.fraResultado.Size = new System.Drawing.Size(968, 504);
			this.fraResultado.TabIndex = 14;
			this.fraResultado.TabStop = false;
			this.fraResultado.Text = " Resultado de la Búsqueda ";
			// 
			// grdResultado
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
			this.grdResultado.Size = new System.Drawing.Size(937, 437);
			this.grdResultado.TabIndex = 15;
			this.grdResultado.SelectionChanged += new System.EventHandler(this.grdResultado_SelectionChanged);
			// 
			// lblExplorer
			// 
			this.lblExplorer.Location = new System.Drawing.Point(16, 468);
			this.lblExplorer.Name = "lblExplorer";
			this.lblExplorer.Size = new System.Drawing.Size(936, 18);
			this.lblExplorer.TabIndex = 16;
			this.lblExplorer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmConsultarDiario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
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
			this.Name = "frmConsultarDiario";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Consultar Diario";
			this.Load += new System.EventHandler(this.frmConsultarDiario_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConsultarDiario_FormClosing);
			this.fraBotones.ResumeLayout(false);
			this.fraCondiciones.ResumeLayout(false);
			this.fraCondiciones.PerformLayout();
			this.fraIncluir.ResumeLayout(false);
			this.fraIncluir.PerformLayout();
			this.fraResultado.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdResultado)).EndInit();
			this.ResumeLayout(false);
		}
		
		public System.Windows.Forms.GroupBox fraBotones;
		public System.Windows.Forms.Button cmdBuscar;
		public System.Windows.Forms.Button cmdInforme;
		public System.Windows.Forms.Button cmdAyuda;
		public System.Windows.Forms.Button cmdSalir;
		public System.Windows.Forms.GroupBox fraCondiciones;
		private System.Windows.Forms.Label lblFechaFinal;
		private System.Windows.Forms.MaskedTextBox mskFechaFinal;
		private System.Windows.Forms.Label lblFechaInicial;
		private System.Windows.Forms.MaskedTextBox mskFechaInicial;
		private System.Windows.Forms.Label lblTexto;
		private System.Windows.Forms.TextBox txtTexto;
		public System.Windows.Forms.GroupBox fraIncluir;
		private System.Windows.Forms.CheckBox chkGeneral;
		private System.Windows.Forms.CheckBox chkTareas;
		private System.Windows.Forms.CheckBox chkImprod;
		private System.Windows.Forms.CheckBox chkControlPresencia;
		public System.Windows.Forms.GroupBox fraResultado;
		private System.Windows.Forms.DataGridView grdResultado;
		private System.Windows.Forms.Button cmdFechaFinal;
		private System.Windows.Forms.Button cmdFechaInicial;
		private System.Windows.Forms.CheckBox chkTiempoImputado;
		private System.Windows.Forms.CheckBox chkUsuario;
		private System.Windows.Forms.Label lblExplorer;
	}
}
