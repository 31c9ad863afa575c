using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace Duty
{
    partial class frmIntroducirDatos : Form
    {
        //Form reemplaza a Dispose para limpiar la lista de componentes.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
        //Puede modificarse utilizando el Diseñador de Windows Forms.
        //No lo modifique con el editor de código.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIntroducirDatos));
            this.fraBotones = new System.Windows.Forms.GroupBox();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdNuevo = new System.Windows.Forms.Button();
            this.cmdPresencia = new System.Windows.Forms.Button();
            this.cmdAyuda = new System.Windows.Forms.Button();
            this.cmdGrabar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.fraGeneral = new System.Windows.Forms.GroupBox();
            this.cmdAnalisis = new System.Windows.Forms.Button();
            this.cmdCrearTarea = new System.Windows.Forms.Button();
            this.objApuntes = new System.Windows.Forms.RichTextBox();
            this.cmdCerrarTarea = new System.Windows.Forms.Button();
            this.fraIntroducirDatos = new System.Windows.Forms.GroupBox();
            this.lblTotalConsumido = new System.Windows.Forms.Label();
            this.txtTotalConsumido = new System.Windows.Forms.TextBox();
            this.objDescTarea = new System.Windows.Forms.TextBox();
            this.objDescripcion = new System.Windows.Forms.TextBox();
            this.lblTiempo = new System.Windows.Forms.Label();
            this.mskTiempo = new System.Windows.Forms.MaskedTextBox();
            this.cmbTarea = new System.Windows.Forms.ComboBox();
            this.lblTareaDatos = new System.Windows.Forms.Label();
            this.cmbTipoApunte = new System.Windows.Forms.ComboBox();
            this.lblTipoApunte = new System.Windows.Forms.Label();
            this.fraPresencia = new System.Windows.Forms.GroupBox();
            this.cmdNow = new System.Windows.Forms.Button();
            this.txtDescHoras = new System.Windows.Forms.TextBox();
            this.lblHDescripcion = new System.Windows.Forms.Label();
            this.lblTipoFichaje = new System.Windows.Forms.Label();
            this.cmbTipoFichaje = new System.Windows.Forms.ComboBox();
            this.cmdHBorrar = new System.Windows.Forms.Button();
            this.cmdHAnadir = new System.Windows.Forms.Button();
            this.lblHoraFichaje = new System.Windows.Forms.Label();
            this.mskHoraFichaje = new System.Windows.Forms.MaskedTextBox();
            this.grdFichajes = new System.Windows.Forms.DataGridView();
            this.fraDia = new System.Windows.Forms.GroupBox();
            this.lblDia = new System.Windows.Forms.Label();
            this.fraInformacion = new System.Windows.Forms.GroupBox();
            this.lblCalificacion = new System.Windows.Forms.Label();
            this.lblMaximo = new System.Windows.Forms.Label();
            this.lblResultado = new System.Windows.Forms.Label();
            this.lblDiferencia2 = new System.Windows.Forms.Label();
            this.lblDiferencia = new System.Windows.Forms.Label();
            this.lblEstimada2 = new System.Windows.Forms.Label();
            this.lblEstimada = new System.Windows.Forms.Label();
            this.lblHorasJ2 = new System.Windows.Forms.Label();
            this.lblHorasJ = new System.Windows.Forms.Label();
            this.lblJornada = new System.Windows.Forms.Label();
            this.lblColorJornada = new System.Windows.Forms.Label();
            this.lblDescJornada = new System.Windows.Forms.Label();
            this.lblTiempoConsum = new System.Windows.Forms.Label();
            this.lblTiempoConsumido = new System.Windows.Forms.Label();
            this.lblTiempoImprodTar2 = new System.Windows.Forms.Label();
            this.lblTiempoImprodTar = new System.Windows.Forms.Label();
            this.lblTiempoImprod2 = new System.Windows.Forms.Label();
            this.lblTiempoImprod = new System.Windows.Forms.Label();
            this.lblTiempoDet = new System.Windows.Forms.Label();
            this.lblTiempoDeterminado = new System.Windows.Forms.Label();
            this.lblCantidadTiempo = new System.Windows.Forms.Label();
            this.lblTiempoTotal = new System.Windows.Forms.Label();
            this.cmdAvisos = new System.Windows.Forms.Button();
            this.fraBotones.SuspendLayout();
            this.fraGeneral.SuspendLayout();
            this.fraIntroducirDatos.SuspendLayout();
            this.fraPresencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFichajes)).BeginInit();
            this.fraDia.SuspendLayout();
            this.fraInformacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraBotones
            // 
            this.fraBotones.Controls.Add(this.cmdEliminar);
            this.fraBotones.Controls.Add(this.cmdCancelar);
            this.fraBotones.Controls.Add(this.cmdModificar);
            this.fraBotones.Controls.Add(this.cmdNuevo);
            this.fraBotones.Controls.Add(this.cmdPresencia);
            this.fraBotones.Controls.Add(this.cmdAyuda);
            this.fraBotones.Controls.Add(this.cmdGrabar);
            this.fraBotones.Controls.Add(this.cmdSalir);
            this.fraBotones.Location = new System.Drawing.Point(12, 644);
            this.fraBotones.Name = "fraBotones";
            this.fraBotones.Size = new System.Drawing.Size(968, 53);
            this.fraBotones.TabIndex = 18;
            this.fraBotones.TabStop = false;
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEliminar.Image = ((System.Drawing.Image)(Duty.Properties.Resources.Eliminar1));
            this.cmdEliminar.Location = new System.Drawing.Point(435, 12);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdEliminar.Size = new System.Drawing.Size(99, 35);
            this.cmdEliminar.TabIndex = 23;
            this.cmdEliminar.Text = "&Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCancelar.Image = global::Duty.Properties.Resources.Cancelar;
            this.cmdCancelar.Location = new System.Drawing.Point(330, 12);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.cmdCancelar.Size = new System.Drawing.Size(99, 35);
            this.cmdCancelar.TabIndex = 22;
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
            this.cmdModificar.TabIndex = 20;
            this.cmdModificar.Text = "&Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdNuevo
            // 
            this.cmdNuevo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNuevo.Image = ((System.Drawing.Image)(Duty.Properties.Resources.Seleccionar));
            this.cmdNuevo.Location = new System.Drawing.Point(15, 12);
            this.cmdNuevo.Name = "cmdNuevo";
            this.cmdNuevo.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdNuevo.Size = new System.Drawing.Size(99, 35);
            this.cmdNuevo.TabIndex = 19;
            this.cmdNuevo.Text = "&Abrir Día";
            this.cmdNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNuevo.UseVisualStyleBackColor = true;
            this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
            // 
            // cmdPresencia
            // 
            this.cmdPresencia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdPresencia.Image = global::Duty.Properties.Resources.Presencia1;
            this.cmdPresencia.Location = new System.Drawing.Point(643, 12);
            this.cmdPresencia.Name = "cmdPresencia";
            this.cmdPresencia.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdPresencia.Size = new System.Drawing.Size(99, 35);
            this.cmdPresencia.TabIndex = 24;
            this.cmdPresencia.Text = "&Presencia";
            this.cmdPresencia.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdPresencia.UseVisualStyleBackColor = true;
            this.cmdPresencia.Click += new System.EventHandler(this.cmdPresencia_Click);
            // 
            // cmdAyuda
            // 
            this.cmdAyuda.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAyuda.Image = global::Duty.Properties.Resources.Help1;
            this.cmdAyuda.Location = new System.Drawing.Point(748, 12);
            this.cmdAyuda.Name = "cmdAyuda";
            this.cmdAyuda.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdAyuda.Size = new System.Drawing.Size(99, 35);
            this.cmdAyuda.TabIndex = 25;
            this.cmdAyuda.Text = "A&yuda";
            this.cmdAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAyuda.UseVisualStyleBackColor = true;
            this.cmdAyuda.Click += new System.EventHandler(this.cmdAyuda_Click);
            // 
            // cmdGrabar
            // 
            this.cmdGrabar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdGrabar.Image = ((System.Drawing.Image)(Duty.Properties.Resources.grabar));
            this.cmdGrabar.Location = new System.Drawing.Point(225, 12);
            this.cmdGrabar.Name = "cmdGrabar";
            this.cmdGrabar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdGrabar.Size = new System.Drawing.Size(99, 35);
            this.cmdGrabar.TabIndex = 21;
            this.cmdGrabar.Text = "&Grabar";
            this.cmdGrabar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGrabar.UseVisualStyleBackColor = true;
            this.cmdGrabar.Click += new System.EventHandler(this.cmdGrabar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
            this.cmdSalir.Location = new System.Drawing.Point(853, 12);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdSalir.Size = new System.Drawing.Size(99, 35);
            this.cmdSalir.TabIndex = 26;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // fraGeneral
            // 
            this.fraGeneral.Controls.Add(this.cmdAvisos);
            this.fraGeneral.Controls.Add(this.cmdAnalisis);
            this.fraGeneral.Controls.Add(this.cmdCrearTarea);
            this.fraGeneral.Controls.Add(this.objApuntes);
            this.fraGeneral.Controls.Add(this.cmdCerrarTarea);
            this.fraGeneral.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraGeneral.Location = new System.Drawing.Point(12, 5);
            this.fraGeneral.Name = "fraGeneral";
            this.fraGeneral.Size = new System.Drawing.Size(639, 209);
            this.fraGeneral.TabIndex = 0;
            this.fraGeneral.TabStop = false;
            this.fraGeneral.Text = " Apuntes del Día ";
            // 
            // cmdAnalisis
            // 
            this.cmdAnalisis.Enabled = false;
            this.cmdAnalisis.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAnalisis.Image = global::Duty.Properties.Resources.Analisis;
            this.cmdAnalisis.Location = new System.Drawing.Point(253, 178);
            this.cmdAnalisis.Name = "cmdAnalisis";
            this.cmdAnalisis.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdAnalisis.Size = new System.Drawing.Size(119, 25);
            this.cmdAnalisis.TabIndex = 4;
            this.cmdAnalisis.Text = "Análisis";
            this.cmdAnalisis.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAnalisis.UseVisualStyleBackColor = true;
            this.cmdAnalisis.Click += new System.EventHandler(this.cmdAnalisis_Click);
            // 
            // cmdCrearTarea
            // 
            this.cmdCrearTarea.Enabled = false;
            this.cmdCrearTarea.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCrearTarea.Image = global::Duty.Properties.Resources.Anadir;
            this.cmdCrearTarea.Location = new System.Drawing.Point(378, 178);
            this.cmdCrearTarea.Name = "cmdCrearTarea";
            this.cmdCrearTarea.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdCrearTarea.Size = new System.Drawing.Size(119, 25);
            this.cmdCrearTarea.TabIndex = 2;
            this.cmdCrearTarea.Text = "Crear Tarea";
            this.cmdCrearTarea.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCrearTarea.UseVisualStyleBackColor = true;
            this.cmdCrearTarea.Click += new System.EventHandler(this.cmdCrearTarea_Click);
            // 
            // objApuntes
            // 
            this.objApuntes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.objApuntes.Location = new System.Drawing.Point(15, 20);
            this.objApuntes.Name = "objApuntes";
            this.objApuntes.ReadOnly = true;
            this.objApuntes.Size = new System.Drawing.Size(606, 152);
            this.objApuntes.TabIndex = 1;
            this.objApuntes.Text = "";
            // 
            // cmdCerrarTarea
            // 
            this.cmdCerrarTarea.Enabled = false;
            this.cmdCerrarTarea.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdCerrarTarea.Image = global::Duty.Properties.Resources.Cancelar;
            this.cmdCerrarTarea.Location = new System.Drawing.Point(503, 178);
            this.cmdCerrarTarea.Name = "cmdCerrarTarea";
            this.cmdCerrarTarea.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdCerrarTarea.Size = new System.Drawing.Size(119, 25);
            this.cmdCerrarTarea.TabIndex = 3;
            this.cmdCerrarTarea.Text = "Cerrar &Tarea";
            this.cmdCerrarTarea.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCerrarTarea.UseVisualStyleBackColor = true;
            this.cmdCerrarTarea.Click += new System.EventHandler(this.cmdCerrarTarea_Click);
            // 
            // fraIntroducirDatos
            // 
            this.fraIntroducirDatos.Controls.Add(this.lblTotalConsumido);
            this.fraIntroducirDatos.Controls.Add(this.txtTotalConsumido);
            this.fraIntroducirDatos.Controls.Add(this.objDescTarea);
            this.fraIntroducirDatos.Controls.Add(this.objDescripcion);
            this.fraIntroducirDatos.Controls.Add(this.lblTiempo);
            this.fraIntroducirDatos.Controls.Add(this.mskTiempo);
            this.fraIntroducirDatos.Controls.Add(this.cmbTarea);
            this.fraIntroducirDatos.Controls.Add(this.lblTareaDatos);
            this.fraIntroducirDatos.Controls.Add(this.cmbTipoApunte);
            this.fraIntroducirDatos.Controls.Add(this.lblTipoApunte);
            this.fraIntroducirDatos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraIntroducirDatos.Location = new System.Drawing.Point(12, 221);
            this.fraIntroducirDatos.Name = "fraIntroducirDatos";
            this.fraIntroducirDatos.Size = new System.Drawing.Size(639, 417);
            this.fraIntroducirDatos.TabIndex = 4;
            this.fraIntroducirDatos.TabStop = false;
            this.fraIntroducirDatos.Text = " Introducir Datos ";
            // 
            // lblTotalConsumido
            // 
            this.lblTotalConsumido.AutoSize = true;
            this.lblTotalConsumido.Location = new System.Drawing.Point(459, 390);
            this.lblTotalConsumido.Name = "lblTotalConsumido";
            this.lblTotalConsumido.Size = new System.Drawing.Size(101, 15);
            this.lblTotalConsumido.TabIndex = 56;
            this.lblTotalConsumido.Text = "Total Consumido";
            // 
            // txtTotalConsumido
            // 
            this.txtTotalConsumido.ForeColor = System.Drawing.Color.Red;
            this.txtTotalConsumido.Location = new System.Drawing.Point(567, 387);
            this.txtTotalConsumido.MaxLength = 20;
            this.txtTotalConsumido.Name = "txtTotalConsumido";
            this.txtTotalConsumido.ReadOnly = true;
            this.txtTotalConsumido.Size = new System.Drawing.Size(54, 21);
            this.txtTotalConsumido.TabIndex = 55;
            this.txtTotalConsumido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // objDescTarea
            // 
            this.objDescTarea.Location = new System.Drawing.Point(15, 24);
            this.objDescTarea.Multiline = true;
            this.objDescTarea.Name = "objDescTarea";
            this.objDescTarea.ReadOnly = true;
            this.objDescTarea.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.objDescTarea.Size = new System.Drawing.Size(606, 157);
            this.objDescTarea.TabIndex = 5;
            // 
            // objDescripcion
            // 
            this.objDescripcion.Enabled = false;
            this.objDescripcion.Location = new System.Drawing.Point(17, 216);
            this.objDescripcion.Multiline = true;
            this.objDescripcion.Name = "objDescripcion";
            this.objDescripcion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.objDescripcion.Size = new System.Drawing.Size(605, 164);
            this.objDescripcion.TabIndex = 9;
            this.objDescripcion.TextChanged += new System.EventHandler(this.objDescripcion_TextChanged);
            this.objDescripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.objDescripcion_KeyDown);
            // 
            // lblTiempo
            // 
            this.lblTiempo.AutoSize = true;
            this.lblTiempo.Location = new System.Drawing.Point(472, 192);
            this.lblTiempo.Name = "lblTiempo";
            this.lblTiempo.Size = new System.Drawing.Size(104, 15);
            this.lblTiempo.TabIndex = 54;
            this.lblTiempo.Text = "Tiempo Imputado";
            // 
            // mskTiempo
            // 
            this.mskTiempo.Location = new System.Drawing.Point(581, 189);
            this.mskTiempo.Mask = "00:00";
            this.mskTiempo.Name = "mskTiempo";
            this.mskTiempo.Size = new System.Drawing.Size(40, 21);
            this.mskTiempo.TabIndex = 8;
            this.mskTiempo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskTiempo.ValidatingType = typeof(System.DateTime);
            this.mskTiempo.Leave += new System.EventHandler(this.mskTiempo_Leave);
            this.mskTiempo.TextChanged += new System.EventHandler(this.mskTiempo_TextChanged);
            // 
            // cmbTarea
            // 
            this.cmbTarea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarea.FormattingEnabled = true;
            this.cmbTarea.Location = new System.Drawing.Point(312, 187);
            this.cmbTarea.Name = "cmbTarea";
            this.cmbTarea.Size = new System.Drawing.Size(153, 23);
            this.cmbTarea.TabIndex = 7;
            this.cmbTarea.SelectedIndexChanged += new System.EventHandler(this.cmbTarea_SelectedIndexChanged);
            // 
            // lblTareaDatos
            // 
            this.lblTareaDatos.AutoSize = true;
            this.lblTareaDatos.Location = new System.Drawing.Point(270, 190);
            this.lblTareaDatos.Name = "lblTareaDatos";
            this.lblTareaDatos.Size = new System.Drawing.Size(38, 15);
            this.lblTareaDatos.TabIndex = 51;
            this.lblTareaDatos.Text = "Tarea";
            // 
            // cmbTipoApunte
            // 
            this.cmbTipoApunte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoApunte.Enabled = false;
            this.cmbTipoApunte.FormattingEnabled = true;
            this.cmbTipoApunte.Location = new System.Drawing.Point(108, 187);
            this.cmbTipoApunte.Name = "cmbTipoApunte";
            this.cmbTipoApunte.Size = new System.Drawing.Size(153, 23);
            this.cmbTipoApunte.TabIndex = 6;
            this.cmbTipoApunte.SelectedIndexChanged += new System.EventHandler(this.cmbTipoApunte_SelectedIndexChanged);
            // 
            // lblTipoApunte
            // 
            this.lblTipoApunte.AutoSize = true;
            this.lblTipoApunte.Location = new System.Drawing.Point(13, 190);
            this.lblTipoApunte.Name = "lblTipoApunte";
            this.lblTipoApunte.Size = new System.Drawing.Size(88, 15);
            this.lblTipoApunte.TabIndex = 49;
            this.lblTipoApunte.Text = "Tipo de Apunte";
            // 
            // fraPresencia
            // 
            this.fraPresencia.Controls.Add(this.cmdNow);
            this.fraPresencia.Controls.Add(this.txtDescHoras);
            this.fraPresencia.Controls.Add(this.lblHDescripcion);
            this.fraPresencia.Controls.Add(this.lblTipoFichaje);
            this.fraPresencia.Controls.Add(this.cmbTipoFichaje);
            this.fraPresencia.Controls.Add(this.cmdHBorrar);
            this.fraPresencia.Controls.Add(this.cmdHAnadir);
            this.fraPresencia.Controls.Add(this.lblHoraFichaje);
            this.fraPresencia.Controls.Add(this.mskHoraFichaje);
            this.fraPresencia.Controls.Add(this.grdFichajes);
            this.fraPresencia.Location = new System.Drawing.Point(661, 60);
            this.fraPresencia.Name = "fraPresencia";
            this.fraPresencia.Size = new System.Drawing.Size(319, 261);
            this.fraPresencia.TabIndex = 10;
            this.fraPresencia.TabStop = false;
            this.fraPresencia.Text = " Control de Presencia ";
            // 
            // cmdNow
            // 
            this.cmdNow.Enabled = false;
            this.cmdNow.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdNow.Image = ((System.Drawing.Image)(Duty.Properties.Resources.Now));
            this.cmdNow.Location = new System.Drawing.Point(218, 227);
            this.cmdNow.Name = "cmdNow";
            this.cmdNow.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdNow.Size = new System.Drawing.Size(85, 25);
            this.cmdNow.TabIndex = 51;
            this.cmdNow.Text = "Ahora";
            this.cmdNow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdNow.UseVisualStyleBackColor = true;
            this.cmdNow.Click += new System.EventHandler(this.cmdNow_Click);
            // 
            // txtDescHoras
            // 
            this.txtDescHoras.Location = new System.Drawing.Point(18, 201);
            this.txtDescHoras.MaxLength = 50;
            this.txtDescHoras.Name = "txtDescHoras";
            this.txtDescHoras.Size = new System.Drawing.Size(285, 20);
            this.txtDescHoras.TabIndex = 14;
            // 
            // lblHDescripcion
            // 
            this.lblHDescripcion.AutoSize = true;
            this.lblHDescripcion.Location = new System.Drawing.Point(15, 185);
            this.lblHDescripcion.Name = "lblHDescripcion";
            this.lblHDescripcion.Size = new System.Drawing.Size(63, 13);
            this.lblHDescripcion.TabIndex = 50;
            this.lblHDescripcion.Text = "Descripción";
            // 
            // lblTipoFichaje
            // 
            this.lblTipoFichaje.AutoSize = true;
            this.lblTipoFichaje.Location = new System.Drawing.Point(80, 141);
            this.lblTipoFichaje.Name = "lblTipoFichaje";
            this.lblTipoFichaje.Size = new System.Drawing.Size(80, 13);
            this.lblTipoFichaje.TabIndex = 49;
            this.lblTipoFichaje.Text = "Tipo de Fichaje";
            // 
            // cmbTipoFichaje
            // 
            this.cmbTipoFichaje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoFichaje.Enabled = false;
            this.cmbTipoFichaje.FormattingEnabled = true;
            this.cmbTipoFichaje.Location = new System.Drawing.Point(83, 161);
            this.cmbTipoFichaje.Name = "cmbTipoFichaje";
            this.cmbTipoFichaje.Size = new System.Drawing.Size(221, 21);
            this.cmbTipoFichaje.TabIndex = 13;
            // 
            // cmdHBorrar
            // 
            this.cmdHBorrar.Enabled = false;
            this.cmdHBorrar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHBorrar.Image = ((System.Drawing.Image)(Duty.Properties.Resources.Eliminar1));
            this.cmdHBorrar.Location = new System.Drawing.Point(118, 227);
            this.cmdHBorrar.Name = "cmdHBorrar";
            this.cmdHBorrar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdHBorrar.Size = new System.Drawing.Size(85, 25);
            this.cmdHBorrar.TabIndex = 16;
            this.cmdHBorrar.Text = "&Borrar";
            this.cmdHBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdHBorrar.UseVisualStyleBackColor = true;
            this.cmdHBorrar.Click += new System.EventHandler(this.cmdHBorrar_Click);
            // 
            // cmdHAnadir
            // 
            this.cmdHAnadir.Enabled = false;
            this.cmdHAnadir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdHAnadir.Image = ((System.Drawing.Image)(Duty.Properties.Resources.Anadir));
            this.cmdHAnadir.Location = new System.Drawing.Point(18, 227);
            this.cmdHAnadir.Name = "cmdHAnadir";
            this.cmdHAnadir.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdHAnadir.Size = new System.Drawing.Size(85, 25);
            this.cmdHAnadir.TabIndex = 15;
            this.cmdHAnadir.Text = "Aña&dir";
            this.cmdHAnadir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdHAnadir.UseVisualStyleBackColor = true;
            this.cmdHAnadir.Click += new System.EventHandler(this.cmdHAnadir_Click);
            // 
            // lblHoraFichaje
            // 
            this.lblHoraFichaje.AutoSize = true;
            this.lblHoraFichaje.Location = new System.Drawing.Point(15, 141);
            this.lblHoraFichaje.Name = "lblHoraFichaje";
            this.lblHoraFichaje.Size = new System.Drawing.Size(30, 13);
            this.lblHoraFichaje.TabIndex = 48;
            this.lblHoraFichaje.Text = "Hora";
            // 
            // mskHoraFichaje
            // 
            this.mskHoraFichaje.Enabled = false;
            this.mskHoraFichaje.Location = new System.Drawing.Point(18, 161);
            this.mskHoraFichaje.Mask = "00:00";
            this.mskHoraFichaje.Name = "mskHoraFichaje";
            this.mskHoraFichaje.Size = new System.Drawing.Size(41, 20);
            this.mskHoraFichaje.TabIndex = 12;
            this.mskHoraFichaje.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskHoraFichaje.ValidatingType = typeof(System.DateTime);
            this.mskHoraFichaje.Leave += new System.EventHandler(this.mskHoraFichaje_Leave);
            // 
            // grdFichajes
            // 
            this.grdFichajes.AllowUserToAddRows = false;
            this.grdFichajes.AllowUserToDeleteRows = false;
            this.grdFichajes.AllowUserToResizeColumns = false;
            this.grdFichajes.AllowUserToResizeRows = false;
            this.grdFichajes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFichajes.Location = new System.Drawing.Point(18, 19);
            this.grdFichajes.Name = "grdFichajes";
            this.grdFichajes.RowHeadersWidth = 25;
            this.grdFichajes.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdFichajes.Size = new System.Drawing.Size(286, 119);
            this.grdFichajes.TabIndex = 11;
            // 
            // fraDia
            // 
            this.fraDia.Controls.Add(this.lblDia);
            this.fraDia.Location = new System.Drawing.Point(663, 5);
            this.fraDia.Name = "fraDia";
            this.fraDia.Size = new System.Drawing.Size(317, 49);
            this.fraDia.TabIndex = 9;
            this.fraDia.TabStop = false;
            this.fraDia.Text = " Día Seleccionado ";
            // 
            // lblDia
            // 
            this.lblDia.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDia.ForeColor = System.Drawing.Color.Blue;
            this.lblDia.Location = new System.Drawing.Point(16, 20);
            this.lblDia.Name = "lblDia";
            this.lblDia.Size = new System.Drawing.Size(286, 15);
            this.lblDia.TabIndex = 53;
            this.lblDia.Text = "Hora";
            this.lblDia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fraInformacion
            // 
            this.fraInformacion.Controls.Add(this.lblCalificacion);
            this.fraInformacion.Controls.Add(this.lblMaximo);
            this.fraInformacion.Controls.Add(this.lblResultado);
            this.fraInformacion.Controls.Add(this.lblDiferencia2);
            this.fraInformacion.Controls.Add(this.lblDiferencia);
            this.fraInformacion.Controls.Add(this.lblEstimada2);
            this.fraInformacion.Controls.Add(this.lblEstimada);
            this.fraInformacion.Controls.Add(this.lblHorasJ2);
            this.fraInformacion.Controls.Add(this.lblHorasJ);
            this.fraInformacion.Controls.Add(this.lblJornada);
            this.fraInformacion.Controls.Add(this.lblColorJornada);
            this.fraInformacion.Controls.Add(this.lblDescJornada);
            this.fraInformacion.Controls.Add(this.lblTiempoConsum);
            this.fraInformacion.Controls.Add(this.lblTiempoConsumido);
            this.fraInformacion.Controls.Add(this.lblTiempoImprodTar2);
            this.fraInformacion.Controls.Add(this.lblTiempoImprodTar);
            this.fraInformacion.Controls.Add(this.lblTiempoImprod2);
            this.fraInformacion.Controls.Add(this.lblTiempoImprod);
            this.fraInformacion.Controls.Add(this.lblTiempoDet);
            this.fraInformacion.Controls.Add(this.lblTiempoDeterminado);
            this.fraInformacion.Controls.Add(this.lblCantidadTiempo);
            this.fraInformacion.Controls.Add(this.lblTiempoTotal);
            this.fraInformacion.Location = new System.Drawing.Point(666, 327);
            this.fraInformacion.Name = "fraInformacion";
            this.fraInformacion.Size = new System.Drawing.Size(313, 311);
            this.fraInformacion.TabIndex = 17;
            this.fraInformacion.TabStop = false;
            this.fraInformacion.Text = " Información ";
            // 
            // lblCalificacion
            // 
            this.lblCalificacion.Location = new System.Drawing.Point(16, 218);
            this.lblCalificacion.Name = "lblCalificacion";
            this.lblCalificacion.Size = new System.Drawing.Size(283, 13);
            this.lblCalificacion.TabIndex = 74;
            this.lblCalificacion.Text = "Calificación Jornada";
            this.lblCalificacion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMaximo
            // 
            this.lblMaximo.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaximo.ForeColor = System.Drawing.Color.Black;
            this.lblMaximo.Location = new System.Drawing.Point(150, 246);
            this.lblMaximo.Name = "lblMaximo";
            this.lblMaximo.Size = new System.Drawing.Size(123, 57);
            this.lblMaximo.TabIndex = 73;
            this.lblMaximo.Text = "/100";
            this.lblMaximo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResultado
            // 
            this.lblResultado.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultado.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblResultado.Location = new System.Drawing.Point(23, 231);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.Size = new System.Drawing.Size(147, 79);
            this.lblResultado.TabIndex = 72;
            this.lblResultado.Text = "100";
            this.lblResultado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiferencia2
            // 
            this.lblDiferencia2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferencia2.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblDiferencia2.Location = new System.Drawing.Point(256, 183);
            this.lblDiferencia2.Name = "lblDiferencia2";
            this.lblDiferencia2.Size = new System.Drawing.Size(43, 15);
            this.lblDiferencia2.TabIndex = 71;
            this.lblDiferencia2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDiferencia
            // 
            this.lblDiferencia.AutoSize = true;
            this.lblDiferencia.Location = new System.Drawing.Point(14, 185);
            this.lblDiferencia.Name = "lblDiferencia";
            this.lblDiferencia.Size = new System.Drawing.Size(238, 13);
            this.lblDiferencia.TabIndex = 70;
            this.lblDiferencia.Text = "Tiempo restante para cumplir jornada ..................";
            // 
            // lblEstimada2
            // 
            this.lblEstimada2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstimada2.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblEstimada2.Location = new System.Drawing.Point(256, 164);
            this.lblEstimada2.Name = "lblEstimada2";
            this.lblEstimada2.Size = new System.Drawing.Size(43, 15);
            this.lblEstimada2.TabIndex = 69;
            this.lblEstimada2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEstimada
            // 
            this.lblEstimada.AutoSize = true;
            this.lblEstimada.Location = new System.Drawing.Point(14, 166);
            this.lblEstimada.Name = "lblEstimada";
            this.lblEstimada.Size = new System.Drawing.Size(240, 13);
            this.lblEstimada.TabIndex = 68;
            this.lblEstimada.Text = "Hora estimada de salida .......................................";
            // 
            // lblHorasJ2
            // 
            this.lblHorasJ2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHorasJ2.ForeColor = System.Drawing.Color.Blue;
            this.lblHorasJ2.Location = new System.Drawing.Point(255, 22);
            this.lblHorasJ2.Name = "lblHorasJ2";
            this.lblHorasJ2.Size = new System.Drawing.Size(43, 15);
            this.lblHorasJ2.TabIndex = 67;
            this.lblHorasJ2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHorasJ
            // 
            this.lblHorasJ.Location = new System.Drawing.Point(214, 23);
            this.lblHorasJ.Name = "lblHorasJ";
            this.lblHorasJ.Size = new System.Drawing.Size(40, 15);
            this.lblHorasJ.TabIndex = 66;
            this.lblHorasJ.Text = "Horas:";
            // 
            // lblJornada
            // 
            this.lblJornada.AutoSize = true;
            this.lblJornada.Location = new System.Drawing.Point(13, 23);
            this.lblJornada.Name = "lblJornada";
            this.lblJornada.Size = new System.Drawing.Size(48, 13);
            this.lblJornada.TabIndex = 65;
            this.lblJornada.Text = "Jornada:";
            // 
            // lblColorJornada
            // 
            this.lblColorJornada.BackColor = System.Drawing.Color.Transparent;
            this.lblColorJornada.Location = new System.Drawing.Point(59, 23);
            this.lblColorJornada.Name = "lblColorJornada";
            this.lblColorJornada.Size = new System.Drawing.Size(17, 15);
            this.lblColorJornada.TabIndex = 64;
            // 
            // lblDescJornada
            // 
            this.lblDescJornada.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescJornada.Location = new System.Drawing.Point(78, 23);
            this.lblDescJornada.Name = "lblDescJornada";
            this.lblDescJornada.Size = new System.Drawing.Size(130, 15);
            this.lblDescJornada.TabIndex = 63;
            // 
            // lblTiempoConsum
            // 
            this.lblTiempoConsum.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTiempoConsum.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblTiempoConsum.Location = new System.Drawing.Point(255, 94);
            this.lblTiempoConsum.Name = "lblTiempoConsum";
            this.lblTiempoConsum.Size = new System.Drawing.Size(43, 15);
            this.lblTiempoConsum.TabIndex = 62;
            this.lblTiempoConsum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTiempoConsumido
            // 
            this.lblTiempoConsumido.AutoSize = true;
            this.lblTiempoConsumido.Location = new System.Drawing.Point(13, 96);
            this.lblTiempoConsumido.Name = "lblTiempoConsumido";
            this.lblTiempoConsumido.Size = new System.Drawing.Size(238, 13);
            this.lblTiempoConsumido.TabIndex = 61;
            this.lblTiempoConsumido.Text = "Tiempo dedicado a tareas ...................................";
            // 
            // lblTiempoImprodTar2
            // 
            this.lblTiempoImprodTar2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTiempoImprodTar2.ForeColor = System.Drawing.Color.Red;
            this.lblTiempoImprodTar2.Location = new System.Drawing.Point(255, 133);
            this.lblTiempoImprodTar2.Name = "lblTiempoImprodTar2";
            this.lblTiempoImprodTar2.Size = new System.Drawing.Size(43, 15);
            this.lblTiempoImprodTar2.TabIndex = 60;
            this.lblTiempoImprodTar2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTiempoImprodTar
            // 
            this.lblTiempoImprodTar.AutoSize = true;
            this.lblTiempoImprodTar.Location = new System.Drawing.Point(13, 135);
            this.lblTiempoImprodTar.Name = "lblTiempoImprodTar";
            this.lblTiempoImprodTar.Size = new System.Drawing.Size(238, 13);
            this.lblTiempoImprodTar.TabIndex = 59;
            this.lblTiempoImprodTar.Text = "Tiempo improductividad tareas ............................";
            // 
            // lblTiempoImprod2
            // 
            this.lblTiempoImprod2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTiempoImprod2.ForeColor = System.Drawing.Color.Red;
            this.lblTiempoImprod2.Location = new System.Drawing.Point(255, 113);
            this.lblTiempoImprod2.Name = "lblTiempoImprod2";
            this.lblTiempoImprod2.Size = new System.Drawing.Size(43, 15);
            this.lblTiempoImprod2.TabIndex = 58;
            this.lblTiempoImprod2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTiempoImprod
            // 
            this.lblTiempoImprod.AutoSize = true;
            this.lblTiempoImprod.Location = new System.Drawing.Point(13, 115);
            this.lblTiempoImprod.Name = "lblTiempoImprod";
            this.lblTiempoImprod.Size = new System.Drawing.Size(238, 13);
            this.lblTiempoImprod.TabIndex = 57;
            this.lblTiempoImprod.Text = "Tiempo improductividad general ..........................";
            // 
            // lblTiempoDet
            // 
            this.lblTiempoDet.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTiempoDet.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblTiempoDet.Location = new System.Drawing.Point(255, 60);
            this.lblTiempoDet.Name = "lblTiempoDet";
            this.lblTiempoDet.Size = new System.Drawing.Size(43, 15);
            this.lblTiempoDet.TabIndex = 56;
            this.lblTiempoDet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTiempoDeterminado
            // 
            this.lblTiempoDeterminado.AutoSize = true;
            this.lblTiempoDeterminado.Location = new System.Drawing.Point(13, 62);
            this.lblTiempoDeterminado.Name = "lblTiempoDeterminado";
            this.lblTiempoDeterminado.Size = new System.Drawing.Size(238, 13);
            this.lblTiempoDeterminado.TabIndex = 55;
            this.lblTiempoDeterminado.Text = "Tiempo total justificado ........................................";
            // 
            // lblCantidadTiempo
            // 
            this.lblCantidadTiempo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCantidadTiempo.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblCantidadTiempo.Location = new System.Drawing.Point(255, 40);
            this.lblCantidadTiempo.Name = "lblCantidadTiempo";
            this.lblCantidadTiempo.Size = new System.Drawing.Size(43, 15);
            this.lblCantidadTiempo.TabIndex = 54;
            this.lblCantidadTiempo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTiempoTotal
            // 
            this.lblTiempoTotal.AutoSize = true;
            this.lblTiempoTotal.Location = new System.Drawing.Point(13, 42);
            this.lblTiempoTotal.Name = "lblTiempoTotal";
            this.lblTiempoTotal.Size = new System.Drawing.Size(237, 13);
            this.lblTiempoTotal.TabIndex = 53;
            this.lblTiempoTotal.Text = "Tiempo real de presencia ....................................";
            // 
            // cmdAvisos
            // 
            this.cmdAvisos.Enabled = false;
            this.cmdAvisos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAvisos.Image = global::Duty.Properties.Resources.Aviso;
            this.cmdAvisos.Location = new System.Drawing.Point(128, 178);
            this.cmdAvisos.Name = "cmdAvisos";
            this.cmdAvisos.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdAvisos.Size = new System.Drawing.Size(119, 25);
            this.cmdAvisos.TabIndex = 5;
            this.cmdAvisos.Text = "Avisos";
            this.cmdAvisos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAvisos.UseVisualStyleBackColor = true;
            this.cmdAvisos.Click += new System.EventHandler(this.cmdAvisos_Click);
            // 
            // frmIntroducirDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 707);
            this.Controls.Add(this.fraInformacion);
            this.Controls.Add(this.fraDia);
            this.Controls.Add(this.fraPresencia);
            this.Controls.Add(this.fraIntroducirDatos);
            this.Controls.Add(this.fraGeneral);
            this.Controls.Add(this.fraBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIntroducirDatos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diario Laboral - Introducir Datos";
            this.Load += new System.EventHandler(this.frmIntroducirDatos_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmIntroducirDatos_FormClosing);
            this.fraBotones.ResumeLayout(false);
            this.fraGeneral.ResumeLayout(false);
            this.fraIntroducirDatos.ResumeLayout(false);
            this.fraIntroducirDatos.PerformLayout();
            this.fraPresencia.ResumeLayout(false);
            this.fraPresencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFichajes)).EndInit();
            this.fraDia.ResumeLayout(false);
            this.fraInformacion.ResumeLayout(false);
            this.fraInformacion.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
