namespace Duty
{
    partial class frmAvisos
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAvisos));
            this.fraBotones = new System.Windows.Forms.GroupBox();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdActualizar = new System.Windows.Forms.Button();
            this.cmdAyuda = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.fraAvisos = new System.Windows.Forms.GroupBox();
            this.grdAvisos = new System.Windows.Forms.DataGridView();
            this.fraOperaciones = new System.Windows.Forms.GroupBox();
            this.txtIdUsuario = new System.Windows.Forms.TextBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.chkTodosUsuarios = new System.Windows.Forms.CheckBox();
            this.cmdFechaLimite = new System.Windows.Forms.Button();
            this.lblFechaLimite = new System.Windows.Forms.Label();
            this.mskFechaLimite = new System.Windows.Forms.MaskedTextBox();
            this.lblDescAviso = new System.Windows.Forms.Label();
            this.txtDescLimite = new System.Windows.Forms.TextBox();
            this.fraBotones.SuspendLayout();
            this.fraAvisos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAvisos)).BeginInit();
            this.fraOperaciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraBotones
            // 
            this.fraBotones.Controls.Add(this.cmdCancelar);
            this.fraBotones.Controls.Add(this.cmdModificar);
            this.fraBotones.Controls.Add(this.cmdActualizar);
            this.fraBotones.Controls.Add(this.cmdAyuda);
            this.fraBotones.Controls.Add(this.cmdEliminar);
            this.fraBotones.Controls.Add(this.cmdAgregar);
            this.fraBotones.Controls.Add(this.cmdSalir);
            this.fraBotones.Location = new System.Drawing.Point(12, 475);
            this.fraBotones.Name = "fraBotones";
            this.fraBotones.Size = new System.Drawing.Size(968, 53);
            this.fraBotones.TabIndex = 7;
            this.fraBotones.TabStop = false;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.Image = Duty.Properties.Resources.Cancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(334, 12);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdCancelar.Size = new System.Drawing.Size(99, 35);
            this.cmdCancelar.TabIndex = 11;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdModificar
            // 
            this.cmdModificar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdModificar.Image = Duty.Properties.Resources.Modify;
            this.cmdModificar.Location = new System.Drawing.Point(124, 12);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdModificar.Size = new System.Drawing.Size(99, 35);
            this.cmdModificar.TabIndex = 9;
            this.cmdModificar.Text = "&Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdActualizar
            // 
            this.cmdActualizar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdActualizar.Image = Duty.Properties.Resources.grabar;
            this.cmdActualizar.Location = new System.Drawing.Point(229, 12);
            this.cmdActualizar.Name = "cmdActualizar";
            this.cmdActualizar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdActualizar.Size = new System.Drawing.Size(99, 35);
            this.cmdActualizar.TabIndex = 10;
            this.cmdActualizar.Text = "&Grabar";
            this.cmdActualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdActualizar.UseVisualStyleBackColor = true;
            this.cmdActualizar.Click += new System.EventHandler(this.cmdActualizar_Click);
            // 
            // cmdAyuda
            // 
            this.cmdAyuda.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAyuda.Image = Duty.Properties.Resources.Help1;
            this.cmdAyuda.Location = new System.Drawing.Point(748, 12);
            this.cmdAyuda.Name = "cmdAyuda";
            this.cmdAyuda.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdAyuda.Size = new System.Drawing.Size(99, 35);
            this.cmdAyuda.TabIndex = 13;
            this.cmdAyuda.Text = "A&yuda";
            this.cmdAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAyuda.UseVisualStyleBackColor = true;
            this.cmdAyuda.Click += new System.EventHandler(this.cmdAyuda_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEliminar.Image = Duty.Properties.Resources.Eliminar1;
            this.cmdEliminar.Location = new System.Drawing.Point(439, 12);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdEliminar.Size = new System.Drawing.Size(99, 35);
            this.cmdEliminar.TabIndex = 12;
            this.cmdEliminar.Text = "&Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAgregar.Image = Duty.Properties.Resources.Nuevo1;
            this.cmdAgregar.Location = new System.Drawing.Point(19, 12);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdAgregar.Size = new System.Drawing.Size(99, 35);
            this.cmdAgregar.TabIndex = 8;
            this.cmdAgregar.Text = "&Nuevo";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Image = Duty.Properties.Resources.salir;
            this.cmdSalir.Location = new System.Drawing.Point(853, 12);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdSalir.Size = new System.Drawing.Size(99, 35);
            this.cmdSalir.TabIndex = 14;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // fraAvisos
            // 
            this.fraAvisos.Controls.Add(this.grdAvisos);
            this.fraAvisos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraAvisos.Location = new System.Drawing.Point(12, 5);
            this.fraAvisos.Name = "fraAvisos";
            this.fraAvisos.Size = new System.Drawing.Size(968, 335);
            this.fraAvisos.TabIndex = 0;
            this.fraAvisos.TabStop = false;
            this.fraAvisos.Text = " Avisos ";
            // 
            // grdAvisos
            // 
            this.grdAvisos.AllowUserToAddRows = false;
            this.grdAvisos.AllowUserToDeleteRows = false;
            this.grdAvisos.AllowUserToResizeColumns = false;
            this.grdAvisos.AllowUserToResizeRows = false;
            this.grdAvisos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAvisos.Location = new System.Drawing.Point(15, 30);
            this.grdAvisos.MultiSelect = false;
            this.grdAvisos.Name = "grdAvisos";
            this.grdAvisos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdAvisos.Size = new System.Drawing.Size(937, 286);
            this.grdAvisos.TabIndex = 1;
            this.grdAvisos.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdAvisos_CellMouseClick);
            this.grdAvisos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAvisos_CellClick);
            this.grdAvisos.SelectionChanged += new System.EventHandler(this.grdAvisos_SelectionChanged);
            // 
            // fraOperaciones
            // 
            this.fraOperaciones.Controls.Add(this.txtIdUsuario);
            this.fraOperaciones.Controls.Add(this.txtID);
            this.fraOperaciones.Controls.Add(this.chkTodosUsuarios);
            this.fraOperaciones.Controls.Add(this.cmdFechaLimite);
            this.fraOperaciones.Controls.Add(this.lblFechaLimite);
            this.fraOperaciones.Controls.Add(this.mskFechaLimite);
            this.fraOperaciones.Controls.Add(this.lblDescAviso);
            this.fraOperaciones.Controls.Add(this.txtDescLimite);
            this.fraOperaciones.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraOperaciones.Location = new System.Drawing.Point(12, 346);
            this.fraOperaciones.Name = "fraOperaciones";
            this.fraOperaciones.Size = new System.Drawing.Size(968, 123);
            this.fraOperaciones.TabIndex = 2;
            this.fraOperaciones.TabStop = false;
            this.fraOperaciones.Text = " Alta y Modificación de Datos ";
            // 
            // txtIdUsuario
            // 
            this.txtIdUsuario.Location = new System.Drawing.Point(370, 96);
            this.txtIdUsuario.MaxLength = 50;
            this.txtIdUsuario.Name = "txtIdUsuario";
            this.txtIdUsuario.Size = new System.Drawing.Size(110, 21);
            this.txtIdUsuario.TabIndex = 41;
            this.txtIdUsuario.Visible = false;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(229, 96);
            this.txtID.MaxLength = 50;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(110, 21);
            this.txtID.TabIndex = 40;
            this.txtID.Visible = false;
            // 
            // chkTodosUsuarios
            // 
            this.chkTodosUsuarios.AutoSize = true;
            this.chkTodosUsuarios.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTodosUsuarios.Enabled = false;
            this.chkTodosUsuarios.Location = new System.Drawing.Point(11, 85);
            this.chkTodosUsuarios.Name = "chkTodosUsuarios";
            this.chkTodosUsuarios.Size = new System.Drawing.Size(149, 19);
            this.chkTodosUsuarios.TabIndex = 6;
            this.chkTodosUsuarios.Text = "Usuario Administrador";
            this.chkTodosUsuarios.UseVisualStyleBackColor = true;
            this.chkTodosUsuarios.CheckedChanged += new System.EventHandler(this.chkTodosUsuarios_CheckedChanged);
            // 
            // cmdFechaLimite
            // 
            this.cmdFechaLimite.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechaLimite.Image")));
            this.cmdFechaLimite.Location = new System.Drawing.Point(188, 29);
            this.cmdFechaLimite.Name = "cmdFechaLimite";
            this.cmdFechaLimite.Size = new System.Drawing.Size(30, 25);
            this.cmdFechaLimite.TabIndex = 4;
            this.cmdFechaLimite.UseVisualStyleBackColor = true;
            this.cmdFechaLimite.Click += new System.EventHandler(this.cmdFechaLimite_Click);
            // 
            // lblFechaLimite
            // 
            this.lblFechaLimite.AutoSize = true;
            this.lblFechaLimite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaLimite.Location = new System.Drawing.Point(11, 34);
            this.lblFechaLimite.Name = "lblFechaLimite";
            this.lblFechaLimite.Size = new System.Drawing.Size(80, 15);
            this.lblFechaLimite.TabIndex = 39;
            this.lblFechaLimite.Text = "Fecha de Alta";
            // 
            // mskFechaLimite
            // 
            this.mskFechaLimite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskFechaLimite.Location = new System.Drawing.Point(112, 31);
            this.mskFechaLimite.Mask = "00/00/0000";
            this.mskFechaLimite.Name = "mskFechaLimite";
            this.mskFechaLimite.Size = new System.Drawing.Size(70, 21);
            this.mskFechaLimite.TabIndex = 3;
            this.mskFechaLimite.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskFechaLimite.ValidatingType = typeof(System.DateTime);
            this.mskFechaLimite.TextChanged += new System.EventHandler(this.mskFechaLimite_TextChanged);
            // 
            // lblDescAviso
            // 
            this.lblDescAviso.AutoSize = true;
            this.lblDescAviso.Location = new System.Drawing.Point(12, 61);
            this.lblDescAviso.Name = "lblDescAviso";
            this.lblDescAviso.Size = new System.Drawing.Size(73, 15);
            this.lblDescAviso.TabIndex = 3;
            this.lblDescAviso.Text = "Descripción";
            // 
            // txtDescLimite
            // 
            this.txtDescLimite.Location = new System.Drawing.Point(112, 58);
            this.txtDescLimite.MaxLength = 255;
            this.txtDescLimite.Name = "txtDescLimite";
            this.txtDescLimite.Size = new System.Drawing.Size(840, 21);
            this.txtDescLimite.TabIndex = 5;
            this.txtDescLimite.TextChanged += new System.EventHandler(this.txtDescLimite_TextChanged);
            // 
            // frmAvisos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 542);
            this.Controls.Add(this.fraOperaciones);
            this.Controls.Add(this.fraAvisos);
            this.Controls.Add(this.fraBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAvisos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestión de Avisos";
            this.Load += new System.EventHandler(this.frmAvisos_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAvisos_FormClosing);
            this.fraBotones.ResumeLayout(false);
            this.fraAvisos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAvisos)).EndInit();
            this.fraOperaciones.ResumeLayout(false);
            this.fraOperaciones.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.GroupBox fraBotones;
        public System.Windows.Forms.Button cmdSalir;
        public System.Windows.Forms.GroupBox fraAvisos;
        private System.Windows.Forms.DataGridView grdAvisos;
        public System.Windows.Forms.GroupBox fraOperaciones;
        private System.Windows.Forms.Label lblDescAviso;
        private System.Windows.Forms.TextBox txtDescLimite;
        public System.Windows.Forms.Button cmdEliminar;
        public System.Windows.Forms.Button cmdAgregar;
        public System.Windows.Forms.Button cmdAyuda;
        public System.Windows.Forms.Button cmdActualizar;
        public System.Windows.Forms.Button cmdModificar;
        public System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdFechaLimite;
        private System.Windows.Forms.Label lblFechaLimite;
        private System.Windows.Forms.MaskedTextBox mskFechaLimite;
        private System.Windows.Forms.CheckBox chkTodosUsuarios;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.TextBox txtIdUsuario;
    }
}
