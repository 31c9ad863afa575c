/*
 * Windows Forms dialog for managing tasks, with three panels. A grid lists the tasks allowed by
 * the current filter. An edit panel creates or changes a task, and a state panel adds or removes
 * entries in a task's state history. Data comes from clsFunciones helpers, plus direct SQL through
 * clsAccesoDatos for the combos. Static fields hold the shared state: mintEstado holds the current
 * mode, mbolCambios is the unsaved-changes flag, and three strings hold the filter. The Estado*
 * methods switch which controls are enabled. Selecting a grid row runs grdTareas_CellClick, which
 * fills both panels, and the form will not close while mbolCambios is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Duty.Properties;

namespace Duty
{
    public partial class frmGestionTareas : Form
    {
        /// <summary>
        /// Holds the calendar dialog opened by either date button; each click creates a new
        /// instance and disposes it after the modal dialog returns.
        /// </summary>
        public static frmCalendario mobjCalendario;

        /// <summary>
        /// Set by grdTareas_CellClick to the trimmed ID of the selected task.
        /// </summary>
        public static string mstrIdTareaAnt = "";
        /// <summary>
        /// Set to true by every TextChanged or SelectedIndexChanged handler here. Those events also
        /// fire when code assigns a value, so each method that fills fields clears this flag at its
        /// end. While the flag is true, cmdSalir_Click and a user close are refused.
        /// </summary>
        public static bool mbolCambios = false;

        /// <summary>
        /// Backing field for Fecha, the date handed to the calendar dialog and read back from it.
        /// </summary>
        private string _strFecha;
        /// <summary>
        /// Edit mode: 0 after cmdCancelar_Click, 1 from cmdNuevo_Click, 2 from cmdModificar_Click,
        /// 3 from cmdEstado_Click. cmdGrabar_Click acts only in modes 1 and 2; any other value
        /// makes a save do nothing.
        /// </summary>
        public static int mintEstado;

        /// <summary>
        /// The three filter values passed to ObtenerTareas by CargarGrid. Load and
        /// cmdEliminarFiltro_Click reset them to empty, a successful insert does too, and
        /// cmdAplicarFiltro_Click fills them. Because they are static, they outlive any single form
        /// instance until the next Load.
        /// </summary>
        public static string mstrFiltroId = "";
        public static string mstrFiltroDesc = "";
        public static string mstrFiltroIdAp = "";

        /// <summary>
        /// Read after the calendar dialog closes, so any value written to it while the dialog is
        /// open ends up in the date box.
        /// </summary>
        public string Fecha { get => _strFecha; set => _strFecha = value; }

        public frmGestionTareas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form modally; the call returns only after the form is closed or hidden.
        /// </summary>
        public DialogResult LoadForm()
        {
            return this.ShowDialog();
        }

        /// <summary>
        /// Only user-initiated closes run the exit check; other close reasons skip it. If changes
        /// are pending, cmdSalir_Click shows its warning and returns, and setting Cancel to
        /// mbolCambios keeps the form open. With no pending changes, cmdSalir_Click disposes the
        /// form and the close goes ahead.
        /// </summary>
        private void frmGestionTareas_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.cmdSalir_Click(null, null);
                e.Cancel = mbolCambios;
            }
        }

        /// <summary>
        /// Refuses to leave while mbolCambios is true. Otherwise it disposes both the instance held
        /// in frmPrincipal.gobjGestionTareas and this instance.
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            if (mbolCambios == true)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(72), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmPrincipal.gobjGestionTareas.Dispose();
            this.Dispose();
        }

        /// <summary>
        /// Rebinds grdTareas to the result of ObtenerTareas for the current filter values. Setting
        /// DataSource to null first makes the grid drop its old columns before the new binding.
        /// Columns are addressed by position, so the result must have at least four columns.
        /// grdTareas_CellClick reads column 0 as the task ID, column 1 as the application text and
        /// the hidden column 2 as the title.
        /// </summary>
        private void CargarGrid()
        {
            this.grdTareas.DataSource = null;
            this.grdTareas.DataSource = clsFunciones.ObtenerTareas(mstrFiltroId, mstrFiltroDesc, mstrFiltroIdAp);

            grdTareas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdTareas.MultiSelect = false;

            // Ancho de las columnas
            grdTareas.Columns[0].Width = 130;

            // Propiedades de las columnas
            grdTareas.Columns[0].ReadOnly = true;
            grdTareas.Columns[0].Resizable = DataGridViewTriState.False;
            grdTareas.Columns[0].HeaderText = clsFunciones.ObtenerTraduccion(136);

            grdTareas.Columns[1].Width = 600;
            grdTareas.Columns[1].ReadOnly = true;
            grdTareas.Columns[1].Resizable = DataGridViewTriState.False;
            grdTareas.Columns[1].HeaderText = clsFunciones.ObtenerTraduccion(138);

            grdTareas.Columns[2].ReadOnly = true;
            grdTareas.Columns[2].Resizable = DataGridViewTriState.False;
            grdTareas.Columns[2].HeaderText = clsFunciones.ObtenerTraduccion(139);
            grdTareas.Columns[2].Visible = false;

            grdTareas.Columns[3].ReadOnly = true;
            grdTareas.Columns[3].Resizable = DataGridViewTriState.False;
            grdTareas.Columns[3].HeaderText = clsFunciones.ObtenerTraduccion(4);
            grdTareas.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            grdTareas.Refresh();

            // Binding selects the first row. Deselecting it raises SelectionChanged, which runs
            // grdTareas_CellClick with no selected row and so disables Eliminar, Estado and
            // Modificar until the user picks a task.
            if (grdTareas.Rows.Count > 0)
                grdTareas.Rows[0].Selected = false;
        }

        /// <summary>
        /// Loads the state history of the task in txtIdTarea into grdEstados, and needs at least
        /// two columns in the result. cmdBorrar_Click reads the first 10 characters of column 0 of
        /// row 0, so that cell must hold at least 10 characters.
        /// </summary>
        private void CargarGridEstados()
        {
            this.grdEstados.DataSource = null;
            this.grdEstados.DataSource = clsFunciones.ObtenerEstadosTarea(txtIdTarea.Text.Trim());

            grdEstados.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdEstados.MultiSelect = false;

            grdEstados.Columns[0].Width = 80;
            grdEstados.Columns[0].ReadOnly = true;
            grdEstados.Columns[0].Resizable = DataGridViewTriState.False;
            grdEstados.Columns[0].HeaderText = clsFunciones.ObtenerTraduccion(150);

            grdEstados.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdEstados.Columns[1].ReadOnly = true;
            grdEstados.Columns[1].Resizable = DataGridViewTriState.False;
            grdEstados.Columns[1].HeaderText = clsFunciones.ObtenerTraduccion(149);

            grdEstados.Refresh();
        }

        /// <summary>
        /// Fills a combo with every application, ordered by description. A new clsAccesoDatos is
        /// built from the global connection settings, with the BD folder under the startup path.
        /// When pbolLineaVacia is true and rows exist, a blank item with code "0" comes first,
        /// which is why callers can later select index 0. Each row becomes a clsCodigoItem whose
        /// Codigo is IdAplicacion. Any exception is shown in a message box, and the combo keeps
        /// whatever had been added before it.
        /// </summary>
        private void CargarComboAplicaciones(ref ComboBox pobjCombo, bool pbolLineaVacia)
        {
            clsAccesoDatos objAccesoDatos;
            string strSQL;
            clsCodigoItem objCodigo;

            try
            {
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                
                strSQL = "SELECT IdAplicacion, DescAplicacion ";
                strSQL += "FROM Aplicacion ";
                strSQL += "ORDER BY DescAplicacion ASC";
                objAccesoDatos.EjecutarSQL(strSQL);

                // Clearing first means repeated calls do not stack duplicate entries.
                pobjCombo.Items.Clear();

                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    if (pbolLineaVacia)
                    {
                        objCodigo = new clsCodigoItem();
                        objCodigo.Codigo = "0";
                        objCodigo.Descripcion = "";
                        pobjCombo.Items.Add(objCodigo);
                        objCodigo = null;
                    }
                    
                    while (objAccesoDatos.DatosRetorno.Read())
                    {
                        objCodigo = new clsCodigoItem();
                        objCodigo.Codigo = objAccesoDatos.DatosRetorno["IdAplicacion"].ToString();
                        objCodigo.Descripcion = objAccesoDatos.DatosRetorno["DescAplicacion"].ToString();
                        pobjCombo.Items.Add(objCodigo);
                        objCodigo = null;
                    }
                }
                else
                {
                    // With no applications the combo stays empty. Only the edit combo reports
                    // this; the filter combo stays silent.
                    if (pobjCombo.Name == "cmbAplicaciones")
                    {
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(151), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }                
            }
            catch (Exception ex){MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);}
        }

        /// <summary>
        /// Same pattern as CargarComboAplicaciones, but it lists states for the active language and
        /// leaves out IdEstado 1. Unlike the application loader, it shows no message when there are
        /// no rows.
        /// </summary>
        private void CargarComboEstados(ref ComboBox pobjCombo, bool pbolLineaVacia)
        {
            clsAccesoDatos objAccesoDatos;
            string strSQL;
            clsCodigoItem objCodigo;

            try
            {
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                
                strSQL = "SELECT IdEstado, DescEstado ";
                strSQL += "FROM Estados ";
                // A null language is treated as empty, and each single quote is doubled so it
                // cannot end the SQL literal. For example, a language value of es gives Idioma =
                // 'es'.
                strSQL += "WHERE Idioma = '" + (clsFunciones.gstrIdiomaActivo ?? "").Replace("'", "''") + "' ";
                strSQL += "AND IdEstado <> 1";
                objAccesoDatos.EjecutarSQL(strSQL);

                pobjCombo.Items.Clear();

                if (objAccesoDatos.DatosRetorno.HasRows)
                {
                    if (pbolLineaVacia)
                    {
                        objCodigo = new clsCodigoItem();
                        objCodigo.Codigo = "0";
                        objCodigo.Descripcion = "";
                        pobjCombo.Items.Add(objCodigo);
                        objCodigo = null;
                    }
                    
                    while (objAccesoDatos.DatosRetorno.Read())
                    {
                        objCodigo = new clsCodigoItem();
                        objCodigo.Codigo = objAccesoDatos.DatosRetorno["IdEstado"].ToString();
                        objCodigo.Descripcion = objAccesoDatos.DatosRetorno["DescEstado"].ToString();
                        pobjCombo.Items.Add(objCodigo);
                        objCodigo = null;
                    }
                }                
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1); }
        }

        /// <summary>
        /// Fires on code assignments too, such as the loads in grdTareas_CellClick; callers reset
        /// the flag afterwards.
        /// </summary>
        private void txtIdTarea_TextChanged(object sender, EventArgs e) { mbolCambios = true; }

        /// <summary>
        /// Translation runs first so that every label and button shows catalog text. The filters
        /// are reset before CargarGrid so the first load is unfiltered. EstadoInicial runs last, so
        /// mbolCambios ends false after all the programmatic field changes made here.
        /// </summary>
        private void frmGestionTareas_Load(object sender, EventArgs e)
        {
            this.Icon = Resources.Tarea1;
            EjecutarTraduccion();

            mstrFiltroDesc = "";
            mstrFiltroId = "";
            mstrFiltroIdAp = "";

            CargarGrid();

            CargarComboAplicaciones(ref cmbAplicaciones, true);
            CargarComboAplicaciones(ref cmbFAplicaciones, true);
            CargarComboEstados(ref cmbEstado, true);

            HabilitarCampos(false);
            HabilitarCamposEstado(false);
            EstadoInicial();
        }

        /// <summary>
        /// Enters insert mode. mintEstado is set after EstadoNuevo, so cmdGrabar_Click takes the
        /// mode 1 branch.
        /// </summary>
        private void cmdNuevo_Click(object sender, EventArgs e)
        {
            EstadoNuevo();
            txtIdTarea.Focus();
            mintEstado = 1;
        }

        /// <summary>
        /// Saves according to mintEstado. Mode 2 validates and updates the task shown, and mode 1
        /// creates a new one. Validation stops at the first failing field, focuses it and returns
        /// without saving. Both branches end with cmdCancelar_Click, which returns the form to
        /// browsing with mintEstado at 0.
        /// </summary>
        private void cmdGrabar_Click(object sender, EventArgs e)
        {
            string strDescTarea;
            string strFechaDeTarea;
            string strAplicacion;
            string strHorasAnalisis;
            string strHorasProg;

            // De la tarea
            if (mintEstado == 2)
            {
                // An empty combo text, as left by EstadoNuevo, counts as no application chosen.
                if (cmbAplicaciones.Text.Length == 0)
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(152), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cmbAplicaciones.Focus();
                    return;
                }
                if (txtTitulo.Text.Length == 0)
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(153), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtTitulo.Focus();
                    return;
                }
                if (txtDescTarea.Text.Length == 0)
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(154), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDescTarea.Focus();
                    return;
                }
                if (txtDescTarea.Text.Length == 0)
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(154), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDescTarea.Focus();
                    return;
                }

                strDescTarea = txtDescTarea.Text.Trim();
                // Codigo is the IdAplicacion stored when CargarComboAplicaciones built the item.
                strAplicacion = ((clsCodigoItem)this.cmbAplicaciones.SelectedItem).Codigo;

                // "    :" is the text that the empty 0000:00 hour mask gives, so a cleared hours
                // box is saved as zero hours, 0000:00.
                if (txtHorasAnalisis.Text == "    :")
                    txtHorasAnalisis.Text = "0000:00";
                strHorasAnalisis = txtHorasAnalisis.Text.Trim();

                if (txtHorasProg.Text == "    :")
                    txtHorasProg.Text = "0000:00";
                strHorasProg = txtHorasProg.Text.Trim();

                // The task is identified by the trimmed ID shown, which cannot be edited because
                // HabilitarCampos always disables txtIdTarea.
                clsFunciones.ModificarTarea(txtIdTarea.Text.Trim(), strDescTarea, strAplicacion, strHorasAnalisis, strHorasProg, txtTitulo.Text);

                CargarGrid();
                cmdCancelar_Click(this, null);
            }
            // De una nueva tarea
            else
            {
                if (mintEstado == 1)
                {
                    // The new ID is fetched before validation and written to the ID box, so a save
                    // stopped by a missing field still shows it; the next attempt fetches again.
                    txtIdTarea.Text = clsFunciones.ObtenerIDTarea();

                    if (cmbAplicaciones.Text.Length == 0)
                    {
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(152), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cmbAplicaciones.Focus();
                        return;
                    }
                    if (txtTitulo.Text.Length == 0)
                    {
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(153), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtTitulo.Focus();
                        return;
                    }
                    if (txtDescTarea.Text.Length == 0)
                    {
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(154), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtDescTarea.Focus();
                        return;
                    }
                    // "  /  /" is the text of the empty 00/00/0000 date mask.
                    if (mskFecha.Text == "  /  /")
                    {
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(155), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        mskFecha.Focus();
                        return;
                    }

                    // Control de error. Ya existe un Id de Tarea
                    if (clsFunciones.ExisteIdTarea(txtIdTarea.Text, clsFunciones.gtypUsuarioActivo.gintIdUsuario))
                    {
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(157), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The creation date is passed on exactly as the mask shows it, with no date
                    // parsing here.
                    strDescTarea = txtDescTarea.Text.Trim();
                    strAplicacion = ((clsCodigoItem)this.cmbAplicaciones.SelectedItem).Codigo;
                    strFechaDeTarea = mskFecha.Text.Trim();

                    if (txtHorasAnalisis.Text == "    :")
                        txtHorasAnalisis.Text = "0000:00";
                    strHorasAnalisis = txtHorasAnalisis.Text.Trim();

                    if (txtHorasProg.Text == "    :")
                        txtHorasProg.Text = "0000:00";
                    strHorasProg = txtHorasProg.Text.Trim();

                    // The new task is owned by the active user, the same owner that
                    // cmdModificar_Click and cmdEliminar_Click check later.
                    clsFunciones.AltaTarea(txtIdTarea.Text.Trim(), strDescTarea, strAplicacion, clsFunciones.gtypUsuarioActivo.gintIdUsuario, strFechaDeTarea, strHorasAnalisis, strHorasProg, txtTitulo.Text);

                    // The filter values and inputs are cleared so that the reload below runs with
                    // no filter values.
                    mstrFiltroId = "";
                    mstrFiltroDesc = "";
                    mstrFiltroIdAp = "";

                    txtFIdTarea.Text = "";
                    txtFDescTarea.Text = "";
                    cmdEliminarFiltro.Enabled = false;
                    lblFiltroAplicado.Visible = false;

                    CargarGrid();

                    grdTareas.Refresh();

                    cmdCancelar_Click(this, null);
                }
            }
        }

        /// <summary>
        /// Opens the help dialog modally, keyed by translation 135, which is also this form's
        /// title, and the help text for "Gestion de Tareas". The dialog is disposed once it closes.
        /// </summary>
        private void cmdAyuda_Click(object sender, EventArgs e)
        {
            frmPrincipal.gobjAyuda = new frmAyuda();
            frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(135);
            frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Gestion de Tareas");
            frmPrincipal.gobjAyuda.LoadForm();
            frmPrincipal.gobjAyuda.Dispose();
        }

        /// <summary>
        /// Browsing state: only Nuevo is enabled, both panels are cleared and the filter inputs are
        /// usable. HabilitarFiltros clears the filter inputs, whose handlers then recompute the
        /// Aplicar Filtro button. The flag is reset last because clearing the fields fired their
        /// change handlers.
        /// </summary>
        private void EstadoInicial()
        {
            //Panel BOTONES
            cmdNuevo.Enabled = true;
            cmdModificar.Enabled = false;
            cmdGrabar.Enabled = false;
            cmdCancelar.Enabled = false;
            cmdEliminar.Enabled = false;
            cmdEstado.Enabled = false;
            cmdAplicarFiltro.Enabled = false;
            cmdEliminarFiltro.Enabled = false;

            //Panel Tarea
            txtIdTarea.Text = "";
            mskFecha.Text = "";
            cmbAplicaciones.Text = "";
            txtDescTarea.Text = "";
            txtHorasAnalisis.Text = "";
            txtHorasProg.Text = "";
            txtTotalConsumido.Text = "";

            //Panel Estado
            txtEstadoActual.Text = "";
            cmbEstado.Text = "";
            mskFechaEstado.Text = "";
            txtObservaciones.Text = "";
            txtTitulo.Text = "";
            cmdAgregar.Enabled = false;
            cmdBorrar.Enabled = false;
            grdEstados.Enabled = false;

            // Panel Filtro
            txtFIdTarea.Enabled = true;
            txtFDescTarea.Enabled = true;
            cmbFAplicaciones.Enabled = true;
            HabilitarFiltros(true);

            HabilitarCamposEstado(false);
            grdTareas.Enabled = true;
            mbolCambios = false;
        }

        /// <summary>
        /// Insert state: the buttons allow only Grabar and Cancelar. The filters and the task grid
        /// are disabled, so a selection change cannot overwrite the fields being typed. The state
        /// panel stays locked because a task with no ID has no history yet.
        /// </summary>
        private void EstadoNuevo()
        {
            //Panel BOTONES
            cmdNuevo.Enabled = false;
            cmdModificar.Enabled = false;
            cmdGrabar.Enabled = true;
            cmdCancelar.Enabled = true;
            cmdEliminar.Enabled = false;
            cmdEstado.Enabled = false;
            cmdAgregar.Enabled = false;
            cmdBorrar.Enabled = false;
            grdEstados.Enabled = false;

            // Panel Tarea
            txtIdTarea.Text = "";
            txtTitulo.Text = "";
            mskFecha.Text = "";
            cmbAplicaciones.Text = "";
            txtDescTarea.Text = "";
            // New tasks start with zero hours rather than an empty mask.
            txtHorasAnalisis.Text = "0000:00";
            txtHorasProg.Text = "0000:00";
            txtTotalConsumido.Text = "";
            
            // Panel Estado
            txtEstadoActual.Text = "";
            cmbEstado.Text = "";
            mskFechaEstado.Text = "";
            txtObservaciones.Text = "";

            // Panel Filtro
            txtFIdTarea.Enabled = false;
            txtFDescTarea.Enabled = false;
            cmbFAplicaciones.Enabled = false;
            cmdAplicarFiltro.Enabled = false;
            cmdEliminarFiltro.Enabled = false;

            HabilitarCampos(true);
            HabilitarCamposEstado(false);
            // The creation date defaults to now; the current culture's format of DateTime.Now goes
            // through the 00/00/0000 mask.
            mskFecha.Text = DateTime.Now.ToString();
            // Drops the previous task's state history from the grid.
            grdEstados.DataSource = null;
            grdTareas.Enabled = false;
            mbolCambios = false;
        }

        /// <summary>
        /// txtIdTarea is always disabled because IDs come only from ObtenerIDTarea or the selected
        /// row. The description uses ReadOnly rather than Enabled, so its text can still be
        /// scrolled and selected while locked. The total box is always disabled because its value
        /// is computed in grdTareas_CellClick.
        /// </summary>
        private void HabilitarCampos(bool pbolActivar)
        {
            txtIdTarea.Enabled = false;
            mskFecha.Enabled = pbolActivar;
            cmdFechaEstado.Enabled = pbolActivar;
            cmbAplicaciones.Enabled = pbolActivar;
            if (pbolActivar)
                txtDescTarea.ReadOnly = false;
            else
                txtDescTarea.ReadOnly = true;
            txtHorasAnalisis.Enabled = pbolActivar;
            txtHorasProg.Enabled = pbolActivar;
            txtTitulo.Enabled = pbolActivar;
            txtTotalConsumido.Enabled = false;
        }

        /// <summary>
        /// The current-state box is always disabled; it changes only through grdTareas_CellClick
        /// and cmdAgregar_Click.
        /// </summary>
        private void HabilitarCamposEstado(bool pbolActivar)
        {
            txtEstadoActual.Enabled = false;
            cmbEstado.Enabled = pbolActivar;
            mskFechaEstado.Enabled = pbolActivar;
            cmdFecha.Enabled = pbolActivar;
            txtObservaciones.Enabled = pbolActivar;
            grdEstados.Enabled = pbolActivar;
            cmdAgregar.Enabled = pbolActivar;
            cmdBorrar.Enabled = pbolActivar;
        }

        /// <summary>
        /// Opens the calendar for the creation date. Trimming the empty mask text "  /  /" gives "/
        /// /", so an empty box hands today as dd/MM/yyyy to the dialog, and a filled box hands over
        /// its own text.
        /// </summary>
        private void cmdFechaEstado_Click(object sender, EventArgs e)
        {
            mobjCalendario = new frmCalendario();
            mobjCalendario.FormPadre = "GestionTareas";
            
            if (mskFecha.Text.Trim() == "/  /")
                this.Fecha = DateTime.Now.ToString("dd/MM/yyyy");
            else
                this.Fecha = mskFecha.Text.Trim();

            mobjCalendario.LoadForm();
            mobjCalendario.Dispose();
           
            mskFecha.Text = this.Fecha;
            mskFecha.Focus();
            mobjCalendario.Dispose();
        }

        /// <summary>
        /// Returns to browsing. If the grid has rows, it re-runs grdTareas_CellClick, which does
        /// not read its arguments, so that the selected task is shown again after EstadoInicial
        /// cleared the fields. Setting mintEstado to 0 makes cmdGrabar_Click a no-op until Nuevo or
        /// Modificar is pressed.
        /// </summary>
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            EstadoInicial();
            HabilitarCampos(false);
            HabilitarCamposEstado(false);
            grdTareas.Enabled = true;

            if (grdTareas.RowCount > 0)
            {
                grdTareas_CellClick(this, null);
            }
            // EstadoInicial disables Eliminar Filtro, so it is re-enabled while a filter is still
            // shown as applied.
            if (lblFiltroAplicado.Visible == true)
                cmdEliminarFiltro.Enabled = true;
            mbolCambios = false;
            mintEstado = 0;
        }

        private void cmbAplicaciones_SelectedIndexChanged(object sender, EventArgs e) { mbolCambios = true; }

        private void txtDescTarea_TextChanged(object sender, EventArgs e) { mbolCambios = true; }
        
        /// <summary>
        /// Editing is allowed to the task's owner or to an administrator. The owner ID returned for
        /// the task ID in column 0 is compared as text with the active user's ID; for example, a
        /// returned "7" matches user 7. The method needs a selected row, and grdTareas_CellClick
        /// enables this button only when one exists.
        /// </summary>
        private void cmdModificar_Click(object sender, EventArgs e)
        {
            if ((clsFunciones.ObtenerIDUsuarioDeTarea(Convert.ToString(grdTareas.SelectedRows[0].Cells[0].Value).Trim()) != Convert.ToString(clsFunciones.gtypUsuarioActivo.gintIdUsuario)) && !clsFunciones.EsUsuarioAdministrador(clsFunciones.gtypUsuarioActivo.gintIdUsuario))
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(313), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // mintEstado is set after EstadoModificado so that cmdGrabar_Click takes the update
            // branch.
            EstadoModificado();
            mintEstado = 2;
            cmbAplicaciones.Focus();
            mbolCambios = false;
        }

        /// <summary>
        /// Update state: like insert mode, but it keeps the loaded values.
        /// </summary>
        private void EstadoModificado()
        {
            //Panel BOTONES
            cmdNuevo.Enabled = false;
            cmdModificar.Enabled = false;
            cmdGrabar.Enabled = true;
            cmdCancelar.Enabled = true;
            cmdEliminar.Enabled = false;
            cmdEstado.Enabled = false;

            // Panel Filtro
            txtFIdTarea.Enabled = false;
            txtFDescTarea.Enabled = false;
            cmbFAplicaciones.Enabled = false;
            grdTareas.Enabled = false;
            cmdAplicarFiltro.Enabled = false;
            cmdEliminarFiltro.Enabled = false;

            HabilitarCampos(true);
            HabilitarCamposEstado(false);
            // These lines run after HabilitarCampos(true) has enabled the fields, so the ID, the
            // creation date and its calendar button end up locked; the creation date cannot be
            // changed by an update.
            txtIdTarea.Enabled = false;
            mskFecha.Enabled = false;
            cmdFechaEstado.Enabled = false;
            mbolCambios = false;
        }

        /// <summary>
        /// State-editing mode: only Cancelar and Estado stay enabled on the button bar. The task
        /// fields are locked, the filters are cleared and locked, the task grid is frozen and the
        /// state panel is opened.
        /// </summary>
        private void EstadoEstado()
        {
            //Panel BOTONES
            cmdNuevo.Enabled = false;
            cmdModificar.Enabled = false;
            cmdGrabar.Enabled = false;
            cmdCancelar.Enabled = true;
            cmdEliminar.Enabled = false;
            cmdEstado.Enabled = true;

            // Panel Filtro
            txtFIdTarea.Enabled = false;
            txtFDescTarea.Enabled = false;
            cmbFAplicaciones.Enabled = false;
            grdTareas.Enabled = false;

            HabilitarFiltros(false);
            HabilitarCampos(false);
            HabilitarCamposEstado(true);
            mbolCambios = false;
        }

        /// <summary>
        /// Deletes the selected task after an ownership or administrator check and a confirmation
        /// whose default button is No. The grid row is removed only when BorrarTareas reports
        /// success, and it is removed through its bound DataRowView so that the grid's data source
        /// stays in step.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (grdTareas.SelectedRows.Count > 0)
            {
                if (clsFunciones.ObtenerIDUsuarioDeTarea(Convert.ToString(grdTareas.SelectedRows[0].Cells[0].Value).Trim()) != Convert.ToString(clsFunciones.gtypUsuarioActivo.gintIdUsuario) && !clsFunciones.EsUsuarioAdministrador(clsFunciones.gtypUsuarioActivo.gintIdUsuario))
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(312), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                if (MessageBox.Show(clsFunciones.ObtenerTraduccion(158), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (clsFunciones.BorrarTareas((string)grdTareas.SelectedRows[0].Cells[0].Value))
                    {
                        // The current cell is cleared first: Mono moves it while the row is removed, and the
                        // fields would be loaded from a row that is gone or from the wrong one.
                        DataRowView objFila = (DataRowView)grdTareas.CurrentRow.DataBoundItem;
                        grdTareas.CurrentCell = null;
                        objFila.Delete();
                        grdTareas.Refresh();

                        // The delete can leave another row selected, which SelectionChanged then
                        // loads. When no row is selected, the edit and delete buttons are switched
                        // off.
                        if (grdTareas.SelectedRows.Count < 1)
                        {
                            cmdEliminar.Enabled = false;
                            cmdModificar.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Aplicar Filtro is enabled while any of the three filter inputs has non-blank text after
        /// trimming; the combo is judged by its Text.
        /// </summary>
        private void txtFIdTarea_TextChanged(object sender, EventArgs e)
        {
            if (txtFIdTarea.Text.Trim().Length > 0 || txtFDescTarea.Text.Trim().Length > 0 || cmbFAplicaciones.Text.Trim().Length > 0)
                cmdAplicarFiltro.Enabled = true;
            else
                cmdAplicarFiltro.Enabled = false;
        }

        /// <summary>
        /// Same enabling rule as txtFIdTarea_TextChanged, run when the application filter changes.
        /// </summary>
        private void cmbFAplicaciones_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtFIdTarea.Text.Trim().Length > 0 || txtFDescTarea.Text.Trim().Length > 0 || cmbFAplicaciones.Text.Trim().Length > 0)
                cmdAplicarFiltro.Enabled = true;
            else
                cmdAplicarFiltro.Enabled = false;
        }

        /// <summary>
        /// Same enabling rule as txtFIdTarea_TextChanged, run when the description filter changes.
        /// </summary>
        private void txtFDescTarea_TextChanged(object sender, EventArgs e)
        {
            if (txtFIdTarea.Text.Trim().Length > 0 || txtFDescTarea.Text.Trim().Length > 0 || cmbFAplicaciones.Text.Trim().Length > 0)
                cmdAplicarFiltro.Enabled = true;
            else
                cmdAplicarFiltro.Enabled = false;
        }

        /// <summary>
        /// Copies the filter inputs into the static filter values and appends one " *** name -
        /// value" part to the label for each non-empty value. For example, an ID of T1 appends "
        /// *** " + translation 136 + " - T1". The label text grows with each apply, starting from
        /// its current text, until cmdEliminarFiltro_Click resets it to translation 114. The grid
        /// is then reloaded.
        /// </summary>
        private void cmdAplicarFiltro_Click(object sender, EventArgs e)
        {
            mstrFiltroId = txtFIdTarea.Text.Trim();
            mstrFiltroDesc = txtFDescTarea.Text.Trim();
            // The blank entry in the filter combo has code "0". With no applications the combo has
            // no entries at all, and the application filter stays empty.
            mstrFiltroIdAp = ((clsCodigoItem)this.cmbFAplicaciones.SelectedItem)?.Codigo.Trim() ?? "";

            if (mstrFiltroId.Length > 0)            
                lblFiltroAplicado.Text = lblFiltroAplicado.Text + " *** " + clsFunciones.ObtenerTraduccion(136) + " - " + mstrFiltroId;

            if (mstrFiltroDesc.Length > 0)            
                lblFiltroAplicado.Text = lblFiltroAplicado.Text + " *** " + clsFunciones.ObtenerTraduccion(159) + " - " + mstrFiltroDesc;

            if (mstrFiltroIdAp.Length > 0)            
                lblFiltroAplicado.Text = lblFiltroAplicado.Text + " *** " + clsFunciones.ObtenerTraduccion(138) + " - " + mstrFiltroIdAp;

            CargarGrid();

            lblFiltroAplicado.Visible = true;
            // Clearing the inputs and selecting index 0 fire their change handlers, which
            // recompute Aplicar Filtro; mbolCambios is reset afterwards.
            txtFIdTarea.Text = "";
            txtFDescTarea.Text = "";
            // Index 0 is the blank entry that CargarComboAplicaciones adds when called with
            // pbolLineaVacia true. With no applications the combo is empty and stays unselected.
            cmbFAplicaciones.SelectedIndex = cmbFAplicaciones.Items.Count > 0 ? 0 : -1;
            cmdEliminarFiltro.Enabled = true;
            mbolCambios = false;
        }

        /// <summary>
        /// Drops every filter value, hides the label, resets its text to translation 114 so the
        /// next apply starts from it, and reloads the unfiltered grid.
        /// </summary>
        private void cmdEliminarFiltro_Click(object sender, EventArgs e)
        {
            mstrFiltroId = "";
            mstrFiltroDesc = "";
            mstrFiltroIdAp = "";

            txtFIdTarea.Text = "";
            txtFDescTarea.Text = "";
            
            cmdEliminarFiltro.Enabled = false;
            lblFiltroAplicado.Visible = false;
            lblFiltroAplicado.Text = clsFunciones.ObtenerTraduccion(114);
            CargarGrid();
        }

        /// <summary>
        /// Always clears the three filter inputs, whether it is enabling or disabling them.
        /// </summary>
        private void HabilitarFiltros(bool pbolActivar)
        {
            txtFIdTarea.Text = "";
            txtFDescTarea.Text = "";
            cmbFAplicaciones.Text = "";

            txtFIdTarea.Enabled = pbolActivar;
            txtFDescTarea.Enabled = pbolActivar;
            cmbFAplicaciones.Enabled = pbolActivar;
        }

        /// <summary>
        /// mintEstado 3 matches no branch in cmdGrabar_Click, and EstadoEstado has already disabled
        /// Grabar; changes here are saved by cmdAgregar_Click.
        /// </summary>
        private void cmdEstado_Click(object sender, EventArgs e)
        {
            EstadoEstado();
            cmbEstado.Focus();
            mintEstado = 3;
            mbolCambios = false;
        }

        /// <summary>
        /// Removes a state entry after a confirmation whose default button is No. A task whose
        /// history has exactly one entry is refused, so at least one state always remains. The task
        /// ID and the first 10 characters of row 0, column 0, go to BorrarUltimoEstado; the grid
        /// changes and the form returns to browsing only when that call reports success.
        /// </summary>
        private void cmdBorrar_Click(object sender, EventArgs e)
        {
            if (grdEstados.Rows.Count > 0)
            {
                if (grdEstados.RowCount == 1)
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(160), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    return;
                }
                if (MessageBox.Show(clsFunciones.ObtenerTraduccion(161), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (clsFunciones.BorrarUltimoEstado(txtIdTarea.Text.Trim(), Convert.ToString(grdEstados.Rows[0].Cells[0].Value).Substring(0, 10)))
                    {
                        grdEstados.Rows.Remove(grdEstados.Rows[grdEstados.RowCount - 1]);
                        grdEstados.Refresh();
                        cmdCancelar_Click(this, null);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a state entry after checks that stop at the first failure, in this order. A state
        /// must be chosen and must differ from the task's current state. The date must not be the
        /// empty mask, the notes must not be empty, the date must pass ValidarFecha, and it must
        /// not be earlier than the current state's date.
        /// </summary>
        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            if (cmbEstado.Text.Length == 0)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(162), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbEstado.Focus();
                return;
            }
            if (cmbEstado.Text == clsFunciones.ObtenerEstadoActual(txtIdTarea.Text))
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(163), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cmbEstado.Focus();
                return;
            }
            if (mskFechaEstado.Text == "  /  /")
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(164), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskFechaEstado.Focus();
                return;
            }
            if (txtObservaciones.Text.Length == 0)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(165), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtObservaciones.Focus();
                return;
            }
            // An invalid date is refused unless its trimmed text is "/  /", the trimmed empty
            // mask.
            if (clsFunciones.ValidarFecha(mskFechaEstado.Text.Trim()) == false && mskFechaEstado.Text.Trim() != "/  /")
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(318), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskFechaEstado.Focus();
                return;
            }
            // Convert.ToDateTime parses with the current culture. Both sides are cut to .Date, so
            // a new state on the same day as the current state is accepted.
            if (Convert.ToDateTime(mskFechaEstado.Text.Trim()).Date < clsFunciones.ObtenerFechaEstadoActual(txtIdTarea.Text).Date)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(319), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskFechaEstado.Focus();
                return;
            }
            
            // The state code comes from the clsCodigoItem built by CargarComboEstados; the date
            // text is passed as shown in the mask.
            clsFunciones.CambiarEstadoTarea(txtIdTarea.Text, ((clsCodigoItem)this.cmbEstado.SelectedItem).Codigo.Trim(), txtObservaciones.Text.Trim(), clsFunciones.gtypUsuarioActivo.gintIdUsuario, mskFechaEstado.Text);

            // The current-state box is updated from the combo text instead of being read back from
            // the data.
            txtEstadoActual.Text = cmbEstado.Text.Trim();
            // Index 0 is the blank entry added in Load. Selecting it fires
            // cmbEstado_SelectedIndexChanged, which fills in the date, so the date is cleared
            // again on the next line.
            cmbEstado.SelectedIndex = 0;
            mskFechaEstado.Text = "";
            txtObservaciones.Text = "";
            CargarGridEstados();
            cmdCancelar_Click(this, null);
        }

        private void mskFechaEstado_TextChanged(object sender, EventArgs e) { mbolCambios = true; }

        private void txtObservaciones_TextChanged(object sender, EventArgs e) { mbolCambios = true; }

        /// <summary>
        /// Choosing a state fills the state date with the current date and time and marks the form
        /// changed. This also fires on programmatic index changes, so grdTareas_CellClick and
        /// cmdAgregar_Click clear the date right after they set the index.
        /// </summary>
        private void cmbEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            mskFechaEstado.Text = DateTime.Now.ToString();
            mbolCambios = true;
        }

        private void txtTitulo_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        /// <summary>
        /// Same calendar flow as cmdFechaEstado_Click, applied to the state date box.
        /// </summary>
        private void cmdFecha_Click(object sender, EventArgs e)
        {
            mobjCalendario = new frmCalendario();
            mobjCalendario.FormPadre = "GestionTareas";

            if (mskFechaEstado.Text.Trim() == "/  /")
                this.Fecha = DateTime.Now.ToString("dd/MM/yyyy");
            else
                this.Fecha = mskFechaEstado.Text.Trim();


            mobjCalendario.LoadForm();
            mobjCalendario.Dispose();
           
            mskFechaEstado.Text = this.Fecha;
            mskFechaEstado.Focus();
            mobjCalendario.Dispose();
        }

        /// <summary>
        /// Loads the selected task into both panels. It runs on a cell click, on every
        /// SelectionChanged and from cmdCancelar_Click with null arguments, which is possible
        /// because e is never read. The ID comes from column 0, and the other values are fetched by
        /// that ID. All these assignments fire change handlers, so mbolCambios is cleared at the
        /// end, before the history is loaded. With no selected row, only the three task buttons are
        /// disabled and the fields are left as they are.
        /// </summary>
        private void grdTareas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(grdTareas.SelectedRows.Count > 0)
            {
                mstrIdTareaAnt = Convert.ToString(grdTareas.SelectedRows[0].Cells[0].Value).Trim();
                txtIdTarea.Text = Convert.ToString(grdTareas.SelectedRows[0].Cells[0].Value);
                txtDescTarea.Text = clsFunciones.CargarTextoTarea(Convert.ToString(grdTareas.SelectedRows[0].Cells[0].Value));
                txtHorasAnalisis.Text = clsFunciones.CargarHorasAnalisis(Convert.ToString(grdTareas.SelectedRows[0].Cells[0].Value));
                txtHorasProg.Text = clsFunciones.CargarHorasProgramacion(Convert.ToString(grdTareas.SelectedRows[0].Cells[0].Value));

                // Total consumed is the imputed time plus the unproductive time for the task,
                // added with SumarTiempo.
                string strTiempoImputado = clsFunciones.CalcularTiempoImputadoTarea(txtIdTarea.Text);
                string strTiempoImproductividad = clsFunciones.CalcularTiempoImproductividadTarea(txtIdTarea.Text);
                txtTotalConsumido.Text = clsFunciones.SumarTiempo(strTiempoImputado, strTiempoImproductividad);

                // The title is read from column 2, which CargarGrid hides.
                txtTitulo.Text = Convert.ToString(grdTareas.SelectedRows[0].Cells[2].Value);
                mskFecha.Text = clsFunciones.ObtenerFechaAltaTarea(Convert.ToString(grdTareas.SelectedRows[0].Cells[0].Value));
                // Setting Text on the drop-down-list combo selects the entry whose shown text
                // matches column 1.
                cmbAplicaciones.Text = Convert.ToString(grdTareas.SelectedRows[0].Cells[1].Value);
                txtEstadoActual.Text = clsFunciones.ObtenerEstadoActual((string)grdTareas.SelectedRows[0].Cells[0].Value);
                // Firing cmbEstado_SelectedIndexChanged fills the state date, and the next line
                // clears it again.
                cmbEstado.SelectedIndex = 0;
                mskFechaEstado.Text = "";
                cmdEliminar.Enabled = true;
                cmdEstado.Enabled = true;
                cmdModificar.Enabled = true;
                mbolCambios = false;
                CargarGridEstados();
            }
            else
            { 
                cmdEliminar.Enabled = false;
                cmdEstado.Enabled = false;
                cmdModificar.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces the designer captions with catalog texts chosen by number. Load calls it before
        /// anything else. lblFiltroAplicado is not set here; it keeps its designer text until
        /// cmdEliminarFiltro_Click sets it.
        /// </summary>
        private void EjecutarTraduccion()
        {		
			//Formulario
			this.Text = clsFunciones.ObtenerTraduccion(135);
			
			//Frame
			fraTareas.Text = clsFunciones.ObtenerTraduccion(17);
			fraOperaciones.Text = clsFunciones.ObtenerTraduccion(119);
			fraEstados.Text = clsFunciones.ObtenerTraduccion(143);
			
			//Label
			lblFIdTarea.Text = clsFunciones.ObtenerTraduccion(136);
			lblFAplicaciones.Text = clsFunciones.ObtenerTraduccion(115);
			lblFDescTarea.Text = clsFunciones.ObtenerTraduccion(116);
			lblIdTarea.Text = clsFunciones.ObtenerTraduccion(136);
			lblAplicacion.Text = clsFunciones.ObtenerTraduccion(138);
			lblFecha.Text = clsFunciones.ObtenerTraduccion(137);
            lblTitulo.Text = clsFunciones.ObtenerTraduccion(139);
			lblDescTarea.Text = clsFunciones.ObtenerTraduccion(116);
			lblHorasProg.Text = clsFunciones.ObtenerTraduccion(140);
			lblHorasAnalisis.Text = clsFunciones.ObtenerTraduccion(141);
			lblTotalConsumido.Text = clsFunciones.ObtenerTraduccion(142);
			lblEstadoActual.Text = clsFunciones.ObtenerTraduccion(144);
			lblCambiarEstado.Text = clsFunciones.ObtenerTraduccion(145);
			lblFechaEstado.Text = clsFunciones.ObtenerTraduccion(146);
			lblObservaciones.Text = clsFunciones.ObtenerTraduccion(147);
			
			//Boton
			cmdAgregar.Text = clsFunciones.ObtenerTraduccion(105);
			cmdBorrar.Text = clsFunciones.ObtenerTraduccion(177);
			cmdAplicarFiltro.Text = clsFunciones.ObtenerTraduccion(117);
			cmdEliminarFiltro.Text = clsFunciones.ObtenerTraduccion(118);
			cmdNuevo.Text = clsFunciones.ObtenerTraduccion(127);
			cmdModificar.Text = clsFunciones.ObtenerTraduccion(128);
			cmdGrabar.Text = clsFunciones.ObtenerTraduccion(41);
			cmdCancelar.Text = clsFunciones.ObtenerTraduccion(73);
			cmdEliminar.Text = clsFunciones.ObtenerTraduccion(129);
			cmdEstado.Text = clsFunciones.ObtenerTraduccion(148);
			cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
        }

        /// <summary>
        /// Forwards every selection change, including those caused by rebinding, deleting a row or
        /// keyboard moves, so the panels always follow the selected row.
        /// </summary>
        private void grdTareas_SelectionChanged(object sender, EventArgs e) { grdTareas_CellClick(this, null); }

        /// <summary>
        /// Also fires when EstadoNuevo or grdTareas_CellClick set the hours; those methods reset
        /// the flag afterwards.
        /// </summary>
        private void txtHorasProg_TextChanged(object sender, EventArgs e) { mbolCambios = true; }

        private void txtHorasAnalisis_TextChanged(object sender, EventArgs e) { mbolCambios = true; }
    }
}
