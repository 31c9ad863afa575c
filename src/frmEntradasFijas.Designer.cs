using System;
using System.Drawing;
using System.Windows.Forms;

namespace Duty
{
	partial class frmEntradasFijas : System.Windows.Forms.Form
	{

	 	 	 	
		//hay que usar un organizador de componentes para poder modificar este formulario.
		//Se puede modificar usando el oraganizador de componentes.
		//No lo modifique usando el editor de código.
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.GroupBox fraBotones;
		public System.Windows.Forms.Button cmdAyuda;
		public System.Windows.Forms.Button cmdEliminar;
		public System.Windows.Forms.Button cmdSalir;
		public System.Windows.Forms.GroupBox fraControlFichajes;
		private System.Windows.Forms.DataGridView grdEntradas;
		public System.Windows.Forms.GroupBox fraOperaciones;
		private System.Windows.Forms.ComboBox cmbTeclaRapida;
		private System.Windows.Forms.Label lblTeclaRapida;
		private System.Windows.Forms.Label lblDescEntrada;
		private System.Windows.Forms.TextBox txtDescEntrada;
		private System.Windows.Forms.Label lblIdEntrada;
		private System.Windows.Forms.TextBox txtIdEntrada;
		public System.Windows.Forms.Button cmdModificar;
		public System.Windows.Forms.Button cmdAgregar;
		public System.Windows.Forms.Button cmdCancelar;
		public System.Windows.Forms.Button cmdGrabar;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEntradasFijas));
            this.fraBotones = new System.Windows.Forms.GroupBox();
            this.cmdGrabar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.cmdAyuda = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.fraControlFichajes = new System.Windows.Forms.GroupBox();
            this.grdEntradas = new System.Windows.Forms.DataGridView();
            this.fraOperaciones = new System.Windows.Forms.GroupBox();
            this.cmbTeclaRapida = new System.Windows.Forms.ComboBox();
            this.lblTeclaRapida = new System.Windows.Forms.Label();
            this.lblDescEntrada = new System.Windows.Forms.Label();
            this.txtDescEntrada = new System.Windows.Forms.TextBox();
            this.lblIdEntrada = new System.Windows.Forms.Label();
            this.txtIdEntrada = new System.Windows.Forms.TextBox();
            this.fraBotones.SuspendLayout();
            this.fraControlFichajes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEntradas)).BeginInit();
            this.fraOperaciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraBotones
            // 
            this.fraBotones.Controls.Add(this.cmdGrabar);
            this.fraBotones.Controls.Add(this.cmdCancelar);
            this.fraBotones.Controls.Add(this.cmdModificar);
            this.fraBotones.Controls.Add(this.cmdAgregar);
            this.fraBotones.Controls.Add(this.cmdAyuda);
            this.fraBotones.Controls.Add(this.cmdEliminar);
            this.fraBotones.Controls.Add(this.cmdSalir);
            this.fraBotones.Location = new System.Drawing.Point(12, 644);
            this.fraBotones.Name = "fraBotones";
            this.fraBotones.Size = new System.Drawing.Size(968, 53);
            this.fraBotones.TabIndex = 6;
            this.fraBotones.TabStop = false;
            // 
            // cmdGrabar
            // 
            this.cmdGrabar.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdGrabar.Image = global::Duty.Properties.Resources.grabar;
            this.cmdGrabar.Location = new System.Drawing.Point(229, 12);
            this.cmdGrabar.Name = "cmdGrabar";
            this.cmdGrabar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdGrabar.Size = new System.Drawing.Size(99, 35);
            this.cmdGrabar.TabIndex = 9;
            this.cmdGrabar.Text = "&Grabar";
            this.cmdGrabar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGrabar.UseVisualStyleBackColor = true;
            this.cmdGrabar.Click += new System.EventHandler(this.cmdGrabar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdCancelar.Image = global::Duty.Properties.Resources.Cancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(334, 12);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdCancelar.Size = new System.Drawing.Size(99, 35);
            this.cmdCancelar.TabIndex = 10;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdModificar
            // 
            this.cmdModificar.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdModificar.Image = global::Duty.Properties.Resources.Modify;
            this.cmdModificar.Location = new System.Drawing.Point(124, 12);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdModificar.Size = new System.Drawing.Size(99, 35);
            this.cmdModificar.TabIndex = 8;
            this.cmdModificar.Text = "&Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Enabled = false;
            this.cmdAgregar.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdAgregar.Image = global::Duty.Properties.Resources.Nuevo1;
            this.cmdAgregar.Location = new System.Drawing.Point(19, 12);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdAgregar.Size = new System.Drawing.Size(99, 35);
            this.cmdAgregar.TabIndex = 7;
            this.cmdAgregar.Text = "&Nuevo";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdAyuda
            // 
            this.cmdAyuda.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdAyuda.Image = global::Duty.Properties.Resources.Help1;
            this.cmdAyuda.Location = new System.Drawing.Point(748, 12);
            this.cmdAyuda.Name = "cmdAyuda";
            this.cmdAyuda.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdAyuda.Size = new System.Drawing.Size(99, 35);
            this.cmdAyuda.TabIndex = 12;
            this.cmdAyuda.Text = "A&yuda";
            this.cmdAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAyuda.UseVisualStyleBackColor = true;
            this.cmdAyuda.Click += new System.EventHandler(this.cmdAyuda_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Enabled = false;
            this.cmdEliminar.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdEliminar.Image = global::Duty.Properties.Resources.Eliminar1;
            this.cmdEliminar.Location = new System.Drawing.Point(439, 12);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdEliminar.Size = new System.Drawing.Size(99, 35);
            this.cmdEliminar.TabIndex = 11;
            this.cmdEliminar.Text = "&Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F);
            this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
            this.cmdSalir.Location = new System.Drawing.Point(853, 12);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdSalir.Size = new System.Drawing.Size(99, 35);
            this.cmdSalir.TabIndex = 13;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // fraControlFichajes
            // 
            this.fraControlFichajes.Controls.Add(this.grdEntradas);
            this.fraControlFichajes.Font = new System.Drawing.Font("Arial", 9F);
            this.fraControlFichajes.Location = new System.Drawing.Point(12, 5);
            this.fraControlFichajes.Name = "fraControlFichajes";
            this.fraControlFichajes.Size = new System.Drawing.Size(968, 420);
            this.fraControlFichajes.TabIndex = 0;
            this.fraControlFichajes.TabStop = false;
            this.fraControlFichajes.Text = " Entradas ";
            // 
            // grdEntradas
            // 
            this.grdEntradas.AllowUserToAddRows = false;
            this.grdEntradas.AllowUserToDeleteRows = false;
            this.grdEntradas.AllowUserToResizeColumns = false;
            this.grdEntradas.AllowUserToResizeRows = false;
            this.grdEntradas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdEntradas.Location = new System.Drawing.Point(15, 19);
            this.grdEntradas.MultiSelect = false;
            this.grdEntradas.Name = "grdEntradas";
            this.grdEntradas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdEntradas.Size = new System.Drawing.Size(937, 386);
            this.grdEntradas.TabIndex = 1;
            this.grdEntradas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdEntradas_CellClick);
            this.grdEntradas.SelectionChanged += new System.EventHandler(this.grdEntradas_SelectionChanged);
            // 
            // fraOperaciones
            // 
            this.fraOperaciones.Controls.Add(this.cmbTeclaRapida);
            this.fraOperaciones.Controls.Add(this.lblTeclaRapida);
            this.fraOperaciones.Controls.Add(this.lblDescEntrada);
            this.fraOperaciones.Controls.Add(this.txtDescEntrada);
            this.fraOperaciones.Controls.Add(this.lblIdEntrada);
            this.fraOperaciones.Controls.Add(this.txtIdEntrada);
            this.fraOperaciones.Font = new System.Drawing.Font("Arial", 9F);
            this.fraOperaciones.Location = new System.Drawing.Point(12, 431);
            this.fraOperaciones.Name = "fraOperaciones";
            this.fraOperaciones.Size = new System.Drawing.Size(968, 207);
            this.fraOperaciones.TabIndex = 2;
            this.fraOperaciones.TabStop = false;
            this.fraOperaciones.Text = " Alta y Modificación de Datos ";
            // 
            // cmbTeclaRapida
            // 
            this.cmbTeclaRapida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTeclaRapida.Enabled = false;
            this.cmbTeclaRapida.FormattingEnabled = true;
            this.cmbTeclaRapida.Location = new System.Drawing.Point(96, 85);
            this.cmbTeclaRapida.Name = "cmbTeclaRapida";
            this.cmbTeclaRapida.Size = new System.Drawing.Size(239, 23);
            this.cmbTeclaRapida.TabIndex = 5;
            this.cmbTeclaRapida.SelectedIndexChanged += new System.EventHandler(this.cmbTeclaRapida_SelectedIndexChanged);
            // 
            // lblTeclaRapida
            // 
            this.lblTeclaRapida.AutoSize = true;
            this.lblTeclaRapida.Location = new System.Drawing.Point(14, 88);
            this.lblTeclaRapida.Name = "lblTeclaRapida";
            this.lblTeclaRapida.Size = new System.Drawing.Size(79, 15);
            this.lblTeclaRapida.TabIndex = 29;
            this.lblTeclaRapida.Text = "Tecla Rápida";
            // 
            // lblDescEntrada
            // 
            this.lblDescEntrada.AutoSize = true;
            this.lblDescEntrada.Location = new System.Drawing.Point(14, 61);
            this.lblDescEntrada.Name = "lblDescEntrada";
            this.lblDescEntrada.Size = new System.Drawing.Size(81, 15);
            this.lblDescEntrada.TabIndex = 7;
            this.lblDescEntrada.Text = "Texto Entrada";
            // 
            // txtDescEntrada
            // 
            this.txtDescEntrada.Location = new System.Drawing.Point(96, 58);
            this.txtDescEntrada.MaxLength = 200;
            this.txtDescEntrada.Name = "txtDescEntrada";
            this.txtDescEntrada.Size = new System.Drawing.Size(649, 21);
            this.txtDescEntrada.TabIndex = 4;
            this.txtDescEntrada.TextChanged += new System.EventHandler(this.txtDescEntrada_TextChanged);
            // 
            // lblIdEntrada
            // 
            this.lblIdEntrada.AutoSize = true;
            this.lblIdEntrada.Location = new System.Drawing.Point(14, 34);
            this.lblIdEntrada.Name = "lblIdEntrada";
            this.lblIdEntrada.Size = new System.Drawing.Size(63, 15);
            this.lblIdEntrada.TabIndex = 4;
            this.lblIdEntrada.Text = "Id Entrada";
            // 
            // txtIdEntrada
            // 
            this.txtIdEntrada.Location = new System.Drawing.Point(96, 31);
            this.txtIdEntrada.MaxLength = 20;
            this.txtIdEntrada.Name = "txtIdEntrada";
            this.txtIdEntrada.Size = new System.Drawing.Size(226, 21);
            this.txtIdEntrada.TabIndex = 3;
            this.txtIdEntrada.TextChanged += new System.EventHandler(this.txtIdEntrada_TextChanged);
            // 
            // frmEntradasFijas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 707);
            this.Controls.Add(this.fraOperaciones);
            this.Controls.Add(this.fraControlFichajes);
            this.Controls.Add(this.fraBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEntradasFijas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Entradas Fijas";
            this.Load += new System.EventHandler(this.frmEntradasFijas_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEntradasFijas_FormClosing);
            this.fraBotones.ResumeLayout(false);
            this.fraControlFichajes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEntradas)).EndInit();
            this.fraOperaciones.ResumeLayout(false);
            this.fraOperaciones.PerformLayout();
            this.ResumeLayout(false);
        }
	}
}
