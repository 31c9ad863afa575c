using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Duty
{
    partial class frmGestionUsuarios : System.Windows.Forms.Form
    {
        //Form reemplaza a Dispose para limpiar la lista de componentes.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Requerido por el Diseñador de Windows Forms
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.GroupBox fraNuevoUsuario;
        public System.Windows.Forms.Button cmdAgregar;
        public System.Windows.Forms.GroupBox fraUsuarios;
        public System.Windows.Forms.GroupBox fraBotones;
        public System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.DataGridView grdUsuarios;
        public System.Windows.Forms.Button cmdContrasena;
        public System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.TextBox txtNombre;
        private System.Windows.Forms.Label lblIdUsuario;
        private System.Windows.Forms.TextBox txtIdUsuario;
        private System.Windows.Forms.Label lblClave;
        private System.Windows.Forms.TextBox txtApellidos;
        private System.Windows.Forms.TextBox txtClave;
        private System.Windows.Forms.TextBox txtClave2;
        private System.Windows.Forms.Label lblRepetirClave;
        private System.Windows.Forms.CheckBox chkAdmin;
        public System.Windows.Forms.Button cmdAyuda;
        //NOTA: el Diseñador de Windows Forms necesita el procedimiento siguiente
        //Se puede modificar usando el Diseñador de Windows Forms. 
        //No lo modifique con el editor de código.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGestionUsuarios));
            this.fraNuevoUsuario = new System.Windows.Forms.GroupBox();
            this.chkAdmin = new System.Windows.Forms.CheckBox();
            this.txtClave2 = new System.Windows.Forms.TextBox();
            this.lblRepetirClave = new System.Windows.Forms.Label();
            this.txtClave = new System.Windows.Forms.TextBox();
            this.lblClave = new System.Windows.Forms.Label();
            this.txtApellidos = new System.Windows.Forms.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new System.Windows.Forms.TextBox();
            this.lblIdUsuario = new System.Windows.Forms.Label();
            this.txtIdUsuario = new System.Windows.Forms.TextBox();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.fraUsuarios = new System.Windows.Forms.GroupBox();
            this.grdUsuarios = new System.Windows.Forms.DataGridView();
            this.fraBotones = new System.Windows.Forms.GroupBox();
            this.cmdAyuda = new System.Windows.Forms.Button();
            this.cmdContrasena = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.fraNuevoUsuario.SuspendLayout();
            this.fraUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).BeginInit();
            this.fraBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraNuevoUsuario
            // 
            this.fraNuevoUsuario.Controls.Add(this.chkAdmin);
            this.fraNuevoUsuario.Controls.Add(this.txtClave2);
            this.fraNuevoUsuario.Controls.Add(this.lblRepetirClave);
            this.fraNuevoUsuario.Controls.Add(this.txtClave);
            this.fraNuevoUsuario.Controls.Add(this.lblClave);
            this.fraNuevoUsuario.Controls.Add(this.txtApellidos);
            this.fraNuevoUsuario.Controls.Add(this.lblNombre);
            this.fraNuevoUsuario.Controls.Add(this.txtNombre);
            this.fraNuevoUsuario.Controls.Add(this.lblIdUsuario);
            this.fraNuevoUsuario.Controls.Add(this.txtIdUsuario);
            this.fraNuevoUsuario.Controls.Add(this.cmdAgregar);
            this.fraNuevoUsuario.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraNuevoUsuario.Location = new System.Drawing.Point(12, 537);
            this.fraNuevoUsuario.Name = "fraNuevoUsuario";
            this.fraNuevoUsuario.Size = new System.Drawing.Size(968, 101);
            this.fraNuevoUsuario.TabIndex = 2;
            this.fraNuevoUsuario.TabStop = false;
            this.fraNuevoUsuario.Text = " Nuevo Usuario ";
            // 
            // chkAdmin
            // 
            this.chkAdmin.AutoSize = true;
            this.chkAdmin.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAdmin.Enabled = false;
            this.chkAdmin.Location = new System.Drawing.Point(703, 71);
            this.chkAdmin.Name = "chkAdmin";
            this.chkAdmin.Size = new System.Drawing.Size(149, 19);
            this.chkAdmin.TabIndex = 8;
            this.chkAdmin.Text = "Usuario Administrador";
            this.chkAdmin.UseVisualStyleBackColor = true;
            // 
            // txtClave2
            // 
            this.txtClave2.Location = new System.Drawing.Point(462, 51);
            this.txtClave2.MaxLength = 20;
            this.txtClave2.Name = "txtClave2";
            this.txtClave2.Size = new System.Drawing.Size(232, 21);
            this.txtClave2.TabIndex = 7;
            this.txtClave2.UseSystemPasswordChar = true;
            this.txtClave2.TextChanged += new System.EventHandler(this.txtClave2_TextChanged);
            // 
            // lblRepetirClave
            // 
            this.lblRepetirClave.AutoSize = true;
            this.lblRepetirClave.Location = new System.Drawing.Point(344, 54);
            this.lblRepetirClave.Name = "lblRepetirClave";
            this.lblRepetirClave.Size = new System.Drawing.Size(112, 15);
            this.lblRepetirClave.TabIndex = 9;
            this.lblRepetirClave.Text = "Repetir contraseña";
            // 
            // txtClave
            // 
            this.txtClave.Location = new System.Drawing.Point(94, 51);
            this.txtClave.MaxLength = 20;
            this.txtClave.Name = "txtClave";
            this.txtClave.Size = new System.Drawing.Size(232, 21);
            this.txtClave.TabIndex = 6;
            this.txtClave.UseSystemPasswordChar = true;
            this.txtClave.TextChanged += new System.EventHandler(this.txtClave_TextChanged);
            // 
            // lblClave
            // 
            this.lblClave.AutoSize = true;
            this.lblClave.Location = new System.Drawing.Point(12, 54);
            this.lblClave.Name = "lblClave";
            this.lblClave.Size = new System.Drawing.Size(38, 15);
            this.lblClave.TabIndex = 7;
            this.lblClave.Text = "Clave";
            // 
            // txtApellidos
            // 
            this.txtApellidos.Location = new System.Drawing.Point(539, 24);
            this.txtApellidos.MaxLength = 25;
            this.txtApellidos.Name = "txtApellidos";
            this.txtApellidos.Size = new System.Drawing.Size(413, 21);
            this.txtApellidos.TabIndex = 5;
            this.txtApellidos.TextChanged += new System.EventHandler(this.txtApellidos_TextChanged);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(258, 27);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(52, 15);
            this.lblNombre.TabIndex = 5;
            this.lblNombre.Text = "Nombre";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(313, 24);
            this.txtNombre.MaxLength = 25;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(220, 21);
            this.txtNombre.TabIndex = 4;
            this.txtNombre.TextChanged += new System.EventHandler(this.txtNombre_TextChanged);
            // 
            // lblIdUsuario
            // 
            this.lblIdUsuario.AutoSize = true;
            this.lblIdUsuario.Location = new System.Drawing.Point(12, 27);
            this.lblIdUsuario.Name = "lblIdUsuario";
            this.lblIdUsuario.Size = new System.Drawing.Size(64, 15);
            this.lblIdUsuario.TabIndex = 3;
            this.lblIdUsuario.Text = "Id Usuario";
            // 
            // txtIdUsuario
            // 
            this.txtIdUsuario.Location = new System.Drawing.Point(94, 24);
            this.txtIdUsuario.MaxLength = 20;
            this.txtIdUsuario.Name = "txtIdUsuario";
            this.txtIdUsuario.Size = new System.Drawing.Size(138, 21);
            this.txtIdUsuario.TabIndex = 3;
            this.txtIdUsuario.TextChanged += new System.EventHandler(this.txtIdUsuario_TextChanged);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Enabled = false;
            this.cmdAgregar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAgregar.Image = global::Duty.Properties.Resources.Anadir;
            this.cmdAgregar.Location = new System.Drawing.Point(858, 64);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdAgregar.Size = new System.Drawing.Size(94, 31);
            this.cmdAgregar.TabIndex = 9;
            this.cmdAgregar.Text = "&Añadir";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // fraUsuarios
            // 
            this.fraUsuarios.Controls.Add(this.grdUsuarios);
            this.fraUsuarios.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraUsuarios.Location = new System.Drawing.Point(12, 5);
            this.fraUsuarios.Name = "fraUsuarios";
            this.fraUsuarios.Size = new System.Drawing.Size(968, 526);
            this.fraUsuarios.TabIndex = 0;
            this.fraUsuarios.TabStop = false;
            this.fraUsuarios.Text = " Usuarios ";
            // 
            // grdUsuarios
            // 
            this.grdUsuarios.AllowUserToAddRows = false;
            this.grdUsuarios.AllowUserToDeleteRows = false;
            this.grdUsuarios.AllowUserToResizeColumns = false;
            this.grdUsuarios.AllowUserToResizeRows = false;
            this.grdUsuarios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdUsuarios.Location = new System.Drawing.Point(15, 23);
            this.grdUsuarios.MultiSelect = false;
            this.grdUsuarios.Name = "grdUsuarios";
            this.grdUsuarios.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdUsuarios.Size = new System.Drawing.Size(937, 483);
            this.grdUsuarios.TabIndex = 1;
            this.grdUsuarios.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUsuarios_CellEndEdit);
            this.grdUsuarios.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdUsuarios_CellClick);
            // 
            // fraBotones
            // 
            this.fraBotones.Controls.Add(this.cmdAyuda);
            this.fraBotones.Controls.Add(this.cmdContrasena);
            this.fraBotones.Controls.Add(this.cmdEliminar);
            this.fraBotones.Controls.Add(this.cmdSalir);
            this.fraBotones.Location = new System.Drawing.Point(12, 644);
            this.fraBotones.Name = "fraBotones";
            this.fraBotones.Size = new System.Drawing.Size(968, 53);
            this.fraBotones.TabIndex = 10;
            this.fraBotones.TabStop = false;
            // 
            // cmdAyuda
            // 
            this.cmdAyuda.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAyuda.Image = global::Duty.Properties.Resources.Help1;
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
            // cmdContrasena
            // 
            this.cmdContrasena.Enabled = false;
            this.cmdContrasena.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdContrasena.Image = global::Duty.Properties.Resources.Llave;
            this.cmdContrasena.Location = new System.Drawing.Point(124, 12);
            this.cmdContrasena.Name = "cmdContrasena";
            this.cmdContrasena.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdContrasena.Size = new System.Drawing.Size(99, 35);
            this.cmdContrasena.TabIndex = 12;
            this.cmdContrasena.Text = "&Clave";
            this.cmdContrasena.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdContrasena.UseVisualStyleBackColor = true;
            this.cmdContrasena.Click += new System.EventHandler(this.cmdContrasena_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Enabled = false;
            this.cmdEliminar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEliminar.Image = global::Duty.Properties.Resources.Eliminar1;
            this.cmdEliminar.Location = new System.Drawing.Point(19, 12);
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
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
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
            // frmGestionUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 707);
            this.Controls.Add(this.fraBotones);
            this.Controls.Add(this.fraUsuarios);
            this.Controls.Add(this.fraNuevoUsuario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGestionUsuarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestión de Usuarios";
            this.Load += new System.EventHandler(this.frmGestionUsuarios_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGestionUsuarios_FormClosing);
            this.fraNuevoUsuario.ResumeLayout(false);
            this.fraNuevoUsuario.PerformLayout();
            this.fraUsuarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).EndInit();
            this.fraBotones.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
