namespace Duty
{
    partial class frmGestionTareas
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGestionTareas));
            this.fraBotones = new System.Windows.Forms.GroupBox();
            this.cmdEstado = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdNuevo = new System.Windows.Forms.Button();
            this.cmdGrabar = new System.Windows.Forms.Button();
            this.cmdAyuda = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.fraTareas = new System.Windows.Forms.GroupBox();
            this.cmdAplicarFiltro = new System.Windows.Forms.Button();
            this.cmdEliminarFiltro = new System.Windows.Forms.Button();
            this.lblFDescTarea = new System.Windows.Forms.Label();
            this.txtFDescTarea = new System.Windows.Forms.TextBox();
            this.cmbFAplicaciones = new System.Windows.Forms.ComboBox();
            this.lblFAplicaciones = new System.Windows.Forms.Label();
            this.lblFIdTarea = new System.Windows.Forms.Label();
            this.txtFIdTarea = new System.Windows.Forms.TextBox();
            this.lblFiltroAplicado = new System.Windows.Forms.Label();
            this.grdTareas = new System.Windows.Forms.DataGridView();
            this.lblObservaciones = new System.Windows.Forms.Label();
            this.txtObservaciones = new System.Windows.Forms.TextBox();
            this.fraOperaciones = new System.Windows.Forms.GroupBox();
            this.txtHorasAnalisis = new System.Windows.Forms.MaskedTextBox();
            this.txtHorasProg = new System.Windows.Forms.MaskedTextBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.txtTitulo = new System.Windows.Forms.TextBox();
            this.lblTotalConsumido = new System.Windows.Forms.Label();
            this.txtTotalConsumido = new System.Windows.Forms.TextBox();
            this.lblHorasProg = new System.Windows.Forms.Label();
            this.lblHorasAnalisis = new System.Windows.Forms.Label();
            this.cmdFechaEstado = new System.Windows.Forms.Button();
            this.lblFecha = new System.Windows.Forms.Label();
            this.mskFecha = new System.Windows.Forms.MaskedTextBox();
            this.lblDescTarea = new System.Windows.Forms.Label();
            this.txtDescTarea = new System.Windows.Forms.TextBox();
            this.cmbAplicaciones = new System.Windows.Forms.ComboBox();
            this.lblAplicacion = new System.Windows.Forms.Label();
            this.lblIdTarea = new System.Windows.Forms.Label();
            this.txtIdTarea = new System.Windows.Forms.TextBox();
            this.fraEstados = new System.Windows.Forms.GroupBox();
            this.cmdBorrar = new System.Windows.Forms.Button();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.grdEstados = new System.Windows.Forms.DataGridView();
            this.cmdFecha = new System.Windows.Forms.Button();
            this.lblFechaEstado = new System.Windows.Forms.Label();
            this.mskFechaEstado = new System.Windows.Forms.MaskedTextBox();
            this.cmbEstado = new System.Windows.Forms.ComboBox();
            this.lblCambiarEstado = new System.Windows.Forms.Label();
            this.lblEstadoActual = new System.Windows.Forms.Label();
            this.txtEstadoActual = new System.Windows.Forms.TextBox();
            this.fraBotones.SuspendLayout();
            this.fraTareas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTareas)).BeginInit();
            this.fraOperaciones.SuspendLayout();
            this.fraEstados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstados)).BeginInit();
            this.SuspendLayout();
            // 
            // fraBotones
            // 
            this.fraBotones.Controls.Add(this.cmdEstado);
            this.fraBotones.Controls.Add(this.cmdCancelar);
            this.fraBotones.Controls.Add(this.cmdModificar);
            this.fraBotones.Controls.Add(this.cmdNuevo);
            this.fraBotones.Controls.Add(this.cmdGrabar);
            this.fraBotones.Controls.Add(this.cmdAyuda);
            this.fraBotones.Controls.Add(this.cmdEliminar);
            this.fraBotones.Controls.Add(this.cmdSalir);
            this.fraBotones.Location = new System.Drawing.Point(12, 644);
            this.fraBotones.Name = "fraBotones";
            this.fraBotones.Size = new System.Drawing.Size(968, 53);
            this.fraBotones.TabIndex = 25;
            this.fraBotones.TabStop = false;
            // 
            // cmdEstado
            // 
            this.cmdEstado.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEstado.Image = global::Duty.Properties.Resources.Estado;
            this.cmdEstado.Location = new System.Drawing.Point(643, 12);
            this.cmdEstado.Name = "cmdEstado";
            this.cmdEstado.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdEstado.Size = new System.Drawing.Size(99, 35);
            this.cmdEstado.TabIndex = 31;
            this.cmdEstado.Text = "Es&tado";
            this.cmdEstado.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEstado.UseVisualStyleBackColor = true;
            this.cmdEstado.Click += new System.EventHandler(this.cmdEstado_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.Image = global::Duty.Properties.Resources.Cancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(331, 12);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdCancelar.Size = new System.Drawing.Size(99, 35);
            this.cmdCancelar.TabIndex = 29;
            this.cmdCancelar.Text = "&Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdModificar
            // 
            this.cmdModificar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdModificar.Image = global::Duty.Properties.Resources.Modify;
            this.cmdModificar.Location = new System.Drawing.Point(120, 12);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdModificar.Size = new System.Drawing.Size(99, 35);
            this.cmdModificar.TabIndex = 27;
            this.cmdModificar.Text = "&Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Enabled = false;
            this.cmdNuevo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNuevo.Image = global::Duty.Properties.Resources.Nuevo1;
            this.cmdNuevo.Location = new System.Drawing.Point(15, 12);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdNuevo.Size = new System.Drawing.Size(99, 35);
            this.cmdNuevo.TabIndex = 26;
            this.cmdNuevo.Text = "&Nuevo";
            this.cmdNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNuevo.UseVisualStyleBackColor = true;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdGrabar
            // 
            this.cmdGrabar.Enabled = false;
            this.cmdGrabar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGrabar.Image = global::Duty.Properties.Resources.grabar;
            this.cmdGrabar.Location = new System.Drawing.Point(226, 12);
            this.cmdGrabar.Name = "cmdGrabar";
            this.cmdGrabar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdGrabar.Size = new System.Drawing.Size(99, 35);
            this.cmdGrabar.TabIndex = 28;
            this.cmdGrabar.Text = "&Grabar";
            this.cmdGrabar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGrabar.UseVisualStyleBackColor = true;
            this.cmdGrabar.Click += new System.EventHandler(this.cmdGrabar_Click);
            // 
            // cmdAyuda
            // 
            this.cmdAyuda.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAyuda.Image = global::Duty.Properties.Resources.Help1;
            this.cmdAyuda.Location = new System.Drawing.Point(748, 12);
            this.cmdAyuda.Name = "cmdAyuda";
            this.cmdAyuda.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdAyuda.Size = new System.Drawing.Size(99, 35);
            this.cmdAyuda.TabIndex = 32;
            this.cmdAyuda.Text = "A&yuda";
            this.cmdAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAyuda.UseVisualStyleBackColor = true;
            this.cmdAyuda.Click += new System.EventHandler(this.cmdAyuda_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Enabled = false;
            this.cmdEliminar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEliminar.Image = global::Duty.Properties.Resources.Eliminar1;
            this.cmdEliminar.Location = new System.Drawing.Point(436, 12);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdEliminar.Size = new System.Drawing.Size(99, 35);
            this.cmdEliminar.TabIndex = 30;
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
            this.cmdSalir.TabIndex = 33;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // fraTareas
            // 
            this.fraTareas.Controls.Add(this.cmdAplicarFiltro);
            this.fraTareas.Controls.Add(this.cmdEliminarFiltro);
            this.fraTareas.Controls.Add(this.lblFDescTarea);
            this.fraTareas.Controls.Add(this.txtFDescTarea);
            this.fraTareas.Controls.Add(this.cmbFAplicaciones);
            this.fraTareas.Controls.Add(this.lblFAplicaciones);
            this.fraTareas.Controls.Add(this.lblFIdTarea);
            this.fraTareas.Controls.Add(this.txtFIdTarea);
            this.fraTareas.Controls.Add(this.lblFiltroAplicado);
            this.fraTareas.Controls.Add(this.grdTareas);
            this.fraTareas.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraTareas.Location = new System.Drawing.Point(12, 5);
            this.fraTareas.Name = "fraTareas";
            this.fraTareas.Size = new System.Drawing.Size(968, 420);
            this.fraTareas.TabIndex = 0;
            this.fraTareas.TabStop = false;
            this.fraTareas.Text = " Tareas ";
            // 
            // cmdAplicarFiltro
            // 
            this.cmdAplicarFiltro.Enabled = false;
            this.cmdAplicarFiltro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAplicarFiltro.Image = global::Duty.Properties.Resources.Filtro;
            this.cmdAplicarFiltro.Location = new System.Drawing.Point(712, 375);
            this.cmdAplicarFiltro.Name = "cmdAplicarFiltro";
            this.cmdAplicarFiltro.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdAplicarFiltro.Size = new System.Drawing.Size(117, 31);
            this.cmdAplicarFiltro.TabIndex = 5;
            this.cmdAplicarFiltro.Text = "A&plicar Filtro";
            this.cmdAplicarFiltro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAplicarFiltro.UseVisualStyleBackColor = true;
            this.cmdAplicarFiltro.Click += new System.EventHandler(this.cmdAplicarFiltro_Click);
            // 
            // cmdEliminarFiltro
            // 
            this.cmdEliminarFiltro.Enabled = false;
            this.cmdEliminarFiltro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEliminarFiltro.Image = global::Duty.Properties.Resources.Eliminar1;
            this.cmdEliminarFiltro.Location = new System.Drawing.Point(835, 375);
            this.cmdEliminarFiltro.Name = "cmdEliminarFiltro";
            this.cmdEliminarFiltro.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdEliminarFiltro.Size = new System.Drawing.Size(117, 31);
            this.cmdEliminarFiltro.TabIndex = 6;
            this.cmdEliminarFiltro.Text = "E&liminar Filtro";
            this.cmdEliminarFiltro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminarFiltro.UseVisualStyleBackColor = true;
            this.cmdEliminarFiltro.Click += new System.EventHandler(this.cmdEliminarFiltro_Click);
            // 
            // lblFDescTarea
            // 
            this.lblFDescTarea.AutoSize = true;
            this.lblFDescTarea.Location = new System.Drawing.Point(626, 351);
            this.lblFDescTarea.Name = "lblFDescTarea";
            this.lblFDescTarea.Size = new System.Drawing.Size(73, 15);
            this.lblFDescTarea.TabIndex = 23;
            this.lblFDescTarea.Text = "Descripción";
            // 
            // txtFDescTarea
            // 
            this.txtFDescTarea.Location = new System.Drawing.Point(712, 348);
            this.txtFDescTarea.MaxLength = 50;
            this.txtFDescTarea.Name = "txtFDescTarea";
            this.txtFDescTarea.Size = new System.Drawing.Size(240, 21);
            this.txtFDescTarea.TabIndex = 4;
            this.txtFDescTarea.TextChanged += new System.EventHandler(this.txtFDescTarea_TextChanged);
            // 
            // cmbFAplicaciones
            // 
            this.cmbFAplicaciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFAplicaciones.FormattingEnabled = true;
            this.cmbFAplicaciones.Location = new System.Drawing.Point(712, 319);
            this.cmbFAplicaciones.Name = "cmbFAplicaciones";
            this.cmbFAplicaciones.Size = new System.Drawing.Size(240, 23);
            this.cmbFAplicaciones.TabIndex = 3;
            this.cmbFAplicaciones.SelectedIndexChanged += new System.EventHandler(this.cmbFAplicaciones_SelectedIndexChanged);
            // 
            // lblFAplicaciones
            // 
            this.lblFAplicaciones.AutoSize = true;
            this.lblFAplicaciones.Location = new System.Drawing.Point(626, 322);
            this.lblFAplicaciones.Name = "lblFAplicaciones";
            this.lblFAplicaciones.Size = new System.Drawing.Size(63, 15);
            this.lblFAplicaciones.TabIndex = 22;
            this.lblFAplicaciones.Text = "Aplicación";
            // 
            // lblFIdTarea
            // 
            this.lblFIdTarea.AutoSize = true;
            this.lblFIdTarea.Location = new System.Drawing.Point(626, 295);
            this.lblFIdTarea.Name = "lblFIdTarea";
            this.lblFIdTarea.Size = new System.Drawing.Size(51, 15);
            this.lblFIdTarea.TabIndex = 17;
            this.lblFIdTarea.Text = "Id Tarea";
            // 
            // txtFIdTarea
            // 
            this.txtFIdTarea.Location = new System.Drawing.Point(712, 292);
            this.txtFIdTarea.MaxLength = 20;
            this.txtFIdTarea.Name = "txtFIdTarea";
            this.txtFIdTarea.Size = new System.Drawing.Size(240, 21);
            this.txtFIdTarea.TabIndex = 2;
            this.txtFIdTarea.TextChanged += new System.EventHandler(this.txtFIdTarea_TextChanged);
            // 
            // lblFiltroAplicado
            // 
            this.lblFiltroAplicado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiltroAplicado.ForeColor = System.Drawing.Color.Red;
            this.lblFiltroAplicado.Location = new System.Drawing.Point(91, 13);
            this.lblFiltroAplicado.Name = "lblFiltroAplicado";
            this.lblFiltroAplicado.Size = new System.Drawing.Size(866, 14);
            this.lblFiltroAplicado.TabIndex = 4;
            this.lblFiltroAplicado.Text = "Filtro Aplicado";
            this.lblFiltroAplicado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblFiltroAplicado.Visible = false;
            // 
            // grdTareas
            // 
            this.grdTareas.AllowUserToAddRows = false;
            this.grdTareas.AllowUserToDeleteRows = false;
            this.grdTareas.AllowUserToResizeColumns = false;
            this.grdTareas.AllowUserToResizeRows = false;
            this.grdTareas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTareas.Location = new System.Drawing.Point(15, 30);
            this.grdTareas.MultiSelect = false;
            this.grdTareas.Name = "grdTareas";
            this.grdTareas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdTareas.Size = new System.Drawing.Size(937, 256);
            this.grdTareas.TabIndex = 1;
            this.grdTareas.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTareas_CellClick);
            this.grdTareas.SelectionChanged += new System.EventHandler(this.grdTareas_SelectionChanged);
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Location = new System.Drawing.Point(18, 116);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new System.Drawing.Size(90, 15);
            this.lblObservaciones.TabIndex = 27;
            this.lblObservaciones.Text = "Observaciones";
            // 
            // txtObservaciones
            // 
            this.txtObservaciones.Location = new System.Drawing.Point(121, 113);
            this.txtObservaciones.MaxLength = 255;
            this.txtObservaciones.Multiline = true;
            this.txtObservaciones.Name = "txtObservaciones";
            this.txtObservaciones.Size = new System.Drawing.Size(109, 77);
            this.txtObservaciones.TabIndex = 21;
            this.txtObservaciones.TextChanged += new System.EventHandler(this.txtObservaciones_TextChanged);
            // 
            // fraOperaciones
            // 
            this.fraOperaciones.Controls.Add(this.txtHorasAnalisis);
            this.fraOperaciones.Controls.Add(this.txtHorasProg);
            this.fraOperaciones.Controls.Add(this.lblTitulo);
            this.fraOperaciones.Controls.Add(this.txtTitulo);
            this.fraOperaciones.Controls.Add(this.lblTotalConsumido);
            this.fraOperaciones.Controls.Add(this.txtTotalConsumido);
            this.fraOperaciones.Controls.Add(this.lblHorasProg);
            this.fraOperaciones.Controls.Add(this.lblHorasAnalisis);
            this.fraOperaciones.Controls.Add(this.cmdFechaEstado);
            this.fraOperaciones.Controls.Add(this.lblFecha);
            this.fraOperaciones.Controls.Add(this.mskFecha);
            this.fraOperaciones.Controls.Add(this.lblDescTarea);
            this.fraOperaciones.Controls.Add(this.txtDescTarea);
            this.fraOperaciones.Controls.Add(this.cmbAplicaciones);
            this.fraOperaciones.Controls.Add(this.lblAplicacion);
            this.fraOperaciones.Controls.Add(this.lblIdTarea);
            this.fraOperaciones.Controls.Add(this.txtIdTarea);
            this.fraOperaciones.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraOperaciones.Location = new System.Drawing.Point(12, 431);
            this.fraOperaciones.Name = "fraOperaciones";
            this.fraOperaciones.Size = new System.Drawing.Size(519, 207);
            this.fraOperaciones.TabIndex = 7;
            this.fraOperaciones.TabStop = false;
            this.fraOperaciones.Text = " Alta y Modificación de Datos ";
            // 
            // txtHorasAnalisis
            // 
            this.txtHorasAnalisis.Location = new System.Drawing.Point(244, 180);
            this.txtHorasAnalisis.Mask = "0000:00";
            this.txtHorasAnalisis.Name = "txtHorasAnalisis";
            this.txtHorasAnalisis.Size = new System.Drawing.Size(58, 21);
            this.txtHorasAnalisis.TabIndex = 15;
            this.txtHorasAnalisis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHorasAnalisis.ValidatingType = typeof(System.DateTime);
            this.txtHorasAnalisis.TextChanged += new System.EventHandler(this.txtHorasAnalisis_TextChanged);
            // 
            // txtHorasProg
            // 
            this.txtHorasProg.Location = new System.Drawing.Point(91, 180);
            this.txtHorasProg.Mask = "0000:00";
            this.txtHorasProg.Name = "txtHorasProg";
            this.txtHorasProg.Size = new System.Drawing.Size(54, 21);
            this.txtHorasProg.TabIndex = 14;
            this.txtHorasProg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHorasProg.ValidatingType = typeof(System.DateTime);
            this.txtHorasProg.TextChanged += new System.EventHandler(this.txtHorasProg_TextChanged);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.Location = new System.Drawing.Point(265, 63);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(37, 15);
            this.lblTitulo.TabIndex = 44;
            this.lblTitulo.Text = "Título";
            // 
            // txtTitulo
            // 
            this.txtTitulo.Location = new System.Drawing.Point(308, 60);
            this.txtTitulo.MaxLength = 200;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(182, 21);
            this.txtTitulo.TabIndex = 12;
            this.txtTitulo.TextChanged += new System.EventHandler(this.txtTitulo_TextChanged);
            // 
            // lblTotalConsumido
            // 
            this.lblTotalConsumido.AutoSize = true;
            this.lblTotalConsumido.Location = new System.Drawing.Point(328, 183);
            this.lblTotalConsumido.Name = "lblTotalConsumido";
            this.lblTotalConsumido.Size = new System.Drawing.Size(101, 15);
            this.lblTotalConsumido.TabIndex = 42;
            this.lblTotalConsumido.Text = "Total Consumido";
            // 
            // txtTotalConsumido
            // 
            this.txtTotalConsumido.ForeColor = System.Drawing.Color.Red;
            this.txtTotalConsumido.Location = new System.Drawing.Point(436, 180);
            this.txtTotalConsumido.MaxLength = 20;
            this.txtTotalConsumido.Name = "txtTotalConsumido";
            this.txtTotalConsumido.Size = new System.Drawing.Size(54, 21);
            this.txtTotalConsumido.TabIndex = 16;
            this.txtTotalConsumido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblHorasProg
            // 
            this.lblHorasProg.AutoSize = true;
            this.lblHorasProg.Location = new System.Drawing.Point(12, 183);
            this.lblHorasProg.Name = "lblHorasProg";
            this.lblHorasProg.Size = new System.Drawing.Size(73, 15);
            this.lblHorasProg.TabIndex = 40;
            this.lblHorasProg.Text = "Horas Prog.";
            // 
            // lblHorasAnalisis
            // 
            this.lblHorasAnalisis.AutoSize = true;
            this.lblHorasAnalisis.Location = new System.Drawing.Point(151, 183);
            this.lblHorasAnalisis.Name = "lblHorasAnalisis";
            this.lblHorasAnalisis.Size = new System.Drawing.Size(87, 15);
            this.lblHorasAnalisis.TabIndex = 38;
            this.lblHorasAnalisis.Text = "Horas Análisis";
            // 
            // cmdFechaEstado
            // 
            this.cmdFechaEstado.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechaEstado.Image")));
            this.cmdFechaEstado.Location = new System.Drawing.Point(460, 29);
            this.cmdFechaEstado.Name = "cmdFechaEstado";
            this.cmdFechaEstado.Size = new System.Drawing.Size(30, 25);
            this.cmdFechaEstado.TabIndex = 10;
            this.cmdFechaEstado.UseVisualStyleBackColor = true;
            this.cmdFechaEstado.Click += new System.EventHandler(this.cmdFechaEstado_Click);
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFecha.Location = new System.Drawing.Point(297, 34);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(80, 15);
            this.lblFecha.TabIndex = 36;
            this.lblFecha.Text = "Fecha de Alta";
            // 
            // mskFecha
            // 
            this.mskFecha.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskFecha.Location = new System.Drawing.Point(384, 31);
            this.mskFecha.Mask = "00/00/0000";
            this.mskFecha.Name = "mskFecha";
            this.mskFecha.Size = new System.Drawing.Size(70, 21);
            this.mskFecha.TabIndex = 9;
            this.mskFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskFecha.ValidatingType = typeof(System.DateTime);
            // 
            // lblDescTarea
            // 
            this.lblDescTarea.AutoSize = true;
            this.lblDescTarea.Location = new System.Drawing.Point(12, 87);
            this.lblDescTarea.Name = "lblDescTarea";
            this.lblDescTarea.Size = new System.Drawing.Size(73, 15);
            this.lblDescTarea.TabIndex = 7;
            this.lblDescTarea.Text = "Descripción";
            // 
            // txtDescTarea
            // 
            this.txtDescTarea.Location = new System.Drawing.Point(91, 87);
            this.txtDescTarea.Multiline = true;
            this.txtDescTarea.Name = "txtDescTarea";
            this.txtDescTarea.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescTarea.Size = new System.Drawing.Size(399, 87);
            this.txtDescTarea.TabIndex = 13;
            this.txtDescTarea.TextChanged += new System.EventHandler(this.txtDescTarea_TextChanged);
            // 
            // cmbAplicaciones
            // 
            this.cmbAplicaciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAplicaciones.FormattingEnabled = true;
            this.cmbAplicaciones.Location = new System.Drawing.Point(91, 58);
            this.cmbAplicaciones.Name = "cmbAplicaciones";
            this.cmbAplicaciones.Size = new System.Drawing.Size(168, 23);
            this.cmbAplicaciones.TabIndex = 11;
            this.cmbAplicaciones.SelectedIndexChanged += new System.EventHandler(this.cmbAplicaciones_SelectedIndexChanged);
            // 
            // lblAplicacion
            // 
            this.lblAplicacion.AutoSize = true;
            this.lblAplicacion.Location = new System.Drawing.Point(12, 61);
            this.lblAplicacion.Name = "lblAplicacion";
            this.lblAplicacion.Size = new System.Drawing.Size(63, 15);
            this.lblAplicacion.TabIndex = 5;
            this.lblAplicacion.Text = "Aplicación";
            // 
            // lblIdTarea
            // 
            this.lblIdTarea.AutoSize = true;
            this.lblIdTarea.Location = new System.Drawing.Point(12, 34);
            this.lblIdTarea.Name = "lblIdTarea";
            this.lblIdTarea.Size = new System.Drawing.Size(51, 15);
            this.lblIdTarea.TabIndex = 1;
            this.lblIdTarea.Text = "Id Tarea";
            // 
            // txtIdTarea
            // 
            this.txtIdTarea.Location = new System.Drawing.Point(91, 31);
            this.txtIdTarea.MaxLength = 20;
            this.txtIdTarea.Name = "txtIdTarea";
            this.txtIdTarea.Size = new System.Drawing.Size(188, 21);
            this.txtIdTarea.TabIndex = 8;
            this.txtIdTarea.TextChanged += new System.EventHandler(this.txtIdTarea_TextChanged);
            // 
            // fraEstados
            // 
            this.fraEstados.Controls.Add(this.cmdBorrar);
            this.fraEstados.Controls.Add(this.cmdAgregar);
            this.fraEstados.Controls.Add(this.grdEstados);
            this.fraEstados.Controls.Add(this.lblObservaciones);
            this.fraEstados.Controls.Add(this.cmdFecha);
            this.fraEstados.Controls.Add(this.txtObservaciones);
            this.fraEstados.Controls.Add(this.lblFechaEstado);
            this.fraEstados.Controls.Add(this.mskFechaEstado);
            this.fraEstados.Controls.Add(this.cmbEstado);
            this.fraEstados.Controls.Add(this.lblCambiarEstado);
            this.fraEstados.Controls.Add(this.lblEstadoActual);
            this.fraEstados.Controls.Add(this.txtEstadoActual);
            this.fraEstados.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraEstados.Location = new System.Drawing.Point(549, 431);
            this.fraEstados.Name = "fraEstados";
            this.fraEstados.Size = new System.Drawing.Size(431, 207);
            this.fraEstados.TabIndex = 17;
            this.fraEstados.TabStop = false;
            this.fraEstados.Text = " Estado de la Tarea ";
            // 
            // cmdBorrar
            // 
            this.cmdBorrar.Enabled = false;
            this.cmdBorrar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBorrar.Image = global::Duty.Properties.Resources.Eliminar1;
            this.cmdBorrar.Location = new System.Drawing.Point(330, 165);
            this.cmdBorrar.Name = "cmdBorrar";
            this.cmdBorrar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdBorrar.Size = new System.Drawing.Size(85, 25);
            this.cmdBorrar.TabIndex = 24;
            this.cmdBorrar.Text = "&Borrar";
            this.cmdBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBorrar.UseVisualStyleBackColor = true;
            this.cmdBorrar.Click += new System.EventHandler(this.cmdBorrar_Click);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Enabled = false;
            this.cmdAgregar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAgregar.Image = global::Duty.Properties.Resources.Anadir;
            this.cmdAgregar.Location = new System.Drawing.Point(239, 165);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdAgregar.Size = new System.Drawing.Size(85, 25);
            this.cmdAgregar.TabIndex = 23;
            this.cmdAgregar.Text = "&Añadir";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // grdEstados
            // 
            this.grdEstados.AllowUserToAddRows = false;
            this.grdEstados.AllowUserToDeleteRows = false;
            this.grdEstados.AllowUserToResizeColumns = false;
            this.grdEstados.AllowUserToResizeRows = false;
            this.grdEstados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdEstados.Location = new System.Drawing.Point(239, 31);
            this.grdEstados.Name = "grdEstados";
            this.grdEstados.RowHeadersWidth = 25;
            this.grdEstados.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdEstados.Size = new System.Drawing.Size(176, 128);
            this.grdEstados.TabIndex = 22;
            // 
            // cmdFecha
            // 
            this.cmdFecha.Enabled = false;
            this.cmdFecha.Image = ((System.Drawing.Image)(resources.GetObject("cmdFecha.Image")));
            this.cmdFecha.Location = new System.Drawing.Point(200, 82);
            this.cmdFecha.Name = "cmdFecha";
            this.cmdFecha.Size = new System.Drawing.Size(30, 25);
            this.cmdFecha.TabIndex = 20;
            this.cmdFecha.UseVisualStyleBackColor = true;
            this.cmdFecha.Click += new System.EventHandler(this.cmdFecha_Click);
            // 
            // lblFechaEstado
            // 
            this.lblFechaEstado.AutoSize = true;
            this.lblFechaEstado.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaEstado.Location = new System.Drawing.Point(18, 87);
            this.lblFechaEstado.Name = "lblFechaEstado";
            this.lblFechaEstado.Size = new System.Drawing.Size(83, 15);
            this.lblFechaEstado.TabIndex = 33;
            this.lblFechaEstado.Text = "Fecha Estado";
            // 
            // mskFechaEstado
            // 
            this.mskFechaEstado.Enabled = false;
            this.mskFechaEstado.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskFechaEstado.Location = new System.Drawing.Point(121, 84);
            this.mskFechaEstado.Mask = "00/00/0000";
            this.mskFechaEstado.Name = "mskFechaEstado";
            this.mskFechaEstado.Size = new System.Drawing.Size(73, 21);
            this.mskFechaEstado.TabIndex = 19;
            this.mskFechaEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskFechaEstado.ValidatingType = typeof(System.DateTime);
            this.mskFechaEstado.TextChanged += new System.EventHandler(this.mskFechaEstado_TextChanged);
            // 
            // cmbEstado
            // 
            this.cmbEstado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEstado.Enabled = false;
            this.cmbEstado.FormattingEnabled = true;
            this.cmbEstado.Location = new System.Drawing.Point(121, 55);
            this.cmbEstado.Name = "cmbEstado";
            this.cmbEstado.Size = new System.Drawing.Size(109, 23);
            this.cmbEstado.TabIndex = 18;
            this.cmbEstado.SelectedIndexChanged += new System.EventHandler(this.cmbEstado_SelectedIndexChanged);
            // 
            // lblCambiarEstado
            // 
            this.lblCambiarEstado.AutoSize = true;
            this.lblCambiarEstado.Location = new System.Drawing.Point(18, 61);
            this.lblCambiarEstado.Name = "lblCambiarEstado";
            this.lblCambiarEstado.Size = new System.Drawing.Size(97, 15);
            this.lblCambiarEstado.TabIndex = 24;
            this.lblCambiarEstado.Text = "Cambiar Estado";
            // 
            // lblEstadoActual
            // 
            this.lblEstadoActual.AutoSize = true;
            this.lblEstadoActual.Location = new System.Drawing.Point(18, 35);
            this.lblEstadoActual.Name = "lblEstadoActual";
            this.lblEstadoActual.Size = new System.Drawing.Size(81, 15);
            this.lblEstadoActual.TabIndex = 7;
            this.lblEstadoActual.Text = "Estado Actual";
            // 
            // txtEstadoActual
            // 
            this.txtEstadoActual.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEstadoActual.ForeColor = System.Drawing.Color.Red;
            this.txtEstadoActual.Location = new System.Drawing.Point(120, 31);
            this.txtEstadoActual.MaxLength = 30;
            this.txtEstadoActual.Name = "txtEstadoActual";
            this.txtEstadoActual.ReadOnly = true;
            this.txtEstadoActual.Size = new System.Drawing.Size(110, 21);
            this.txtEstadoActual.TabIndex = 9;
            // 
            // frmGestionTareas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 707);
            this.Controls.Add(this.fraEstados);
            this.Controls.Add(this.fraOperaciones);
            this.Controls.Add(this.fraTareas);
            this.Controls.Add(this.fraBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGestionTareas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gestión de Tareas";
            this.Load += new System.EventHandler(this.frmGestionTareas_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGestionTareas_FormClosing);
            this.fraBotones.ResumeLayout(false);
            this.fraTareas.ResumeLayout(false);
            this.fraTareas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTareas)).EndInit();
            this.fraOperaciones.ResumeLayout(false);
            this.fraOperaciones.PerformLayout();
            this.fraEstados.ResumeLayout(false);
            this.fraEstados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstados)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox fraBotones;
        public System.Windows.Forms.Button cmdAyuda;
        public System.Windows.Forms.Button cmdEliminar;
        public System.Windows.Forms.Button cmdSalir;
        public System.Windows.Forms.GroupBox fraTareas;
        private System.Windows.Forms.DataGridView grdTareas;
        public System.Windows.Forms.GroupBox fraOperaciones;
        private System.Windows.Forms.Label lblIdTarea;
        private System.Windows.Forms.TextBox txtIdTarea;
        private System.Windows.Forms.Label lblFiltroAplicado;
        private System.Windows.Forms.Label lblObservaciones;
        private System.Windows.Forms.TextBox txtObservaciones;
        public System.Windows.Forms.Button cmdNuevo;
        public System.Windows.Forms.Button cmdGrabar;
        private System.Windows.Forms.Label lblFDescTarea;
        private System.Windows.Forms.TextBox txtFDescTarea;
        private System.Windows.Forms.ComboBox cmbFAplicaciones;
        private System.Windows.Forms.Label lblFAplicaciones;
        private System.Windows.Forms.Label lblFIdTarea;
        private System.Windows.Forms.TextBox txtFIdTarea;
        public System.Windows.Forms.Button cmdAplicarFiltro;
        public System.Windows.Forms.Button cmdEliminarFiltro;
        private System.Windows.Forms.ComboBox cmbAplicaciones;
        private System.Windows.Forms.Label lblAplicacion;
        private System.Windows.Forms.Button cmdFechaEstado;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.MaskedTextBox mskFecha;
        private System.Windows.Forms.Label lblDescTarea;
        private System.Windows.Forms.TextBox txtDescTarea;
        private System.Windows.Forms.GroupBox fraEstados;
        private System.Windows.Forms.Label lblEstadoActual;
        private System.Windows.Forms.TextBox txtEstadoActual;
        public System.Windows.Forms.Button cmdModificar;
        public System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdFecha;
        private System.Windows.Forms.Label lblFechaEstado;
        private System.Windows.Forms.MaskedTextBox mskFechaEstado;
        private System.Windows.Forms.ComboBox cmbEstado;
        private System.Windows.Forms.Label lblCambiarEstado;
        public System.Windows.Forms.Button cmdEstado;
        private System.Windows.Forms.DataGridView grdEstados;
        public System.Windows.Forms.Button cmdBorrar;
        public System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Label lblHorasAnalisis;
        private System.Windows.Forms.Label lblHorasProg;
        private System.Windows.Forms.Label lblTotalConsumido;
        private System.Windows.Forms.TextBox txtTotalConsumido;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.TextBox txtTitulo;
        private System.Windows.Forms.MaskedTextBox txtHorasProg;
        private System.Windows.Forms.MaskedTextBox txtHorasAnalisis;
    }
}
