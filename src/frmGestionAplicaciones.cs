/*
 * Shows a modal dialog that lists applications in a grid, filters them by id and description, and
 * lets the user create, edit or delete an application and its auxiliary data (version, language,
 * servers, databases) through clsFunciones. The static mintEstado drives the flow: cmdAgregar sets
 * it to 1 (insert), cmdModificar to 2 (edit), and cmdActualizar picks its branch from it before
 * cmdCancelar_Click puts it back to 0. EstadoInicial, EstadoNuevo and EstadoModificado decide
 * which buttons and fields are enabled in each phase. Typing in any edit field sets mbolCambios,
 * which stops the form from closing. CargarGrid reloads the grid using the filter strings kept in
 * mstrFiltroId and mstrFiltroDesc.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Duty
{
    public class frmGestionAplicaciones : Form
    {
        private IContainer components;
        public GroupBox fraBotones;
        public Button cmdSalir;
        public GroupBox fraAplicaciones;
        private DataGridView grdAplicaciones;
        public GroupBox fraOperaciones;
        private Label lblIdAplicacion;
        private TextBox txtIdAplicacion;
        private Label lblDescAplicacion;
        private TextBox txtDescAplicacion;
        public Button cmdEliminar;
        public Button cmdAgregar;
        public Button cmdAyuda;
        private Label lblFiltroAplicado;
        private Label lblFDescAplicacion;
        private TextBox txtFDescAplicacion;
        private Label lblFIdAplicacion;
        private TextBox txtFIdAplicacion;
        private Label lblLenguaje;
        private TextBox txtLenguaje;
        private Label lblServidorProyecto;
        private TextBox txtServidorProyecto;
        private Label lblVersion;
        private TextBox txtVersion;
        private Label lblBBDD;
        private TextBox txtBBDD;
        private Label lblBDSistema;
        private TextBox txtBDSistema;
        private Label lblBDDatos;
        private TextBox txtBDDatos;
        private Label lblServidorBD;
        private TextBox txtServidorBD;
        public Button cmdAplicarFiltro;
        public Button cmdEliminarFiltro;
        public Button cmdActualizar;
        public Button cmdModificar;
        public Button cmdCancelar;

        /// <summary>
        /// Raised by the TextChanged handler of every edit field, including when code loads or
        /// clears those fields. Because of that, each handler that fills or clears them resets it
        /// afterwards. Being static, it is shared by every instance of the form.
        /// </summary>
        public static bool mbolCambios;
        /// <summary>
        /// 0 means idle, 1 means inserting a new application, 2 means editing the selected one;
        /// cmdActualizar_Click only acts on 1 and 2.
        /// </summary>
        public static int mintEstado;
        /// <summary>
        /// Current filter criteria, read by CargarGrid on every reload; an empty string means no
        /// filter on that column.
        /// </summary>
        public static string mstrFiltroId = "";
        public static string mstrFiltroDesc = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three group boxes: the grid with its filter boxes on top, the edit fields in the
        /// middle, and the command buttons at the bottom. It wires every edit field's TextChanged
        /// to a handler that sets mbolCambios, and both filter boxes to handlers that toggle
        /// cmdAplicarFiltro. Captions set here are later replaced by EjecutarTraduccion.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGestionAplicaciones));
            fraBotones = new GroupBox();
            cmdCancelar = new Button();
            cmdModificar = new Button();
            cmdActualizar = new Button();
            cmdAyuda = new Button();
            cmdEliminar = new Button();
            cmdAgregar = new Button();
            cmdSalir = new Button();
            fraAplicaciones = new GroupBox();
            cmdAplicarFiltro = new Button();
            cmdEliminarFiltro = new Button();
            lblFDescAplicacion = new Label();
            txtFDescAplicacion = new TextBox();
            lblFIdAplicacion = new Label();
            txtFIdAplicacion = new TextBox();
            lblFiltroAplicado = new Label();
            grdAplicaciones = new DataGridView();
            fraOperaciones = new GroupBox();
            lblBDSistema = new Label();
            txtBDSistema = new TextBox();
            lblBDDatos = new Label();
            txtBDDatos = new TextBox();
            lblServidorBD = new Label();
            txtServidorBD = new TextBox();
            lblBBDD = new Label();
            txtBBDD = new TextBox();
            lblLenguaje = new Label();
            txtLenguaje = new TextBox();
            lblServidorProyecto = new Label();
            txtServidorProyecto = new TextBox();
            lblVersion = new Label();
            txtVersion = new TextBox();
            lblDescAplicacion = new Label();
            txtDescAplicacion = new TextBox();
            txtIdAplicacion = new TextBox();
            lblIdAplicacion = new Label();
            fraBotones.SuspendLayout();
            fraAplicaciones.SuspendLayout();
            ((ISupportInitialize)grdAplicaciones).BeginInit();
            fraOperaciones.SuspendLayout();
            this.SuspendLayout();

            // fraBotones
            fraBotones.Controls.Add(cmdCancelar);
            fraBotones.Controls.Add(cmdModificar);
            fraBotones.Controls.Add(cmdActualizar);
            fraBotones.Controls.Add(cmdAyuda);
            fraBotones.Controls.Add(cmdEliminar);
            fraBotones.Controls.Add(cmdAgregar);
            fraBotones.Controls.Add(cmdSalir);
            fraBotones.Location = new Point(12, 644);
            fraBotones.Name = "fraBotones";
            fraBotones.Size = new Size(968, 53);
            fraBotones.TabIndex = 16;
            fraBotones.TabStop = false;

            // cmdCancelar
            cmdCancelar.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdCancelar.Image = Duty.Properties.Resources.Cancelar;
            cmdCancelar.Location = new Point(334, 12);
            cmdCancelar.Name = "cmdCancelar";
            cmdCancelar.Padding = new Padding(12, 0, 0, 0);
            cmdCancelar.Size = new Size(99, 35);
            cmdCancelar.TabIndex = 20;
            cmdCancelar.Text = "&Cancelar";
            cmdCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdCancelar.UseVisualStyleBackColor = true;
            cmdCancelar.Click += new EventHandler(cmdCancelar_Click);

            // cmdModificar
            cmdModificar.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdModificar.Image = Duty.Properties.Resources.Modify;
            cmdModificar.Location = new Point(124, 12);
            cmdModificar.Name = "cmdModificar";
            cmdModificar.Padding = new Padding(9, 0, 0, 0);
            cmdModificar.Size = new Size(99, 35);
            cmdModificar.TabIndex = 18;
            cmdModificar.Text = "&Modificar";
            cmdModificar.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdModificar.UseVisualStyleBackColor = true;
            cmdModificar.Click += new EventHandler(cmdModificar_Click);

            // cmdActualizar
            cmdActualizar.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdActualizar.Image = Duty.Properties.Resources.grabar;
            cmdActualizar.Location = new Point(229, 12);
            cmdActualizar.Name = "cmdActualizar";
            cmdActualizar.Padding = new Padding(9, 0, 0, 0);
            cmdActualizar.Size = new Size(99, 35);
            cmdActualizar.TabIndex = 19;
            cmdActualizar.Text = "&Grabar";
            cmdActualizar.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdActualizar.UseVisualStyleBackColor = true;
            cmdActualizar.Click += new EventHandler(cmdActualizar_Click);

            // cmdAyuda
            cmdAyuda.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdAyuda.Image = Duty.Properties.Resources.Help1;
            cmdAyuda.Location = new Point(748, 12);
            cmdAyuda.Name = "cmdAyuda";
            cmdAyuda.Padding = new Padding(14, 0, 0, 0);
            cmdAyuda.Size = new Size(99, 35);
            cmdAyuda.TabIndex = 22;
            cmdAyuda.Text = "A&yuda";
            cmdAyuda.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdAyuda.UseVisualStyleBackColor = true;
            cmdAyuda.Click += new EventHandler(cmdAyuda_Click);

            // cmdEliminar
            cmdEliminar.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdEliminar.Image = Duty.Properties.Resources.Eliminar1;
            cmdEliminar.Location = new Point(439, 12);
            cmdEliminar.Name = "cmdEliminar";
            cmdEliminar.Padding = new Padding(12, 0, 0, 0);
            cmdEliminar.Size = new Size(99, 35);
            cmdEliminar.TabIndex = 21;
            cmdEliminar.Text = "&Eliminar";
            cmdEliminar.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdEliminar.UseVisualStyleBackColor = true;
            cmdEliminar.Click += new EventHandler(cmdEliminar_Click);

            // cmdAgregar
            cmdAgregar.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdAgregar.Image = Duty.Properties.Resources.Nuevo1;
            cmdAgregar.Location = new Point(19, 12);
            cmdAgregar.Name = "cmdAgregar";
            cmdAgregar.Padding = new Padding(9, 0, 0, 0);
            cmdAgregar.Size = new Size(99, 35);
            cmdAgregar.TabIndex = 17;
            cmdAgregar.Text = "&Nuevo";
            cmdAgregar.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdAgregar.UseVisualStyleBackColor = true;
            cmdAgregar.Click += new EventHandler(cmdAgregar_Click);

            // cmdSalir
            cmdSalir.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdSalir.Image = Duty.Properties.Resources.salir;
            cmdSalir.Location = new Point(853, 12);
            cmdSalir.Name = "cmdSalir";
            cmdSalir.Padding = new Padding(14, 0, 0, 0);
            cmdSalir.Size = new Size(99, 35);
            cmdSalir.TabIndex = 23;
            cmdSalir.Text = "&Salir";
            cmdSalir.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdSalir.UseVisualStyleBackColor = true;
            cmdSalir.Click += new EventHandler(cmdSalir_Click);

            // fraAplicaciones
            fraAplicaciones.Controls.Add(cmdAplicarFiltro);
            fraAplicaciones.Controls.Add(cmdEliminarFiltro);
            fraAplicaciones.Controls.Add(lblFDescAplicacion);
            fraAplicaciones.Controls.Add(txtFDescAplicacion);
            fraAplicaciones.Controls.Add(lblFIdAplicacion);
            fraAplicaciones.Controls.Add(txtFIdAplicacion);
            fraAplicaciones.Controls.Add(lblFiltroAplicado);
            fraAplicaciones.Controls.Add(grdAplicaciones);
            fraAplicaciones.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fraAplicaciones.Location = new Point(12, 5);
            fraAplicaciones.Name = "fraAplicaciones";
            fraAplicaciones.Size = new Size(968, 420);
            fraAplicaciones.TabIndex = 0;
            fraAplicaciones.TabStop = false;
            fraAplicaciones.Text = " Aplicaciones ";

            // cmdAplicarFiltro
            cmdAplicarFiltro.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdAplicarFiltro.Image = Duty.Properties.Resources.Filtro;
            cmdAplicarFiltro.Location = new Point(712, 376);
            cmdAplicarFiltro.Name = "cmdAplicarFiltro";
            cmdAplicarFiltro.Padding = new Padding(9, 0, 0, 0);
            cmdAplicarFiltro.Size = new Size(117, 31);
            cmdAplicarFiltro.TabIndex = 4;
            cmdAplicarFiltro.Text = "A&plicar Filtro";
            cmdAplicarFiltro.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdAplicarFiltro.UseVisualStyleBackColor = true;
            cmdAplicarFiltro.Click += new EventHandler(cmdAplicarFiltro_Click);

            // cmdEliminarFiltro
            cmdEliminarFiltro.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmdEliminarFiltro.Image = Duty.Properties.Resources.Eliminar1;
            cmdEliminarFiltro.Location = new Point(835, 376);
            cmdEliminarFiltro.Name = "cmdEliminarFiltro";
            cmdEliminarFiltro.Padding = new Padding(9, 0, 0, 0);
            cmdEliminarFiltro.Size = new Size(117, 31);
            cmdEliminarFiltro.TabIndex = 5;
            cmdEliminarFiltro.Text = "E&liminar Filtro";
            cmdEliminarFiltro.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdEliminarFiltro.UseVisualStyleBackColor = true;
            cmdEliminarFiltro.Click += new EventHandler(cmdEliminarFiltro_Click);

            // lblFDescAplicacion
            lblFDescAplicacion.AutoSize = true;
            lblFDescAplicacion.Location = new Point(622, 352);
            lblFDescAplicacion.Name = "lblFDescAplicacion";
            lblFDescAplicacion.Size = new Size(73, 15);
            lblFDescAplicacion.TabIndex = 24;
            lblFDescAplicacion.Text = "Descripción";

            // txtFDescAplicacion
            txtFDescAplicacion.Location = new Point(712, 349);
            txtFDescAplicacion.MaxLength = 50;
            txtFDescAplicacion.Name = "txtFDescAplicacion";
            txtFDescAplicacion.Size = new Size(240, 21);
            txtFDescAplicacion.TabIndex = 3;
            txtFDescAplicacion.TextChanged += new EventHandler(txtFDescAplicacion_TextChanged);

            // lblFIdAplicacion
            lblFIdAplicacion.AutoSize = true;
            lblFIdAplicacion.Location = new Point(622, 325);
            lblFIdAplicacion.Name = "lblFIdAplicacion";
            lblFIdAplicacion.Size = new Size(75, 15);
            lblFIdAplicacion.TabIndex = 23;
            lblFIdAplicacion.Text = "Id Aplicación";

            // txtFIdAplicacion
            txtFIdAplicacion.Location = new Point(712, 319);
            txtFIdAplicacion.MaxLength = 20;
            txtFIdAplicacion.Name = "txtFIdAplicacion";
            txtFIdAplicacion.Size = new Size(239, 21);
            txtFIdAplicacion.TabIndex = 2;
            txtFIdAplicacion.TextChanged += new EventHandler(txtFIdAplicacion_TextChanged);

            // lblFiltroAplicado
            lblFiltroAplicado.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFiltroAplicado.ForeColor = Color.Red;
            lblFiltroAplicado.Location = new Point(103, 13);
            lblFiltroAplicado.Name = "lblFiltroAplicado";
            lblFiltroAplicado.Size = new Size(854, 14);
            lblFiltroAplicado.TabIndex = 4;
            lblFiltroAplicado.Text = "Filtro Aplicado";
            lblFiltroAplicado.TextAlign = ContentAlignment.MiddleRight;
            lblFiltroAplicado.Visible = false;

            // grdAplicaciones
            grdAplicaciones.AllowUserToAddRows = false;
            grdAplicaciones.AllowUserToDeleteRows = false;
            grdAplicaciones.AllowUserToResizeColumns = false;
            grdAplicaciones.AllowUserToResizeRows = false;
            grdAplicaciones.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdAplicaciones.Location = new Point(15, 30);
            grdAplicaciones.MultiSelect = false;
            grdAplicaciones.Name = "grdAplicaciones";
            grdAplicaciones.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdAplicaciones.Size = new Size(937, 286);
            grdAplicaciones.TabIndex = 1;
            grdAplicaciones.CellMouseClick += new DataGridViewCellMouseEventHandler(grdAplicaciones_CellMouseClick);
            grdAplicaciones.CellClick += new DataGridViewCellEventHandler(grdAplicaciones_CellClick);
            grdAplicaciones.SelectionChanged += new EventHandler(grdAplicaciones_SelectionChanged);

            // fraOperaciones
            fraOperaciones.Controls.Add(lblBDSistema);
            fraOperaciones.Controls.Add(txtBDSistema);
            fraOperaciones.Controls.Add(lblBDDatos);
            fraOperaciones.Controls.Add(txtBDDatos);
            fraOperaciones.Controls.Add(lblServidorBD);
            fraOperaciones.Controls.Add(txtServidorBD);
            fraOperaciones.Controls.Add(lblBBDD);
            fraOperaciones.Controls.Add(txtBBDD);
            fraOperaciones.Controls.Add(lblLenguaje);
            fraOperaciones.Controls.Add(txtLenguaje);
            fraOperaciones.Controls.Add(lblServidorProyecto);
            fraOperaciones.Controls.Add(txtServidorProyecto);
            fraOperaciones.Controls.Add(lblVersion);
            fraOperaciones.Controls.Add(txtVersion);
            fraOperaciones.Controls.Add(lblDescAplicacion);
            fraOperaciones.Controls.Add(txtDescAplicacion);
            fraOperaciones.Controls.Add(txtIdAplicacion);
            fraOperaciones.Controls.Add(lblIdAplicacion);
            fraOperaciones.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            fraOperaciones.Location = new Point(12, 431);
            fraOperaciones.Name = "fraOperaciones";
            fraOperaciones.Size = new Size(968, 207);
            fraOperaciones.TabIndex = 16;
            fraOperaciones.TabStop = false;
            fraOperaciones.Text = " Alta y Modificación de Datos ";

            // lblBDSistema
            lblBDSistema.AutoSize = true;
            lblBDSistema.Location = new Point(360, 140);
            lblBDSistema.Name = "lblBDSistema";
            lblBDSistema.Size = new Size(73, 15);
            lblBDSistema.TabIndex = 30;
            lblBDSistema.Text = "BD Sistema";

            // txtBDSistema
            txtBDSistema.Location = new Point(496, 139);
            txtBDSistema.MaxLength = 30;
            txtBDSistema.Name = "txtBDSistema";
            txtBDSistema.Size = new Size(456, 21);
            txtBDSistema.TabIndex = 14;
            txtBDSistema.TextChanged += new EventHandler(txtBDSistema_TextChanged);

            // lblBDDatos
            lblBDDatos.AutoSize = true;
            lblBDDatos.Location = new Point(16, 169);
            lblBDDatos.Name = "lblBDDatos";
            lblBDDatos.Size = new Size(60, 15);
            lblBDDatos.TabIndex = 28;
            lblBDDatos.Text = "BD Datos";

            // txtBDDatos
            txtBDDatos.Location = new Point(98, 166);
            txtBDDatos.MaxLength = 30;
            txtBDDatos.Name = "txtBDDatos";
            txtBDDatos.Size = new Size(248, 21);
            txtBDDatos.TabIndex = 15;
            txtBDDatos.TextChanged += new EventHandler(txtBDDatos_TextChanged);

            // lblServidorBD
            lblServidorBD.AutoSize = true;
            lblServidorBD.Location = new Point(16, 140);
            lblServidorBD.Name = "lblServidorBD";
            lblServidorBD.Size = new Size(72, 15);
            lblServidorBD.TabIndex = 27;
            lblServidorBD.Text = "Servidor BD";

            // txtServidorBD
            txtServidorBD.Location = new Point(98, 139);
            txtServidorBD.MaxLength = 50;
            txtServidorBD.Name = "txtServidorBD";
            txtServidorBD.Size = new Size(248, 21);
            txtServidorBD.TabIndex = 13;
            txtServidorBD.TextChanged += new EventHandler(txtServidorBD_TextChanged);

            // lblBBDD
            lblBBDD.AutoSize = true;
            lblBBDD.Location = new Point(360, 115);
            lblBBDD.Name = "lblBBDD";
            lblBBDD.Size = new Size(70, 15);
            lblBBDD.TabIndex = 23;
            lblBBDD.Text = "Entorno BD";

            // txtBBDD
            txtBBDD.Location = new Point(496, 112);
            txtBBDD.MaxLength = 30;
            txtBBDD.Name = "txtBBDD";
            txtBBDD.Size = new Size(456, 21);
            txtBBDD.TabIndex = 12;
            txtBBDD.TextChanged += new EventHandler(txtBBDD_TextChanged);

            // lblLenguaje
            lblLenguaje.AutoSize = true;
            lblLenguaje.Location = new Point(16, 115);
            lblLenguaje.Name = "lblLenguaje";
            lblLenguaje.Size = new Size(59, 15);
            lblLenguaje.TabIndex = 22;
            lblLenguaje.Text = "Lenguaje";

            // txtLenguaje
            txtLenguaje.Location = new Point(98, 112);
            txtLenguaje.MaxLength = 40;
            txtLenguaje.Name = "txtLenguaje";
            txtLenguaje.Size = new Size(248, 21);
            txtLenguaje.TabIndex = 11;
            txtLenguaje.TextChanged += new EventHandler(txtLenguaje_TextChanged);

            // lblServidorProyecto
            lblServidorProyecto.AutoSize = true;
            lblServidorProyecto.Location = new Point(360, 88);
            lblServidorProyecto.Name = "lblServidorProyecto";
            lblServidorProyecto.Size = new Size(126, 15);
            lblServidorProyecto.TabIndex = 20;
            lblServidorProyecto.Text = "Servidor de Proyectos";

            // txtServidorProyecto
            txtServidorProyecto.Location = new Point(496, 85);
            txtServidorProyecto.MaxLength = 60;
            txtServidorProyecto.Name = "txtServidorProyecto";
            txtServidorProyecto.Size = new Size(456, 21);
            txtServidorProyecto.TabIndex = 10;
            txtServidorProyecto.TextChanged += new EventHandler(txtServidorProyecto_TextChanged);

            // lblVersion
            lblVersion.AutoSize = true;
            lblVersion.Location = new Point(16, 88);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(48, 15);
            lblVersion.TabIndex = 8;
            lblVersion.Text = "Versión";

            // txtVersion
            txtVersion.Location = new Point(98, 85);
            txtVersion.MaxLength = 30;
            txtVersion.Name = "txtVersion";
            txtVersion.Size = new Size(248, 21);
            txtVersion.TabIndex = 9;
            txtVersion.TextChanged += new EventHandler(txtVersion_TextChanged);

            // lblDescAplicacion
            lblDescAplicacion.AutoSize = true;
            lblDescAplicacion.Location = new Point(16, 61);
            lblDescAplicacion.Name = "lblDescAplicacion";
            lblDescAplicacion.Size = new Size(73, 15);
            lblDescAplicacion.TabIndex = 3;
            lblDescAplicacion.Text = "Descripción";

            // txtDescAplicacion
            txtDescAplicacion.Location = new Point(98, 58);
            txtDescAplicacion.MaxLength = 50;
            txtDescAplicacion.Name = "txtDescAplicacion";
            txtDescAplicacion.Size = new Size(854, 21);
            txtDescAplicacion.TabIndex = 8;
            txtDescAplicacion.TextChanged += new EventHandler(txtDescAplicacion_TextChanged);

            // txtIdAplicacion
            txtIdAplicacion.Location = new Point(98, 31);
            txtIdAplicacion.MaxLength = 20;
            txtIdAplicacion.Name = "txtIdAplicacion";
            txtIdAplicacion.Size = new Size(138, 21);
            txtIdAplicacion.TabIndex = 7;
            txtIdAplicacion.TextChanged += new EventHandler(txtIdAplicacion_TextChanged);

            // lblIdAplicacion
            lblIdAplicacion.AutoSize = true;
            lblIdAplicacion.Location = new Point(16, 34);
            lblIdAplicacion.Name = "lblIdAplicacion";
            lblIdAplicacion.Size = new Size(75, 15);
            lblIdAplicacion.TabIndex = 1;
            lblIdAplicacion.Text = "Id Aplicación";

            // frmGestionAplicaciones
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(992, 707);
            this.Controls.Add(fraOperaciones);
            this.Controls.Add(fraAplicaciones);
            this.Controls.Add(fraBotones);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGestionAplicaciones";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gestión de Aplicaciones";
            this.Load += new EventHandler(frmGestionAplicaciones_Load);
            this.FormClosing += new FormClosingEventHandler(frmGestionAplicaciones_FormClosing);
            fraBotones.ResumeLayout(false);
            fraAplicaciones.ResumeLayout(false);
            fraAplicaciones.PerformLayout();
            ((ISupportInitialize)grdAplicaciones).EndInit();
            fraOperaciones.ResumeLayout(false);
            fraOperaciones.PerformLayout();
            this.ResumeLayout(false);
        }

        public frmGestionAplicaciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form modally, so the caller waits until it is closed or disposed.
        /// </summary>
        public DialogResult LoadForm()
        {
            return this.ShowDialog();
        }

        /// <summary>
        /// Refuses to close while mbolCambios is set and shows a translated warning; the user must
        /// save or cancel first. Otherwise it disposes both the instance held in
        /// frmPrincipal.gobjGestionAplicaciones and this form.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            if (mbolCambios == true)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(72), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frmPrincipal.gobjGestionAplicaciones.Dispose();
            this.Dispose();
        }

        private void frmGestionAplicaciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user goes through the unsaved-changes check; closes for
            // other reasons pass unchanged.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                cmdSalir_Click(null, null);
                // Keeps the form open exactly when cmdSalir_Click refused to dispose it.
                e.Cancel = mbolCambios;
            }
        }

        /// <summary>
        /// Every edit field has a handler like this one, so any change, typed or set by code, marks
        /// the record as modified.
        /// </summary>
        private void txtIdAplicacion_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        /// <summary>
        /// EstadoNuevo empties and unlocks the fields, and the mode is set to 1 so that Grabar runs
        /// the insert branch.
        /// </summary>
        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            EstadoNuevo();
            txtIdAplicacion.Focus();
            mintEstado = 1;
        }

        /// <summary>
        /// Order matters here: captions are translated before the grid is built, and the static
        /// filters are reset first so a filter from an earlier opening of the form does not carry
        /// over into the first CargarGrid.
        /// </summary>
        private void frmGestionAplicaciones_Load(object sender, EventArgs e)
        {
            EjecutarTraduccion();
            this.Icon = Duty.Properties.Resources.Aplicacion;
            mstrFiltroId = "";
            mstrFiltroDesc = "";
            CargarGrid();
            HabilitarCampos(false);
            EstadoInicial();
        }

        /// <summary>
        /// Rebinds the grid to the result of ObtenerAplicaciones for the current filters. The code
        /// expects at least three columns, with column 0 holding the application id that the
        /// selection and delete handlers read. Example: column 0 is 130 wide and column 1 is 600
        /// wide, and column 2 fills whatever remains of the 937-pixel grid.
        /// </summary>
        private void CargarGrid()
        {
            // Clearing the source first makes the grid drop its old columns and rows before the
            // new result is bound.
            grdAplicaciones.DataSource = null;
            grdAplicaciones.DataSource = clsFunciones.ObtenerAplicaciones(mstrFiltroId, mstrFiltroDesc);
            grdAplicaciones.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdAplicaciones.MultiSelect = false;

            grdAplicaciones.Columns[0].Width = 130;
            grdAplicaciones.Columns[0].ReadOnly = true;
            grdAplicaciones.Columns[0].Resizable = DataGridViewTriState.False;
            grdAplicaciones.Columns[0].HeaderText = clsFunciones.ObtenerTraduccion(115);

            grdAplicaciones.Columns[1].Width = 600;
            grdAplicaciones.Columns[1].ReadOnly = true;
            grdAplicaciones.Columns[1].Resizable = DataGridViewTriState.False;
            grdAplicaciones.Columns[1].HeaderText = clsFunciones.ObtenerTraduccion(116);

            grdAplicaciones.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdAplicaciones.Columns[2].ReadOnly = true;
            grdAplicaciones.Columns[2].Resizable = DataGridViewTriState.False;
            grdAplicaciones.Columns[2].HeaderText = clsFunciones.ObtenerTraduccion(4);

            grdAplicaciones.Refresh();

            // After binding, the first row would otherwise come up selected; deselecting it leaves
            // no selection, so Modify and Delete stay disabled until the user picks a row.
            if (grdAplicaciones.Rows.Count > 0)
            {
                grdAplicaciones.Rows[0].Selected = false;
            }
        }

        private void txtDescAplicacion_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        /// <summary>
        /// Acts only when a row is selected. The delete goes ahead only if the active user matches
        /// the id returned by ObtenerIDUsuarioDeAplicacion for that application, or is an
        /// administrator. The ids are compared as strings.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (grdAplicaciones.SelectedRows.Count > 0)
            {
                if (clsFunciones.ObtenerIDUsuarioDeAplicacion(Convert.ToString(grdAplicaciones.SelectedRows[0].Cells[0].Value).Trim()) != clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() &&
                    !clsFunciones.EsUsuarioAdministrador(clsFunciones.gtypUsuarioActivo.gintIdUsuario))
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(312),
                                    Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand,
                                    MessageBoxDefaultButton.Button1);
                    return;
                }

                // Confirmation defaults to No (Button2), so pressing Enter does not delete.
                if (MessageBox.Show(clsFunciones.ObtenerTraduccion(130), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The grid row is removed only after BorrarAplicacion reports success. The row
                    // is deleted from the bound view instead of reloading the whole grid.
                    if (clsFunciones.BorrarAplicacion((string)grdAplicaciones.SelectedRows[0].Cells[0].Value) == true)
                    {
                        // The current cell is cleared first: Mono moves it while the row is removed, and the
                        // fields would be loaded from a row that is gone or from the wrong one.
                        System.Data.DataRowView objFila = (System.Data.DataRowView)grdAplicaciones.CurrentRow.DataBoundItem;
                        grdAplicaciones.CurrentCell = null;
                        objFila.Delete();
                        grdAplicaciones.Refresh();

                        // When no row stays selected after the removal, Modify and Delete are
                        // disabled because they would have no target.
                        if (grdAplicaciones.SelectedRows.Count < 1)
                        {
                            cmdEliminar.Enabled = false;
                            cmdModificar.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a fresh help form in the shared frmPrincipal.gobjAyuda slot, shows it modally,
        /// and disposes it once it closes.
        /// </summary>
        private void cmdAyuda_Click(object sender, EventArgs e)
        {
            frmPrincipal.gobjAyuda = new frmAyuda();
            frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(113);
            frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Gestion de Aplicaciones");
            frmPrincipal.gobjAyuda.LoadForm();
            frmPrincipal.gobjAyuda.Dispose();
        }

        /// <summary>
        /// Each non-empty criterion is appended to the label's current text. Example: with id "APP"
        /// and an empty description, " *** " + translation 115 + " - APP" is added, and the
        /// description part is skipped.
        /// </summary>
        private void cmdAplicarFiltro_Click(object sender, EventArgs e)
        {
            mstrFiltroId = txtFIdAplicacion.Text.Trim();
            mstrFiltroDesc = txtFDescAplicacion.Text.Trim();

            if (mstrFiltroId.Length > 0)
            {
                lblFiltroAplicado.Text = lblFiltroAplicado.Text + " *** " + clsFunciones.ObtenerTraduccion(115) + " - " + mstrFiltroId;
            }

            if (mstrFiltroDesc.Length > 0)
            {
                lblFiltroAplicado.Text = lblFiltroAplicado.Text + " *** " + clsFunciones.ObtenerTraduccion(116) + " - " + mstrFiltroDesc;
            }

            // EstadoInicial disables cmdEliminarFiltro and clears the edit fields, so the
            // filter-removal button is re-enabled and mbolCambios is reset further down.
            CargarGrid();
            HabilitarCampos(false);
            EstadoInicial();
            lblFiltroAplicado.Visible = true;

            // Clearing the filter boxes raises their TextChanged handlers, which disable
            // cmdAplicarFiltro again until new criteria are typed.
            txtFIdAplicacion.Text = "";
            txtFDescAplicacion.Text = "";
            cmdEliminarFiltro.Enabled = true;
            mbolCambios = false;
        }

        /// <summary>
        /// Restores the label's base text (translation 114) so the next applied filter appends to a
        /// fresh caption, then reloads the unfiltered list.
        /// </summary>
        private void cmdEliminarFiltro_Click(object sender, EventArgs e)
        {
            mstrFiltroId = "";
            mstrFiltroDesc = "";
            txtFIdAplicacion.Text = "";
            txtFDescAplicacion.Text = "";
            cmdEliminarFiltro.Enabled = false;
            lblFiltroAplicado.Visible = false;
            lblFiltroAplicado.Text = clsFunciones.ObtenerTraduccion(114);
            CargarGrid();
        }

        /// <summary>
        /// Locks or unlocks all nine edit fields together; EstadoModificado locks the id again
        /// afterwards.
        /// </summary>
        private void HabilitarCampos(bool pbolActivar)
        {
            txtIdAplicacion.Enabled = pbolActivar;
            txtDescAplicacion.Enabled = pbolActivar;
            txtBBDD.Enabled = pbolActivar;
            txtBDDatos.Enabled = pbolActivar;
            txtBDSistema.Enabled = pbolActivar;
            txtLenguaje.Enabled = pbolActivar;
            txtServidorBD.Enabled = pbolActivar;
            txtServidorProyecto.Enabled = pbolActivar;
            txtVersion.Enabled = pbolActivar;
        }

        /// <summary>
        /// The apply button is enabled when either filter box has non-blank text; text made only of
        /// whitespace counts as empty. The description box uses the same rule.
        /// </summary>
        private void txtFIdAplicacion_TextChanged(object sender, EventArgs e)
        {
            if (txtFIdAplicacion.Text.Trim().Length > 0 || txtFDescAplicacion.Text.Trim().Length > 0)
            {
                cmdAplicarFiltro.Enabled = true;
            }
            else
            {
                cmdAplicarFiltro.Enabled = false;
            }
        }

        private void txtFDescAplicacion_TextChanged(object sender, EventArgs e)
        {
            if (txtFIdAplicacion.Text.Trim().Length > 0 || txtFDescAplicacion.Text.Trim().Length > 0)
            {
                cmdAplicarFiltro.Enabled = true;
            }
            else
            {
                cmdAplicarFiltro.Enabled = false;
            }
        }

        /// <summary>
        /// Idle state: only New is enabled. Modify and Delete wait for a row selection, and
        /// apply-filter waits for filter text. HabilitarFiltros also empties the filter boxes.
        /// </summary>
        private void EstadoInicial()
        {
            cmdAgregar.Enabled = true;
            cmdActualizar.Enabled = false;
            cmdEliminar.Enabled = false;
            cmdModificar.Enabled = false;
            cmdAplicarFiltro.Enabled = false;
            cmdEliminarFiltro.Enabled = false;
            cmdCancelar.Enabled = false;

            txtIdAplicacion.Text = "";
            txtDescAplicacion.Text = "";
            txtLenguaje.Text = "";
            txtBBDD.Text = "";
            txtVersion.Text = "";
            txtBDDatos.Text = "";
            txtBDSistema.Text = "";
            txtServidorBD.Text = "";
            txtServidorProyecto.Text = "";

            txtFIdAplicacion.Enabled = true;
            txtFDescAplicacion.Enabled = true;
            grdAplicaciones.Enabled = true;
            HabilitarFiltros(true);
        }

        /// <summary>
        /// Insert state: the grid and filters are locked so the selection cannot change mid-entry,
        /// and all fields are cleared and unlocked.
        /// </summary>
        private void EstadoNuevo()
        {
            cmdAgregar.Enabled = false;
            cmdActualizar.Enabled = true;
            cmdEliminar.Enabled = false;
            cmdModificar.Enabled = false;
            cmdCancelar.Enabled = true;
            txtIdAplicacion.Text = "";
            txtDescAplicacion.Text = "";
            txtLenguaje.Text = "";
            txtBBDD.Text = "";
            txtVersion.Text = "";
            txtBDDatos.Text = "";
            txtBDSistema.Text = "";
            txtServidorBD.Text = "";
            txtServidorProyecto.Text = "";
            txtFIdAplicacion.Enabled = false;
            txtFDescAplicacion.Enabled = false;
            grdAplicaciones.Enabled = false;
            cmdAplicarFiltro.Enabled = false;
            cmdEliminarFiltro.Enabled = false;
            HabilitarCampos(true);
        }

        /// <summary>
        /// Edit state: field contents loaded from the selected row are kept. The id stays locked
        /// after HabilitarCampos(true) because it identifies the record whose auxiliary data is
        /// rewritten on save.
        /// </summary>
        private void EstadoModificado()
        {
            cmdAgregar.Enabled = false;
            cmdActualizar.Enabled = true;
            cmdEliminar.Enabled = false;
            cmdModificar.Enabled = false;
            cmdCancelar.Enabled = true;
            txtFIdAplicacion.Enabled = false;
            txtFDescAplicacion.Enabled = false;
            grdAplicaciones.Enabled = false;
            HabilitarCampos(true);
            cmdAplicarFiltro.Enabled = false;
            cmdEliminarFiltro.Enabled = false;
            txtIdAplicacion.Enabled = false;
        }

        private void txtVersion_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        private void txtServidorProyecto_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        private void txtLenguaje_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        private void txtBBDD_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        private void txtServidorBD_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        private void txtBDSistema_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        private void txtBDDatos_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        /// <summary>
        /// Does nothing when mintEstado is 0. Each validation failure shows a translated warning,
        /// moves focus to the offending field and returns without saving.
        /// </summary>
        private void cmdActualizar_Click(object sender, EventArgs e)
        {
            if (mintEstado == 1)
            {
                if (txtIdAplicacion.Text.Length == 0)
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(131), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtIdAplicacion.Focus();
                    return;
                }

                // An id of "0", after trimming, is rejected as well as an empty one.
                if (txtIdAplicacion.Text.Trim() == "0")
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(132), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtIdAplicacion.Focus();
                    return;
                }

                if (txtDescAplicacion.Text.Length == 0)
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(133), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDescAplicacion.Focus();
                    return;
                }

                if (clsFunciones.ExisteIdAplicacion(txtIdAplicacion.Text) == true)
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(134), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtIdAplicacion.Focus();
                    return;
                }

                // The insert is saved in two calls: AltaAplicacion with the active user's id, then
                // GrabarDatosAuxAplicacion with the auxiliary fields. All values are trimmed.
                clsFunciones.AltaAplicacion(txtIdAplicacion.Text.Trim(), txtDescAplicacion.Text.Trim(), clsFunciones.gtypUsuarioActivo.gintIdUsuario);
                clsFunciones.GrabarDatosAuxAplicacion(txtIdAplicacion.Text.Trim(), txtVersion.Text.Trim(), txtBBDD.Text.Trim(), txtLenguaje.Text.Trim(), txtServidorBD.Text.Trim(), txtBDDatos.Text.Trim(), txtBDSistema.Text.Trim(), txtServidorProyecto.Text.Trim(), txtDescAplicacion.Text.Trim());

                // The filters are dropped so the newly inserted application shows up in the
                // reloaded list.
                mstrFiltroId = "";
                mstrFiltroDesc = "";
                txtFIdAplicacion.Text = "";
                txtFDescAplicacion.Text = "";
                cmdEliminarFiltro.Enabled = false;
                lblFiltroAplicado.Visible = false;
                txtIdAplicacion.Text = "";
                txtDescAplicacion.Text = "";
                cmdAgregar.Enabled = false;

                CargarGrid();
                // Returns the form to idle; this also resets mintEstado and mbolCambios.
                cmdCancelar_Click(this, null);
                return;
            }

            // Edit only rewrites the auxiliary data and the description; the id cannot change
            // because its field is locked.
            if (mintEstado == 2)
            {
                if (txtDescAplicacion.Text.Length == 0)
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(133), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDescAplicacion.Focus();
                    return;
                }

                clsFunciones.GrabarDatosAuxAplicacion(txtIdAplicacion.Text.Trim(), txtVersion.Text.Trim(), txtBBDD.Text.Trim(), txtLenguaje.Text.Trim(), txtServidorBD.Text.Trim(), txtBDDatos.Text.Trim(), txtBDSistema.Text.Trim(), txtServidorProyecto.Text.Trim(), txtDescAplicacion.Text.Trim());

                CargarGrid();
                cmdCancelar_Click(this, null);
            }
        }

        /// <summary>
        /// Used both by the Cancel button and after a save. EstadoInicial empties the fields, so
        /// the selection handler runs again to reload them from the selected row and to re-enable
        /// Modify and Delete.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            EstadoInicial();
            HabilitarCampos(false);
            grdAplicaciones.Enabled = true;

            if (grdAplicaciones.RowCount > 0)
            {
                // The handler ignores its arguments, so passing null is enough.
                grdAplicaciones_CellClick(this, null);
            }

            // A visible filter label means a filter is still active, so its removal button comes
            // back after EstadoInicial disabled it.
            if (lblFiltroAplicado.Visible == true)
            {
                cmdEliminarFiltro.Enabled = true;
            }

            // Cleared last because the field reloads above have just raised it.
            mbolCambios = false;
            mintEstado = 0;
        }

        /// <summary>
        /// Applies the same ownership-or-administrator rule as delete, reading the id from the
        /// first selected row. The button is only enabled while a row is selected.
        /// </summary>
        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if (clsFunciones.ObtenerIDUsuarioDeAplicacion(Convert.ToString(grdAplicaciones.SelectedRows[0].Cells[0].Value).Trim()) != clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString() &&
                !clsFunciones.EsUsuarioAdministrador(clsFunciones.gtypUsuarioActivo.gintIdUsuario))
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(313),
                                Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand,
                                MessageBoxDefaultButton.Button1);
                return;
            }

            EstadoModificado();
            mintEstado = 2;
            txtDescAplicacion.Focus();
            // Reset so that only edits made from here on count as unsaved changes.
            mbolCambios = false;
        }

        /// <summary>
        /// Clearing the boxes runs their TextChanged handlers, which also disable cmdAplicarFiltro.
        /// </summary>
        private void HabilitarFiltros(bool pbolActivar)
        {
            txtFIdAplicacion.Text = "";
            txtFDescAplicacion.Text = "";

            txtFIdAplicacion.Enabled = pbolActivar;
            txtFDescAplicacion.Enabled = pbolActivar;
        }

        /// <summary>
        /// RecuperarDatosAuxAplicacion fills the eight strings by reference for the id in column 0,
        /// and they are copied into the edit fields. Those assignments set mbolCambios, which is
        /// cleared at the end because loading is not an edit. When nothing is selected, Modify and
        /// Delete are disabled.
        /// </summary>
        private void grdAplicaciones_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string strDescripcion = "";
            string strVersion = "";
            string strBBDD = "";
            string strLenguaje = "";
            string strServidorBD = "";
            string strBDDatos = "";
            string strBDSistema = "";
            string strServidorProyecto = "";


            if (grdAplicaciones.SelectedRows.Count > 0)
            {
                if (grdAplicaciones.SelectedRows.Count > 0)
                {
                    clsFunciones.RecuperarDatosAuxAplicacion((string)grdAplicaciones.SelectedRows[0].Cells[0].Value, ref strVersion, ref strBBDD, ref strLenguaje, ref strServidorBD, ref strBDDatos, ref strBDSistema, ref strServidorProyecto, ref strDescripcion);

                    txtIdAplicacion.Text = (string)grdAplicaciones.SelectedRows[0].Cells[0].Value;
                    txtDescAplicacion.Text = strDescripcion;
                    txtVersion.Text = strVersion;
                    txtBBDD.Text = strBBDD;
                    txtLenguaje.Text = strLenguaje;
                    txtServidorBD.Text = strServidorBD;
                    txtBDDatos.Text = strBDDatos;
                    txtBDSistema.Text = strBDSistema;
                    txtServidorProyecto.Text = strServidorProyecto;
                }

                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;
            }
            else
            {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
            }

            mbolCambios = false;
        }

        /// <summary>
        /// Same loading as the mouse-click handler. It is also reached from SelectionChanged and
        /// cmdCancelar_Click, so the fields follow the selection whether it changes by mouse, by
        /// keyboard or through code.
        /// </summary>
        private void grdAplicaciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string strDescripcion = "";
            string strVersion = "";
            string strBBDD = "";
            string strLenguaje = "";
            string strServidorBD = "";
            string strBDDatos = "";
            string strBDSistema = "";
            string strServidorProyecto = "";

            if (grdAplicaciones.SelectedRows.Count > 0)
            {
                if (grdAplicaciones.SelectedRows.Count > 0)
                {
                    clsFunciones.RecuperarDatosAuxAplicacion((string)grdAplicaciones.SelectedRows[0].Cells[0].Value, ref strVersion, ref strBBDD, ref strLenguaje, ref strServidorBD, ref strBDDatos, ref strBDSistema, ref strServidorProyecto, ref strDescripcion);

                    txtIdAplicacion.Text = (string)grdAplicaciones.SelectedRows[0].Cells[0].Value;
                    txtDescAplicacion.Text = strDescripcion;
                    txtVersion.Text = strVersion;
                    txtBBDD.Text = strBBDD;
                    txtLenguaje.Text = strLenguaje;
                    txtServidorBD.Text = strServidorBD;
                    txtBDDatos.Text = strBDDatos;
                    txtBDSistema.Text = strBDSistema;
                    txtServidorProyecto.Text = strServidorProyecto;
                }

                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;
            }
            else
            {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
            }

            mbolCambios = false;
        }

        /// <summary>
        /// Replaces the designer captions with translated texts looked up by numeric key. Keys 115
        /// and 116 are reused for the filter labels, the edit labels and the grid headers, so those
        /// captions stay in step.
        /// </summary>
        private void EjecutarTraduccion()
        {
            this.Text = clsFunciones.ObtenerTraduccion(113);
            fraAplicaciones.Text = clsFunciones.ObtenerTraduccion(16);
            fraOperaciones.Text = clsFunciones.ObtenerTraduccion(119);

            lblFIdAplicacion.Text = clsFunciones.ObtenerTraduccion(115);
            lblFDescAplicacion.Text = clsFunciones.ObtenerTraduccion(116);
            lblIdAplicacion.Text = clsFunciones.ObtenerTraduccion(115);
            lblDescAplicacion.Text = clsFunciones.ObtenerTraduccion(116);
            lblVersion.Text = clsFunciones.ObtenerTraduccion(120);
            lblServidorProyecto.Text = clsFunciones.ObtenerTraduccion(121);
            lblLenguaje.Text = clsFunciones.ObtenerTraduccion(122);
            lblBBDD.Text = clsFunciones.ObtenerTraduccion(123);
            lblServidorBD.Text = clsFunciones.ObtenerTraduccion(124);
            lblBDSistema.Text = clsFunciones.ObtenerTraduccion(125);
            lblBDDatos.Text = clsFunciones.ObtenerTraduccion(126);

            cmdAplicarFiltro.Text = clsFunciones.ObtenerTraduccion(117);
            cmdEliminarFiltro.Text = clsFunciones.ObtenerTraduccion(118);
            cmdAgregar.Text = clsFunciones.ObtenerTraduccion(127);
            cmdModificar.Text = clsFunciones.ObtenerTraduccion(128);
            cmdActualizar.Text = clsFunciones.ObtenerTraduccion(41);
            cmdCancelar.Text = clsFunciones.ObtenerTraduccion(73);
            cmdEliminar.Text = clsFunciones.ObtenerTraduccion(129);
            cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
            
        }

        /// <summary>
        /// Routing through CellClick keeps the fields and the Modify and Delete buttons in step
        /// with every selection change, including the deselection done at the end of CargarGrid.
        /// </summary>
        private void grdAplicaciones_SelectionChanged(object sender, EventArgs e)
        {
            grdAplicaciones_CellClick(this, null);
        }
    }
}
