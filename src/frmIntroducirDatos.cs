/*
 * Runs a modal window for one day's work record: the user picks a day, sees its notes, writes one
 * of four kinds of note against the day or a task, and enters presence clock entries. mintEstado
 * and the Estado* methods act as a small state machine (-1 initial, 0 day open, 1 editing a note,
 * 2 entering presence), and each one resets buttons, panels and input fields before the next user
 * action. Every read and write goes through clsFunciones helpers keyed by _strFecha. After a save,
 * delete or clock action the code calls cmdCancelar_Click, which re-runs EstadoNuevo to reload the
 * preview, the presence grid, the time labels and the score. mbolCambios is raised by typing in
 * the note fields and keeps the window open until the edit is saved or cancelled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
namespace Duty
{
    public partial class frmIntroducirDatos : System.Windows.Forms.Form
    {

        #region VARIABLES

        /// <summary>
        /// Holds the day as the string returned by the date dialog. clsFunciones calls take it
        /// unchanged, while Convert.ToDateTime parses it with the current culture for display and
        /// for date comparisons.
        /// </summary>
        private string _strFecha;   //fecha del día
        /// <summary>
        /// Set once the note text or the imputed time changes. cmdSalir_Click and FormClosing read
        /// it to stop the user leaving. Every Estado* method and both combo handlers clear it after
        /// their own programmatic text changes.
        /// </summary>
        private bool mbolCambios; //bandera de cambios
        /// <summary>
        /// Holds the current mode: -1 after EstadoInicial, 0 after EstadoNuevo, 1 after
        /// EstadoModificado, 2 after EstadoPresencia. cmdGrabar_Click saves only when it is 1. The
        /// Load event replaces the initial 0 with -1.
        /// </summary>
        private int mintEstado = 0;

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.GroupBox fraBotones;
        public System.Windows.Forms.Button cmdAyuda;
        public System.Windows.Forms.Button cmdGrabar;
        public System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox fraGeneral;
        private System.Windows.Forms.GroupBox fraIntroducirDatos;
        public System.Windows.Forms.Button cmdPresencia;
        public System.Windows.Forms.Button cmdNuevo;
        public System.Windows.Forms.Button cmdModificar;
        public System.Windows.Forms.Button cmdCancelar;
        public System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.GroupBox fraPresencia;
        /// <summary>
        /// Bound to what ObtenerFichajesDiario returns. AbrirFichajeDia and AbrirFichajeDiaAhora
        /// cast DataSource back to a DataTable and append rows with HoraFich and Descripcion
        /// columns.
        /// </summary>
        private System.Windows.Forms.DataGridView grdFichajes;
        private System.Windows.Forms.TextBox txtDescHoras;
        private System.Windows.Forms.Label lblHDescripcion;
        private System.Windows.Forms.Label lblTipoFichaje;
        private System.Windows.Forms.ComboBox cmbTipoFichaje;
        public System.Windows.Forms.Button cmdHBorrar;
        public System.Windows.Forms.Button cmdHAnadir;
        private System.Windows.Forms.Label lblHoraFichaje;
        private System.Windows.Forms.MaskedTextBox mskHoraFichaje;
        private System.Windows.Forms.GroupBox fraDia;
        private System.Windows.Forms.Label lblDia;
        private System.Windows.Forms.GroupBox fraInformacion;
        private System.Windows.Forms.Label lblTipoApunte;
        private System.Windows.Forms.ComboBox cmbTipoApunte;
        private System.Windows.Forms.ComboBox cmbTarea;
        private System.Windows.Forms.Label lblTareaDatos;
        private System.Windows.Forms.Label lblTiempo;
        private System.Windows.Forms.MaskedTextBox mskTiempo;
        /// <summary>
        /// CargarPresencia fills the value labels of the information panel, and MostrarAnalisis
        /// reads their text back as input, so these labels also hold the form's computed state.
        /// </summary>
        private System.Windows.Forms.Label lblCantidadTiempo;
        private System.Windows.Forms.Label lblTiempoTotal;
        private System.Windows.Forms.Label lblTiempoDet;
        private System.Windows.Forms.Label lblTiempoDeterminado;
        private System.Windows.Forms.Label lblTiempoImprod2;
        private System.Windows.Forms.Label lblTiempoImprod;
        private System.Windows.Forms.Label lblTiempoImprodTar2;
        private System.Windows.Forms.Label lblTiempoImprodTar;
        public System.Windows.Forms.Button cmdCerrarTarea;
        private System.Windows.Forms.Label lblTiempoConsum;
        private System.Windows.Forms.Label lblTiempoConsumido;
        private System.Windows.Forms.Label lblJornada;
        private System.Windows.Forms.Label lblColorJornada;
        private System.Windows.Forms.Label lblDescJornada;
        private System.Windows.Forms.Label lblHorasJ2;
        private System.Windows.Forms.Label lblHorasJ;
        private System.Windows.Forms.Label lblEstimada2;
        private System.Windows.Forms.Label lblEstimada;
        private System.Windows.Forms.Label lblDiferencia2;
        private System.Windows.Forms.Label lblDiferencia;
        /// <summary>
        /// Note text being edited. Any change to it, by the user or by code, raises mbolCambios and
        /// locks both combos.
        /// </summary>
        private System.Windows.Forms.TextBox objDescripcion;
        private System.Windows.Forms.TextBox objDescTarea;
        /// <summary>
        /// Read-only preview filled from PrevisualizarDatosDia each time a state method runs.
        /// </summary>
        private System.Windows.Forms.RichTextBox objApuntes;
        public System.Windows.Forms.Button cmdCrearTarea;
        private System.Windows.Forms.Label lblResultado;
        private System.Windows.Forms.Label lblMaximo;
        private System.Windows.Forms.Label lblCalificacion;
        public System.Windows.Forms.Button cmdAnalisis;
        public System.Windows.Forms.Button cmdNow;
        private System.Windows.Forms.Label lblTotalConsumido;
        /// <summary>
        /// Shows the running total for the selected task, the sum of its imputed and unproductive
        /// time.
        /// </summary>
        private System.Windows.Forms.TextBox txtTotalConsumido;
        public System.Windows.Forms.Button cmdAvisos;
        #endregion

        #region PROPIEDADES
        /// <summary>
        /// Exposes the selected day. cmdNuevo_Click overwrites the field with the date dialog's
        /// answer, so a value set here lasts only until a day is opened.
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
        #endregion

        #region MÉTODOS GENERALES
        /// <summary>
        /// Builds the controls only. Translation and the initial state wait for the Load event.
        /// </summary>
        public frmIntroducirDatos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the window modally and returns its DialogResult when the window closes or is
        /// disposed.
        /// </summary>
        public System.Windows.Forms.DialogResult LoadForm()
        {
            return this.ShowDialog();
        }

        #endregion

        #region EVENTOS
        /// <summary>
        /// On a user close, runs the same logic as the exit button. With changes pending, the
        /// warning appears and e.Cancel keeps the window open. Without pending changes,
        /// cmdSalir_Click has already disposed the form and e.Cancel is false. Closes for other
        /// reasons, such as an application exit, skip this check.
        /// </summary>
        private void frmIntroducirDatos_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                cmdSalir_Click(null, null);
                e.Cancel = mbolCambios;
            }
        }

        /// <summary>
        /// With changes pending, shows message 72 and stays open. Otherwise disposes
        /// frmPrincipal.gobjIntroducirDatos and this form. sender and e are never read, which lets
        /// FormClosing pass null for both.
        /// </summary>
        private void cmdSalir_Click(System.Object sender, System.EventArgs e)
        {
            if (mbolCambios)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(72), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmPrincipal.gobjIntroducirDatos.Dispose();
            this.Dispose();
        }

        /// <summary>
        /// Captions are translated first. EstadoInicial then disables everything except the
        /// open-day button and clears lblDia.
        /// </summary>
        private void frmIntroducirDatos_Load(System.Object sender, System.EventArgs e)
        {
            // Replaces the icon set in InitializeComponent with the Datos resource.
            this.Icon = Duty.Properties.Resources.Datos;
            EjecutarTraduccion();
            EstadoInicial();
        }

        /// <summary>
        /// Saves the note being edited. Only mode 1 does anything; in any other mode the click
        /// returns without a message. The note kind is found by comparing cmbTipoApunte.Text with
        /// ObtenerTraduccion(201) to (204), the same texts CargarComboTipoApunte put in the list.
        /// Each branch ends with cmdCancelar_Click so the view is rebuilt from storage.
        /// </summary>
        private void cmdGrabar_Click(System.Object sender, System.EventArgs e)
        {
            if (mintEstado == 1)
            {
                //Grabar
                //tipo de apunte
                if (cmbTipoApunte.Text.Trim().Length == 0)
                {
                    // The blank first item added with pbolLineaVacia trims to empty, so leaving it
                    // selected ends here with message 199.
                    System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(199), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                //tarea
                if (cmbTarea.Enabled == true)
                {
                    // The task check runs only while cmbTarea is enabled. The objDescripcion and
                    // mskTiempo TextChanged handlers disable cmbTarea, so this check depends on
                    // the combo's current enabled state rather than on the note kind.
                    if (cmbTarea.Text.Trim().Length == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(200), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                //grabar texto diario general
                if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(201))
                {
                    // General day note: stores the description and the trimmed imputed time.
                    // cmbTarea is not used.
                    clsFunciones.GrabarTextoDiario(_strFecha, objDescripcion.Text, mskTiempo.Text.Trim());
                    cmdCancelar_Click(this, null);
                    return;
                }

                //grabar tarea diario
                if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(202))
                {
                    // Per-task note: when ExisteInformacionDiaTarea finds no day entry for the
                    // task, one is created first and then the text and time are written. Both
                    // paths end in the same GrabarTextoDiarioTarea call.
                    if (!clsFunciones.ExisteInformacionDiaTarea(cmbTarea.Text, _strFecha))
                    {
                        clsFunciones.CrearEntradaTareaDiario(cmbTarea.Text, _strFecha);
                        clsFunciones.GrabarTextoDiarioTarea(cmbTarea.Text.Trim(), _strFecha, objDescripcion.Text, mskTiempo.Text.Trim());
                        cmdCancelar_Click(this, null);
                        return;
                    }

                    clsFunciones.GrabarTextoDiarioTarea(cmbTarea.Text.Trim(), _strFecha, objDescripcion.Text, mskTiempo.Text.Trim());
                    cmdCancelar_Click(this, null);
                    return;
                }

                //grabar improd diario
                if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(203))
                {
                    // Day-level unproductive time: takes the same inputs as the general note and
                    // writes them through GrabarImproductividad.
                    clsFunciones.GrabarImproductividad(_strFecha, objDescripcion.Text, mskTiempo.Text.Trim());
                    cmdCancelar_Click(this, null);
                    return;
                }


                //grabar improd diario tarea
                if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(204))
                {
                    // Per-task unproductive time: follows the same create-if-missing-then-write
                    // pattern as the per-task note, using the Improd helpers.
                    if (!clsFunciones.ExisteInformacionImprodDiaTarea(cmbTarea.Text, _strFecha))
                    {
                        clsFunciones.CrearEntradaImprodTareaDiario(cmbTarea.Text, _strFecha);
                        clsFunciones.GrabarTextoImprodDiarioTarea(cmbTarea.Text.Trim(), _strFecha, objDescripcion.Text, mskTiempo.Text.Trim());
                        cmdCancelar_Click(this, null);

                        return;
                    }

                    clsFunciones.GrabarTextoImprodDiarioTarea(cmbTarea.Text.Trim(), _strFecha, objDescripcion.Text, mskTiempo.Text.Trim());
                    cmdCancelar_Click(this, null);
                    return;
                }
            }
        }

        #endregion

        #region MÉTODOS ESPECÍFICOS
        /// <summary>
        /// Rebinds the presence grid to ObtenerFichajesDiario for the current day. Setting
        /// DataSource to null first makes the grid rebuild its columns from the new source. The
        /// column setup below indexes 0 and 1, so the source must have at least two columns.
        /// </summary>
        private void CargarGridFichajes()
        {
            this.grdFichajes.DataSource = null;

            //cargar control
            this.grdFichajes.DataSource = clsFunciones.ObtenerFichajesDiario(_strFecha);
            // Single full-row selection is applied again after every rebind.
            grdFichajes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdFichajes.MultiSelect = false;

            //columnas
            grdFichajes.Columns[0].Width = 60;
            // Column 0 uses header text 189, the same as lblHoraFichaje, at a fixed width of 60.
            // Column 1 uses header 116, the same as lblHDescripcion, and fills the remaining
            // width.
            grdFichajes.Columns[0].ReadOnly = true;
            grdFichajes.Columns[0].Resizable = DataGridViewTriState.False;
            grdFichajes.Columns[0].HeaderText = clsFunciones.ObtenerTraduccion(189);

            grdFichajes.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdFichajes.Columns[1].ReadOnly = true;
            grdFichajes.Columns[1].Resizable = DataGridViewTriState.False;
            grdFichajes.Columns[1].HeaderText = clsFunciones.ObtenerTraduccion(116);


            this.grdFichajes.Refresh();
        }
        /// <summary>
        /// Fills pobjCombo with the tasks that can take a note on the current day. The query
        /// returns one row per task and state, each with that state's latest date, ordered by task
        /// and then newest first. The first row read for a task is therefore its most recent state.
        /// strTareaAnterior remembers the last task already decided, so its older rows are skipped.
        /// </summary>
        private void CargarComboTareas(ref System.Windows.Forms.ComboBox pobjCombo, bool pbolLineaVacia)
        {
            clsAccesoDatos objAccesoDatos;
            clsCodigoItem item;
            string strTareaAnterior = "";
            try
            {

                // Opens the data access object with the connection settings in
                // clsFunciones.gtypAccesoDatos and the BD folder under the application's startup
                // path.
                objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                string strSQL;
                //cargar todas las tareas
                strSQL = "SELECT HistTareas.IdTarea, HistTareas.IdEstado, Max(HistTareas.Fecha) AS MaxDeFecha FROM HistTareas ";
                strSQL = strSQL + "GROUP BY HistTareas.IdTarea, HistTareas.IdEstado ";
                strSQL = strSQL + "ORDER BY HistTareas.IdTarea, Max(HistTareas.Fecha) DESC";
                objAccesoDatos.EjecutarSQL(strSQL);

                // The combo is cleared before the rows are checked. When the query returns no
                // rows, the combo stays empty, without even the blank first item.
                pobjCombo.Items.Clear();
                if (objAccesoDatos.DatosRetorno.HasRows == true)
                {
                    if (pbolLineaVacia == true)
                    {
                        item = new clsCodigoItem();
                        item.Codigo = "0";
                        item.Descripcion = "";
                        pobjCombo.Items.Add(item);
                        item = null;
                    }


                    while (objAccesoDatos.DatosRetorno.Read())
                    {
                        // Example for one task. Suppose its rows read as (some other state,
                        // newest) then (Implantada, older). The first row sets strTareaAnterior to
                        // the task, the second fails the != test, and the task is not listed. With
                        // the rows reversed, the task is listed if it was created on or before
                        // _strFecha.
                        if (Convert.ToInt32(objAccesoDatos.DatosRetorno["IdEstado"]) == (int)frmPrincipal.gestEstadosTarea.Desarrollada || Convert.ToInt32(objAccesoDatos.DatosRetorno["IdEstado"]) == (int)frmPrincipal.gestEstadosTarea.Implantada)
                        {
                            if (objAccesoDatos.DatosRetorno["IdTarea"].ToString().Trim() != strTareaAnterior)
                            {
                                DateTime dtCreacion;
                                dtCreacion = clsFunciones.ObtenerFechaCreacionTarea(objAccesoDatos.DatosRetorno["IdTarea"].ToString().Trim());
                                // Tasks created after the selected day are left out. _strFecha is
                                // parsed with the current culture for this comparison.
                                if (dtCreacion <= Convert.ToDateTime(_strFecha))
                                {
                                    strTareaAnterior = objAccesoDatos.DatosRetorno["IdTarea"].ToString().Trim();
                                    item = new clsCodigoItem();
                                    // Code and description are both the task id, so the combo
                                    // shows and stores the id itself.
                                    item.Codigo = objAccesoDatos.DatosRetorno["IdTarea"].ToString();
                                    item.Descripcion = objAccesoDatos.DatosRetorno["IdTarea"].ToString();
                                    pobjCombo.Items.Add(item);
                                    item = null;
                                }


                            }

                        }
                        else
                        {
                            strTareaAnterior = objAccesoDatos.DatosRetorno["IdTarea"].ToString().Trim();
                        }



                    }
                }



            }
            catch (System.Exception Ex)
            {
                // Any failure while loading (connection, SQL or conversion) is shown in a warning
                // titled with the product name and version. The combo keeps the items added before
                // the failure.
                MessageBox.Show(Ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Builds the fixed list of four note kinds: codes "1" to "4" with texts
        /// ObtenerTraduccion(201) to (204), optionally after a blank item with code "0".
        /// cmdGrabar_Click, cmdEliminar_Click and both SelectedIndexChanged handlers branch on
        /// these same texts, so a change here must be made there as well.
        /// </summary>
        private void CargarComboTipoApunte(ref System.Windows.Forms.ComboBox pobjCombo, bool pbolLineaVacia)
        {
            try
            {

                pobjCombo.Items.Clear();
                clsCodigoItem item;
                if (pbolLineaVacia == true)
                {
                    item = new clsCodigoItem();
                    item.Codigo = "0";
                    item.Descripcion = "";
                    pobjCombo.Items.Add(item);
                    item = null;
                }

                item = new clsCodigoItem();
                item.Codigo = "1";
                item.Descripcion = clsFunciones.ObtenerTraduccion(201);
                pobjCombo.Items.Add(item);
                item = null;
                item = new clsCodigoItem();
                item.Codigo = "2";
                item.Descripcion = clsFunciones.ObtenerTraduccion(202);
                pobjCombo.Items.Add(item);
                item = null;
                item = new clsCodigoItem();
                item.Codigo = "3";
                item.Descripcion = clsFunciones.ObtenerTraduccion(203);
                pobjCombo.Items.Add(item);
                item = null;
                item = new clsCodigoItem();
                item.Codigo = "4";
                item.Descripcion = clsFunciones.ObtenerTraduccion(204);
                pobjCombo.Items.Add(item);
                item = null;
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }


        }
        /// <summary>
        /// Offers only the next allowed clock type, chosen by the parity of the day's clock count.
        /// An even count (0, 2, …) gives code "E" with text 205; an odd count gives code "S" with
        /// text 206. After three entries, for example, the only choice is "S". With pbolLineaVacia
        /// false, as CargarPresencia calls it, the combo holds exactly one item, which
        /// EstadoPresencia selects.
        /// </summary>
        private void CargarComboTipoFichaje(ref System.Windows.Forms.ComboBox pobjCombo, bool pbolLineaVacia)
        {

            try
            {

                pobjCombo.Items.Clear();
                clsCodigoItem item;
                if (pbolLineaVacia == true)
                {
                    item = new clsCodigoItem();
                    item.Codigo = "0";
                    item.Descripcion = "";
                    pobjCombo.Items.Add(item);
                    item = null;
                }

                if (clsFunciones.ObtenerTotalFichajesDia(_strFecha) % 2 == 0)
                {
                    item = new clsCodigoItem();
                    item.Codigo = "E";
                    item.Descripcion = clsFunciones.ObtenerTraduccion(205);
                    pobjCombo.Items.Add(item);
                    item = null;
                }
                else
                {
                    item = new clsCodigoItem();
                    item.Codigo = "S";
                    item.Descripcion = clsFunciones.ObtenerTraduccion(206);
                    pobjCombo.Items.Add(item);
                    item = null;
                }
            }
            catch (System.Exception Ex)
            {
                MessageBox.Show(Ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }


        }

        /// <summary>
        /// Stores a clock entry from the presence inputs. The timestamp is _strFecha joined to the
        /// mask text by a space, and the type code comes from the selected clsCodigoItem. The same
        /// hour and the trimmed description are then appended to the bound DataTable so the grid
        /// shows the entry at once.
        /// </summary>
        private void AbrirFichajeDia()
        {
            //corta una jornada laboral
            clsFunciones.CrearEntradaFichajeDiario(_strFecha, this.txtDescHoras.Text, _strFecha + " " + this.mskHoraFichaje.Text, ((clsCodigoItem)this.cmbTipoFichaje.SelectedItem).Codigo.ToString());
            // The cast needs DataSource to still be the DataTable bound by CargarGridFichajes.
            System.Data.DataTable Datos = (System.Data.DataTable)this.grdFichajes.DataSource;
            System.Data.DataRow NuevaFila = Datos.NewRow();
            NuevaFila["HoraFich"] = this.mskHoraFichaje.Text;
            NuevaFila["Descripcion"] = this.txtDescHoras.Text.Trim();
            Datos.Rows.Add(NuevaFila);

            this.grdFichajes.DataSource = Datos;

        }

        /// <summary>
        /// Works like AbrirFichajeDia but stamps the current time. The description follows the
        /// parity rule of CargarComboTipoFichaje: text 205 for an even count of the day's entries,
        /// 206 for an odd count. The type code still comes from the selected cmbTipoFichaje item,
        /// which was built from the same count.
        /// </summary>
        private void AbrirFichajeDiaAhora()
        {
            //corta una jornada laboral
            System.Data.DataTable Datos;
            System.Data.DataRow NuevaFila;
            // "HH" gives 24-hour time, so five past two in the afternoon becomes "14:05".
            string strHora = DateTime.Now.ToString("HH:mm");
            string strDescFichaje = "";
            if (clsFunciones.ObtenerTotalFichajesDia(_strFecha) % 2 == 0)
            {
                strDescFichaje = clsFunciones.ObtenerTraduccion(205);
            }
            else
            {
                strDescFichaje = clsFunciones.ObtenerTraduccion(206);
            }
            clsFunciones.CrearEntradaFichajeDiario(_strFecha, strDescFichaje, _strFecha + " " + strHora, ((clsCodigoItem)this.cmbTipoFichaje.SelectedItem).Codigo.ToString());
            Datos = (System.Data.DataTable)this.grdFichajes.DataSource;
            NuevaFila = Datos.NewRow();
            NuevaFila["HoraFich"] = strHora;
            NuevaFila["Descripcion"] = strDescFichaje.Trim();
            Datos.Rows.Add(NuevaFila);

            this.grdFichajes.DataSource = Datos;

        }



        /// <summary>
        /// When the hour field loses focus and ValidarHora rejects its text, message 207 is shown
        /// and focus goes back to the field.
        /// </summary>
        private void mskHoraFichaje_Leave(System.Object sender, System.EventArgs e)
        {
            if (clsFunciones.ValidarHora(this.mskHoraFichaje.Text.Trim()) == false)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(207), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.mskHoraFichaje.Focus();
            }
        }

        /// <summary>
        /// State -1: only the open-day button is usable and all four panels are disabled. The
        /// Habilitar* calls clear the note, entry and presence fields. mbolCambios is cleared last
        /// because those clears can fire the TextChanged handlers that set it.
        /// </summary>
        private void EstadoInicial()
        {
            this.cmdNuevo.Enabled = true;
            this.cmdModificar.Enabled = false;
            this.cmdGrabar.Enabled = false;
            this.cmdCancelar.Enabled = false;
            this.cmdEliminar.Enabled = false;
            this.cmdPresencia.Enabled = false;
            this.cmdCerrarTarea.Enabled = false;
            this.cmdCrearTarea.Enabled = false;
            this.cmdAnalisis.Enabled = false;
            this.cmdAvisos.Enabled = false;

            //zonas controles
            this.fraGeneral.Enabled = false;
            this.fraDia.Enabled = false;
            this.fraInformacion.Enabled = false;
            this.fraIntroducirDatos.Enabled = false;

            lblDia.Text = "";

            mintEstado = -1;

            HabilitarApuntes(false);
            HabilitarModificar(false);
            HabilitarPresencia(false);

            this.mbolCambios = false;
        }
        /// <summary>
        /// State 0, a day is open: the viewing and tool buttons are enabled and the entry panel is
        /// disabled. Order matters here. HabilitarApuntes empties objApuntes before the preview is
        /// loaded into it. CargarPresencia fills the information labels and may call
        /// EstadoNoLaborable, which disables buttons enabled just above. MostrarAnalisis reads
        /// those labels, so it must run after CargarPresencia.
        /// </summary>
        private void EstadoNuevo()
        {
            this.cmdNuevo.Enabled = true;
            this.cmdModificar.Enabled = true;
            this.cmdGrabar.Enabled = false;
            this.cmdCancelar.Enabled = false;
            this.cmdEliminar.Enabled = false;
            this.cmdPresencia.Enabled = true;
            this.cmdCerrarTarea.Enabled = true;
            this.cmdCrearTarea.Enabled = true;
            this.cmdAnalisis.Enabled = true;
            this.cmdAvisos.Enabled = true;

            //zonas controles
            this.fraGeneral.Enabled = true;
            this.fraDia.Enabled = true;
            this.fraInformacion.Enabled = true;
            this.fraIntroducirDatos.Enabled = false;

            // lblDia uses the long date pattern "D": Spanish when gstrIdiomaActivo is "es", US
            // English for any other value.
            DateTime dtFecha = Convert.ToDateTime(_strFecha);
            if (clsFunciones.gstrIdiomaActivo == "es")
            {
                lblDia.Text = dtFecha.ToString("D", CultureInfo.CreateSpecificCulture("es-ES"));
            }
            else
            {
                lblDia.Text = dtFecha.ToString("D", CultureInfo.CreateSpecificCulture("en-US"));
            }


            mintEstado = 0;

            HabilitarApuntes(true);
            HabilitarModificar(false);
            HabilitarPresencia(false);

            objApuntes.Text = clsFunciones.PrevisualizarDatosDia(_strFecha);
            // txtTotalConsumido refers to a selected task, so it is cleared whenever the day view
            // is rebuilt.
            txtTotalConsumido.Text = "";

            CargarPresencia();

            MostrarAnalisis();

            this.mbolCambios = false;
        }
        /// <summary>
        /// State 1, editing a note: among the main buttons only save, cancel and delete stay
        /// active. The entry panel opens with only cmbTipoApunte enabled, refilled with a blank
        /// first item. Unlike EstadoNuevo, lblDia here uses ToLongDateString, which follows the
        /// current culture rather than gstrIdiomaActivo.
        /// </summary>
        private void EstadoModificado()
        {
            this.cmdNuevo.Enabled = false;
            this.cmdModificar.Enabled = false;
            this.cmdGrabar.Enabled = true;
            this.cmdCancelar.Enabled = true;
            this.cmdEliminar.Enabled = true;
            this.cmdPresencia.Enabled = false;
            this.cmdCerrarTarea.Enabled = false;
            this.cmdCrearTarea.Enabled = false;
            this.cmdAnalisis.Enabled = false;
            this.cmdAvisos.Enabled = false;

            //zonas controles
            this.fraGeneral.Enabled = true;
            this.fraDia.Enabled = true;
            this.fraInformacion.Enabled = true;
            this.fraIntroducirDatos.Enabled = true;

            lblDia.Text = Convert.ToDateTime(_strFecha).ToLongDateString();

            mintEstado = 1;

            HabilitarApuntes(false);
            HabilitarModificar(true);
            HabilitarPresencia(false);

            objApuntes.Text = clsFunciones.PrevisualizarDatosDia(_strFecha);

            // The combo is refilled after HabilitarModificar has cleared it, so it starts with its
            // blank item and no note kind is chosen.
            CargarComboTipoApunte(ref cmbTipoApunte, true);

            this.mbolCambios = false;
        }
        /// <summary>
        /// State 2, entering clock entries: cancel is the only main button still active, and the
        /// presence inputs, their buttons and grid editing are enabled.
        /// </summary>
        private void EstadoPresencia()
        {
            this.cmdNuevo.Enabled = false;
            this.cmdModificar.Enabled = false;
            this.cmdGrabar.Enabled = false;
            this.cmdCancelar.Enabled = true;
            this.cmdEliminar.Enabled = false;
            this.cmdPresencia.Enabled = false;
            this.cmdCerrarTarea.Enabled = false;
            this.cmdCrearTarea.Enabled = false;
            this.cmdAnalisis.Enabled = false;
            this.cmdAvisos.Enabled = false;

            //zonas controles
            this.fraGeneral.Enabled = true;
            this.fraDia.Enabled = true;
            this.fraInformacion.Enabled = true;
            this.fraIntroducirDatos.Enabled = false;

            HabilitarApuntes(true);
            HabilitarModificar(false);
            HabilitarPresencia(true);

            objApuntes.Text = clsFunciones.PrevisualizarDatosDia(_strFecha);

            mintEstado = 2;

            // Selects the single type CargarComboTipoFichaje offered. This depends on EstadoNuevo
            // having filled the combo; on an empty combo, setting index 0 throws.
            this.cmbTipoFichaje.SelectedIndex = 0;

            this.mbolCambios = false;
        }
        /// <summary>
        /// CargarPresencia calls this for the non-working day types. It disables the buttons that
        /// lead to editing, presence entry or the other dialogs, leaving open-day and exit usable.
        /// mintEstado is not changed.
        /// </summary>
        private void EstadoNoLaborable()
        {
            //no deja modificar ni cambiar de estado
            this.cmdModificar.Enabled = false;
            this.cmdPresencia.Enabled = false;
            this.cmdCerrarTarea.Enabled = false;
            this.cmdCrearTarea.Enabled = false;
            this.cmdAnalisis.Enabled = false;
            this.cmdAvisos.Enabled = false;

            this.mbolCambios = false;
        }
        /// <summary>
        /// Asks for a day through a new frmFecha held in frmPrincipal.gobjFecha. If its Retorno is
        /// true, the chosen Fecha becomes _strFecha, a day entry is created when
        /// ExisteInformacionDia finds none, and the form moves to state 0 under a wait cursor. The
        /// date dialog is disposed whether or not a day was chosen.
        /// </summary>
        private void cmdNuevo_Click(System.Object sender, System.EventArgs e)
        {
            frmPrincipal.gobjFecha = new Duty.frmFecha();
            frmPrincipal.gobjFecha.LoadForm();
            if (frmPrincipal.gobjFecha.Retorno)
            {
                this.Cursor = Cursors.WaitCursor;
                _strFecha = frmPrincipal.gobjFecha.Fecha;
                if (clsFunciones.ExisteInformacionDia(_strFecha) == false)
                {
                    clsFunciones.CrearEntradaDiario(_strFecha);
                }
                EstadoNuevo();
                this.Cursor = Cursors.Default;
            }
            frmPrincipal.gobjFecha.Dispose();
        }

        /// <summary>
        /// Scores the open day with EjecutarAnalisis. Its inputs are the label texts
        /// CargarPresencia wrote, plus the day's tasks and resource total for the active user.
        /// Unproductive time is the sum of the general and the per-task labels.
        /// </summary>
        private void MostrarAnalisis()
        {
            //cargar los datos a analizar
            clsFunciones.typDatosAnalisis typDatos;
            typDatos.PresenciaReal = lblCantidadTiempo.Text;
            typDatos.DuracionJornada = lblHorasJ2.Text;
            typDatos.TiempoImputado = lblTiempoDet.Text;
            typDatos.Tareas = clsFunciones.ObtenerTareasDeUnDia(_strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
            typDatos.TiempoImproductivo = clsFunciones.SumarTiempo(lblTiempoImprod2.Text, lblTiempoImprodTar2.Text);
            typDatos.TotalRecursos = clsFunciones.ObtenerTotalRecursosDia(_strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);

            int intCalif = clsFunciones.EjecutarAnalisis(typDatos);

            // Colour bands: 70 and above is ForestGreen, 50 to 69 is SandyBrown, and below 50 is
            // Red. A score of 65, for example, shows in SandyBrown and 49 in Red.
            if (intCalif >= 70)
            {
                lblResultado.ForeColor = System.Drawing.Color.ForestGreen;
            }
            else if (intCalif < 70 & intCalif >= 50)
            {
                lblResultado.ForeColor = System.Drawing.Color.SandyBrown;
            }
            else
            {
                lblResultado.ForeColor = System.Drawing.Color.Red;
            }
            lblResultado.Text = intCalif.ToString();

            // Forces an immediate repaint so the new score and colours appear at once.
            this.Refresh();

        }
        /// <summary>
        /// Empties the preview and keeps it read-only. Callers load objApuntes after this call
        /// because it always leaves the preview empty.
        /// </summary>
        private void HabilitarApuntes(bool pbolActivar)
        {
            objApuntes.Text = "";
            objApuntes.ReadOnly = true;
        }
        /// <summary>
        /// Resets the note inputs. Only cmbTipoApunte follows pbolActivar; the description, task
        /// and time stay disabled until a kind is chosen. The Enabled lines come after the text
        /// clears because clearing objDescripcion or mskTiempo can fire their TextChanged handlers,
        /// which disable cmbTipoApunte.
        /// </summary>
        private void HabilitarModificar(bool pbolActivar)
        {
            objDescripcion.Text = "";
            objDescTarea.Text = "";
            cmbTipoApunte.Text = "";
            cmbTarea.Text = "";
            mskTiempo.Text = "";

            objDescripcion.Enabled = false;
            cmbTipoApunte.Enabled = pbolActivar;
            cmbTarea.Enabled = false;
            mskTiempo.Enabled = false;
        }
        /// <summary>
        /// Clears the hour, description and type inputs, then switches them on or off together with
        /// the add, delete and now buttons and with grid editing.
        /// </summary>
        private void HabilitarPresencia(bool pbolActivar)
        {
            mskHoraFichaje.Text = "";
            txtDescHoras.Text = "";
            cmbTipoFichaje.Text = "";

            mskHoraFichaje.Enabled = pbolActivar;
            txtDescHoras.Enabled = pbolActivar;
            cmbTipoFichaje.Enabled = pbolActivar;
            cmdHAnadir.Enabled = pbolActivar;
            cmdHBorrar.Enabled = pbolActivar;
            cmdNow.Enabled = pbolActivar;

            if (pbolActivar)
            {
                this.grdFichajes.ReadOnly = false;
            }
            else
            {
                this.grdFichajes.ReadOnly = true;
            }
        }
        private void cmdModificar_Click(System.Object sender, System.EventArgs e)
        {
            EstadoModificado();
        }

        /// <summary>
        /// Any change to the time, including one made by code, marks a pending change and locks
        /// both combos, so the note kind or task cannot be switched while input is unsaved.
        /// Handlers that set the time themselves re-enable the combos and clear the flag
        /// afterwards.
        /// </summary>
        private void mskTiempo_TextChanged(System.Object sender, System.EventArgs e)
        {
            cmbTipoApunte.Enabled = false;
            cmbTarea.Enabled = false;
            mbolCambios = true;
        }
        /// <summary>
        /// Prepares the inputs for the chosen kind. Blank clears and disables everything except the
        /// kind combo. Texts 201 and 203 load the day's stored text and time (201 only when
        /// ExisteInformacionDia is true) and unlock the inputs. Texts 202 and 204 refill and focus
        /// cmbTarea, and the note stays locked until a task is picked.
        /// </summary>
        private void cmbTipoApunte_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            string strDescripcion = "";
            string strTiempo = "";

            if (cmbTipoApunte.Text.Trim().Length == 0)
            {
                cmbTarea.Text = "";
                cmbTarea.Enabled = false;
                objDescripcion.Text = "";
                objDescTarea.Text = "";
                objDescripcion.Enabled = false;
                mskTiempo.Text = "";
                mskTiempo.Enabled = false;
                cmbTipoApunte.Enabled = true;
            }
            else if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(201))
            {

                cmbTarea.Text = "";
                if (clsFunciones.ExisteInformacionDia(_strFecha))
                {
                    clsFunciones.CargarTextoDiario(_strFecha, ref strDescripcion, ref strTiempo);
                    objDescripcion.Text = strDescripcion;
                    mskTiempo.Text = strTiempo;
                }
                cmbTarea.Enabled = false;
                objDescripcion.Enabled = true;
                mskTiempo.Enabled = true;
                // Re-enabled here because the text assignments above fired the TextChanged
                // handlers, which disable this combo.
                cmbTipoApunte.Enabled = true;
                objDescripcion.Focus();
            }
            else if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(202))
            {
                CargarComboTareas(ref cmbTarea, true);
                objDescripcion.Text = "";
                objDescTarea.Text = "";
                cmbTarea.Enabled = true;
                cmbTipoApunte.Enabled = true;
                cmbTarea.Focus();

            }
            else if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(203))
            {
                clsFunciones.CargarImproductividad(_strFecha, ref strDescripcion, ref strTiempo);
                cmbTarea.Text = "";
                objDescripcion.Text = strDescripcion;
                mskTiempo.Text = strTiempo;
                cmbTarea.Enabled = false;
                objDescripcion.Enabled = true;
                mskTiempo.Enabled = true;
                cmbTipoApunte.Enabled = true;
                objDescripcion.Focus();
            }
            else if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(204))
            {
                CargarComboTareas(ref cmbTarea, true);
                objDescripcion.Text = "";
                objDescTarea.Text = "";
                cmbTarea.Enabled = true;
                cmbTipoApunte.Enabled = true;
                cmbTarea.Focus();
            }
            // Cleared last for the same reason: loading stored text is not a user change.
            mbolCambios = false;
        }

        /// <summary>
        /// Drops the edit and rebuilds the day view. Every save, delete and clock action reuses
        /// this method as its refresh step.
        /// </summary>
        private void cmdCancelar_Click(System.Object sender, System.EventArgs e)
        {
            EstadoNuevo();
            mbolCambios = false;
        }

        /// <summary>
        /// When a task is picked, loads that day's stored note and time (kind 202) or unproductive
        /// note and time (kind 204), plus the task's description. txtTotalConsumido gets the sum of
        /// the task's values from CalcularTiempoImputadoTarea and
        /// CalcularTiempoImproductividadTarea. A blank pick clears and locks the note inputs.
        /// </summary>
        private void cmbTarea_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {

            if (cmbTarea.Text.Trim().Length == 0)
            {
                objDescripcion.Text = "";
                objDescTarea.Text = "";
                objDescripcion.Enabled = false;
                txtTotalConsumido.Text = "";
                mskTiempo.Text = "";
                mskTiempo.Enabled = false;
            }
            else
            {
                if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(202) & cmbTarea.Text.Trim().Length > 0)
                {
                    //tarea diario
                    string strDescripcion = "";
                    string strTiempo = "";
                    clsFunciones.CargarTextoTareaDiario(cmbTarea.Text.Trim(), _strFecha, ref strDescripcion, ref strTiempo);
                    objDescripcion.Text = strDescripcion;
                    objDescTarea.Text = clsFunciones.ObtenerDescripcionTarea(cmbTarea.Text.Trim());
                    string strTiempoTarGlobal = clsFunciones.CalcularTiempoImputadoTarea(cmbTarea.Text.Trim());
                    txtTotalConsumido.Text = clsFunciones.SumarTiempo(strTiempoTarGlobal, clsFunciones.CalcularTiempoImproductividadTarea(cmbTarea.Text.Trim()));
                    mskTiempo.Text = strTiempo;
                    objDescripcion.Enabled = true;
                    mskTiempo.Enabled = true;
                    objDescripcion.Focus();
                    if (objDescripcion.Text.Trim().Length > 0)
                    {
                        // Focus moved to objDescripcion just above, so Ctrl+End puts the caret
                        // after the loaded text, ready for appending.
                        System.Windows.Forms.SendKeys.Send("^{END}");
                    }

                    // Re-enabled because the assignments above fired TextChanged, which disables
                    // it. The flag is cleared at the end of the method for the same reason.
                    cmbTarea.Enabled = true;
                }
                else if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(204))
                {
                    //improd tarea diario
                    string strDescripcion = "";
                    string strTiempo = "";
                    clsFunciones.CargarTextoTareaImprodDiario(cmbTarea.Text.Trim(), _strFecha, ref strDescripcion, ref strTiempo);
                    objDescripcion.Text = strDescripcion;
                    objDescTarea.Text = clsFunciones.ObtenerDescripcionTarea(cmbTarea.Text.Trim());
                    //calcular total consumido en la tarea
                    string strTiempoTarGlobal = clsFunciones.CalcularTiempoImputadoTarea(cmbTarea.Text.Trim());
                    txtTotalConsumido.Text = clsFunciones.SumarTiempo(strTiempoTarGlobal, clsFunciones.CalcularTiempoImproductividadTarea(cmbTarea.Text.Trim()));
                    mskTiempo.Text = strTiempo;
                    objDescripcion.Enabled = true;
                    mskTiempo.Enabled = true;
                    objDescripcion.Focus();
                    if (objDescripcion.Text.Trim().Length > 0)
                    {
                        System.Windows.Forms.SendKeys.Send("^{END}");
                    }
                    cmbTarea.Enabled = true;
                }
            }
            mbolCambios = false;
        }

        /// <summary>
        /// Applies the same check as mskHoraFichaje_Leave to the imputed time: if ValidarHora
        /// fails, message 207 is shown and focus returns to the field.
        /// </summary>
        private void mskTiempo_Leave(System.Object sender, System.EventArgs e)
        {
            if (clsFunciones.ValidarHora(mskTiempo.Text.Trim()) == false)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(207), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                mskTiempo.Focus();
            }
        }

        private void cmdPresencia_Click(object sender, EventArgs e)
        {
            EstadoPresencia();
        }

        /// <summary>
        /// Fills the information panel for _strFecha and the active user. ObtenerTipoJornadaDia
        /// gives a day type and a schedule code. "L" with "1" to "4" sets a colour, a caption and
        /// the hours of that schedule. "V", "F" or "N" with "0" call EstadoNoLaborable. Any other
        /// pair falls back to the user's weekly calendar.
        /// </summary>
        private void CargarPresencia()
        {
            //jornada laboral
            string strTipoJornada = "";
            string strTipoHoraria = "";
            clsFunciones.ObtenerTipoJornadaDia(_strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario, ref strTipoJornada, ref strTipoHoraria);
            string strTiempoJornada = "00:00";
            if (strTipoJornada == "L" && strTipoHoraria == "1")
            {
                //normal
                lblColorJornada.BackColor = System.Drawing.Color.LightGreen;
                lblDescJornada.Text = clsFunciones.ObtenerTraduccion(44);
                strTiempoJornada = clsFunciones.ObtenerHorasTipoJornada(1, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
            }
            else if (strTipoJornada == "L" && strTipoHoraria == "2")
            {
                //verano
                lblColorJornada.BackColor = System.Drawing.Color.Khaki;
                lblDescJornada.Text = clsFunciones.ObtenerTraduccion(45);
                strTiempoJornada = clsFunciones.ObtenerHorasTipoJornada(2, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
            }
            else if (strTipoJornada == "L" && strTipoHoraria == "3")
            {
                //especial
                lblColorJornada.BackColor = System.Drawing.Color.LightBlue;
                lblDescJornada.Text = clsFunciones.ObtenerTraduccion(46);
                strTiempoJornada = clsFunciones.ObtenerHorasTipoJornada(3, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
            }
            else if (strTipoJornada == "L" && strTipoHoraria == "4")
            {
                //reducida
                lblColorJornada.BackColor = System.Drawing.Color.SandyBrown;
                lblDescJornada.Text = clsFunciones.ObtenerTraduccion(47);
                strTiempoJornada = clsFunciones.ObtenerHorasTipoJornada(4, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
            }
            else if (strTipoJornada == "V" && strTipoHoraria == "0")
            {
                //vacaciones
                lblColorJornada.BackColor = System.Drawing.Color.SteelBlue;
                lblDescJornada.Text = clsFunciones.ObtenerTraduccion(48);
                EstadoNoLaborable();
            }
            else if (strTipoJornada == "F" && strTipoHoraria == "0")
            {
                //festivo
                lblColorJornada.BackColor = System.Drawing.Color.Red;
                lblDescJornada.Text = clsFunciones.ObtenerTraduccion(49);
                EstadoNoLaborable();
            }
            else if (strTipoJornada == "N" && strTipoHoraria == "0")
            {
                //no laborable
                lblColorJornada.BackColor = System.Drawing.Color.IndianRed;
                lblDescJornada.Text = clsFunciones.ObtenerTraduccion(50);
                EstadoNoLaborable();
            }
            else
            {
                //de calendario 
                if (clsFunciones.ObtenerDiaSemanaLaborable((short)Convert.ToDateTime(_strFecha).DayOfWeek, clsFunciones.gtypUsuarioActivo.gintIdUsuario))
                {
                    lblColorJornada.BackColor = System.Drawing.Color.LightGreen;
                    lblDescJornada.Text = clsFunciones.ObtenerTraduccion(44);
                    strTiempoJornada = clsFunciones.ObtenerHorasTipoJornada(1, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
                }
                else
                {
                    lblColorJornada.BackColor = System.Drawing.Color.IndianRed;
                    lblDescJornada.Text = clsFunciones.ObtenerTraduccion(50);
                    EstadoNoLaborable();
                }

            }
            // Stays "00:00" for non-working days, which also skips the estimate below. The
            // estimate, the difference and MostrarAnalisis all read this label.
            lblHorasJ2.Text = strTiempoJornada;


            //Tipo de Fichaje    
            CargarComboTipoFichaje(ref cmbTipoFichaje, false);

            //Carga los datos del grid
            CargarGridFichajes();

            //Calcula el tiempo trabajado en el día seleccionado
            lblCantidadTiempo.Text = clsFunciones.CalcularTiempoTotalFichajes(_strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
            // Each helper result goes straight into its label, and the sums below read it back
            // from the label text.
            lblTiempoConsum.Text = clsFunciones.CalcularTiempoImputado(_strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
            lblTiempoImprod2.Text = clsFunciones.ObtenerTiempoImproductividad(_strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
            lblTiempoImprodTar2.Text = clsFunciones.ObtenerTiempoImproductividadTareas(_strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);

            string strTiempoDeterm = "";
            // "#####" is the marker the time helpers give when a value cannot be worked out. A
            // label holding it, or an empty label, is left out of the sum, so accounted time is
            // task time plus general unproductive time plus task unproductive time, counting only
            // the parts that are valid. Example: 05:30 + 00:45 + 00:15 gives 06:30.
            if ((lblTiempoConsum.Text.Length > 0 & lblTiempoConsum.Text != "#####") | (lblTiempoImprod2.Text.Length > 0 & lblTiempoImprod2.Text != "#####"))
            {
                strTiempoDeterm = clsFunciones.SumarTiempo(lblTiempoConsum.Text, lblTiempoImprod2.Text);
            }
            if (lblTiempoImprodTar2.Text.Length > 0 & lblTiempoImprodTar2.Text != "#####")
            {
                strTiempoDeterm = clsFunciones.SumarTiempo(strTiempoDeterm, lblTiempoImprodTar2.Text);
            }
            // If neither sum ran, the accounted time shows "00:00".
            if (strTiempoDeterm == "")
            {
                strTiempoDeterm = "00:00";
            }
            lblTiempoDet.Text = strTiempoDeterm;

            //calcular diferencia
            string strHFichaje = "";
            // Defaults to "00:00" and is computed only when planned hours exist and the last clock
            // hour is known. SumarHorasATiempo receives that hour, the planned hours and the time
            // worked before the last entry.
            lblEstimada2.Text = "00:00";
            if (lblHorasJ2.Text != "00:00")
            {
                strHFichaje = clsFunciones.ObtenerHoraUltimoFichaje(_strFecha);
                if (strHFichaje != "#####")
                {
                    lblEstimada2.Text = clsFunciones.SumarHorasATiempo(strHFichaje, lblHorasJ2.Text, clsFunciones.CalcularTiempoTotalFichajesExceptoUltimaEntrada(_strFecha));
                }

            }

            // Computed only when total presence and the estimate both hold values; otherwise the
            // label shows "#####" in red. A RestarDosTiempos result starting with '-' is shown red
            // and any other result green. Substring(0, 1) needs the result to have at least one
            // character.
            if ((lblCantidadTiempo.Text != "#####" & lblCantidadTiempo.Text.Length > 0) & (lblEstimada2.Text != "#####" & lblEstimada2.Text.Length > 0))
            {
                lblDiferencia2.Text = clsFunciones.RestarDosTiempos(lblCantidadTiempo.Text, lblHorasJ2.Text);

                if (lblDiferencia2.Text.Substring(0, 1) == "-")
                {
                    lblDiferencia2.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lblDiferencia2.ForeColor = System.Drawing.Color.ForestGreen;
                }

            }
            else
            {
                lblDiferencia2.ForeColor = System.Drawing.Color.Red;
                lblDiferencia2.Text = "#####";
            }

        }

        /// <summary>
        /// Needs rows in the grid and a Yes answer, with No as the default button.
        /// BorrarFichajesDia is called for the day, and the grid's last row is removed and the view
        /// rebuilt only when it returns true. An empty grid gives message 208.
        /// </summary>
        private void cmdHBorrar_Click(System.Object sender, System.EventArgs e)
        {
            if (this.grdFichajes.Rows.Count > 0)
            {
                if (MessageBox.Show(clsFunciones.ObtenerTraduccion(210), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (clsFunciones.BorrarFichajesDia(_strFecha.Trim()))
                    {
                        //junta una jornada laboral
                        this.grdFichajes.Rows.Remove(this.grdFichajes.Rows[this.grdFichajes.RowCount - 1]);
                        this.grdFichajes.Refresh();
                        cmdCancelar_Click(this, null);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(208), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Sets the pending-change flag for whichever control raises this event.
        /// </summary>
        private void mskHora_TextChanged(System.Object sender, System.EventArgs e)
        {
            mbolCambios = true;
        }

        /// <summary>
        /// Sets the pending-change flag for whichever control raises this event.
        /// </summary>
        private void txtAsunto_TextChanged(System.Object sender, System.EventArgs e)
        {
            mbolCambios = true;
        }

        /// <summary>
        /// Opens the help window with id text 10 and the description stored under "Introducir
        /// Datos", and disposes it once the modal call returns.
        /// </summary>
        private void cmdAyuda_Click(System.Object sender, System.EventArgs e)
        {
            frmPrincipal.gobjAyuda = new frmAyuda();
            frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(10);
            frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Introducir Datos");
            frmPrincipal.gobjAyuda.LoadForm();
            frmPrincipal.gobjAyuda.Dispose();


        }



        /// <summary>
        /// Deletes the stored data for the selected kind after a Yes/No question with No as the
        /// default. The general note (201) cannot be deleted and gets message 211. Kind 202 removes
        /// the task's unproductive entry and then its day entry; 204 removes only the unproductive
        /// entry; 203 removes the day-level unproductive entry. A blank kind, or a task kind with
        /// no task chosen, asks the question and then changes nothing.
        /// </summary>
        private void cmdEliminar_Click(System.Object sender, System.EventArgs e)
        {
            if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(201))
            {
                System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(211), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show(clsFunciones.ObtenerTraduccion(212), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {

                if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(202))
                {
                    //tarea diario
                    if (cmbTarea.Text.Trim().Length > 0)
                    {
                        clsFunciones.BorrarImprodTareaDia(cmbTarea.Text.Trim(), _strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
                        clsFunciones.BorrarTareasDia(cmbTarea.Text.Trim(), _strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
                        cmdCancelar_Click(this, null);
                    }
                }
                else if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(204))
                {
                    //improd tarea diario
                    if (cmbTarea.Text.Trim().Length > 0)
                    {
                        clsFunciones.BorrarImprodTareaDia(cmbTarea.Text.Trim(), _strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
                        cmdCancelar_Click(this, null);
                    }

                }
                else if (cmbTipoApunte.Text == clsFunciones.ObtenerTraduccion(203))
                {
                    //improd diario
                    clsFunciones.BorrarImprodDia(_strFecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
                    cmdCancelar_Click(this, null);
                }


            }
        }

        /// <summary>
        /// Opens frmCierre for the current day. After it returns, EstadoNuevo rebuilds the preview
        /// and the time labels.
        /// </summary>
        private void cmdCerrarTarea_Click(System.Object sender, System.EventArgs e)
        {
            //formulario cerrar tarea
            frmPrincipal.gobjCierre = new frmCierre();
            frmPrincipal.gobjCierre.Fecha = _strFecha;
            frmPrincipal.gobjCierre.LoadForm();
            EstadoNuevo();

        }
        /// <summary>
        /// Checks the input before storing a clock entry. A type must be selected (message 213).
        /// The hour must hold more than the mask's ':' literal (214). A description is required
        /// (215). ValidarHoraSiguiente must accept the new hour after the last one from
        /// ObtenerUltimaHoraFichaje (216, with focus back on the hour). AbrirFichajeDia then writes
        /// the entry and cmdCancelar_Click returns to state 0.
        /// </summary>
        private void cmdHAnadir_Click(System.Object sender, System.EventArgs e)
        {
            if (cmbTipoFichaje.Text.Trim().Length == 0)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(213), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.mskHoraFichaje.Text.Trim() == ":")
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(214), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (this.txtDescHoras.Text.Trim().Length == 0)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(215), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!clsFunciones.ValidarHoraSiguiente(clsFunciones.ObtenerUltimaHoraFichaje(_strFecha.Trim()), this.mskHoraFichaje.Text.Trim()))
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(216), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                this.mskHoraFichaje.Focus();
                return;
            }


            //guardar
            AbrirFichajeDia();
            cmdCancelar_Click(this, null);
        }


        /// <summary>
        /// Function keys F1 to F12 insert stored text. With Shift held nothing is inserted. Alt
        /// takes priority over Ctrl, and the key name gets the matching prefix: Ctrl+F3 looks up
        /// "Ctrl+F3" and plain F3 looks up "F3". Other keys are passed through.
        /// </summary>
        private void objDescripcion_KeyDown(object sender, KeyEventArgs e)
        {
            string strPrefijo = "";
            switch (e.KeyCode.ToString())
            {
                case "F1":
                case "F2":
                case "F3":
                case "F4":
                case "F5":
                case "F6":
                case "F7":
                case "F8":
                case "F9":
                case "F10":
                case "F11":
                case "F12":

                    if (e.Shift == true)
                    {

                    }
                    else
                    {
                        if (e.Alt == true)
                        {
                            strPrefijo = "Alt+";
                        }
                        else if (e.Control == true)
                        {
                            strPrefijo = "Ctrl+";
                        }
                        // Assigning Text fires objDescripcion_TextChanged, so an insert counts as
                        // a pending change and locks the combos. Ctrl+End then moves the caret to
                        // the end of the text.
                        this.objDescripcion.Text = objDescripcion.Text + clsFunciones.ObtenerTextoEntradaFija(strPrefijo + e.KeyCode.ToString());
                        System.Windows.Forms.SendKeys.Send("^{END}");
                    }

                    break;


            }

        }

        /// <summary>
        /// Has the same effect as mskTiempo_TextChanged, applied to the note text.
        /// </summary>
        private void objDescripcion_TextChanged(object sender, EventArgs e)
        {
            cmbTipoApunte.Enabled = false;
            cmbTarea.Enabled = false;
            mbolCambios = true;
        }

        #endregion

        #region TRADUCCION
        /// <summary>
        /// Replaces every caption set by the designer with ObtenerTraduccion texts.
        /// </summary>
        private void EjecutarTraduccion()
        {
            this.Text = clsFunciones.ObtenerTraduccion(19);
            this.fraGeneral.Text = clsFunciones.ObtenerTraduccion(180);
            this.fraIntroducirDatos.Text = clsFunciones.ObtenerTraduccion(10);
            this.fraDia.Text = clsFunciones.ObtenerTraduccion(182);
            this.fraPresencia.Text = clsFunciones.ObtenerTraduccion(183);
            this.fraInformacion.Text = clsFunciones.ObtenerTraduccion(184);

            //controles informacion
            this.lblTipoApunte.Text = clsFunciones.ObtenerTraduccion(186);
            this.lblTareaDatos.Text = clsFunciones.ObtenerTraduccion(187);
            this.lblTiempo.Text = clsFunciones.ObtenerTraduccion(188);
            this.lblHoraFichaje.Text = clsFunciones.ObtenerTraduccion(189);
            this.lblTipoFichaje.Text = clsFunciones.ObtenerTraduccion(209);
            this.lblHDescripcion.Text = clsFunciones.ObtenerTraduccion(116);
            this.lblJornada.Text = clsFunciones.ObtenerTraduccion(190) + ":";
            this.lblHorasJ.Text = clsFunciones.ObtenerTraduccion(191) + ":";
            lblCalificacion.Text = clsFunciones.ObtenerTraduccion(271);
            lblTotalConsumido.Text = clsFunciones.ObtenerTraduccion(142);

            string strTexto = "";
            //justificacion de texto en label control
            strTexto = clsFunciones.ObtenerTraduccion(192) + " ";
            // Rebuilds the dotted leader: the caption gets a space and is padded with '.' to 63
            // characters. A 20-character caption, for example, gets a space and 42 dots; a caption
            // of 63 characters or more gets none.
            this.lblTiempoTotal.Text = strTexto.PadRight(63, '.');

            strTexto = clsFunciones.ObtenerTraduccion(193) + " ";
            this.lblTiempoDeterminado.Text = strTexto.PadRight(63, '.');

            strTexto = clsFunciones.ObtenerTraduccion(194) + " ";
            this.lblTiempoConsumido.Text = strTexto.PadRight(63, '.');

            strTexto = clsFunciones.ObtenerTraduccion(195) + " ";
            this.lblTiempoImprod.Text = strTexto.PadRight(63, '.');

            strTexto = clsFunciones.ObtenerTraduccion(196) + " ";
            this.lblTiempoImprodTar.Text = strTexto.PadRight(63, '.');

            strTexto = clsFunciones.ObtenerTraduccion(197) + " ";
            this.lblEstimada.Text = strTexto.PadRight(63, '.');


            strTexto = clsFunciones.ObtenerTraduccion(198) + " ";
            this.lblDiferencia.Text = strTexto.PadRight(63, '.');

            //controles opciones
            this.cmdCrearTarea.Text = clsFunciones.ObtenerTraduccion(185);
            this.cmdCerrarTarea.Text = clsFunciones.ObtenerTraduccion(181);
            cmdAnalisis.Text = clsFunciones.ObtenerTraduccion(300);
            cmdAvisos.Text = clsFunciones.ObtenerTraduccion(338);

            this.cmdHAnadir.Text = clsFunciones.ObtenerTraduccion(105);
            this.cmdHBorrar.Text = clsFunciones.ObtenerTraduccion(177);
            cmdNow.Text = clsFunciones.ObtenerTraduccion(314);

            this.cmdNuevo.Text = clsFunciones.ObtenerTraduccion(179);
            this.cmdModificar.Text = clsFunciones.ObtenerTraduccion(128);
            this.cmdGrabar.Text = clsFunciones.ObtenerTraduccion(41);
            this.cmdCancelar.Text = clsFunciones.ObtenerTraduccion(73);
            this.cmdEliminar.Text = clsFunciones.ObtenerTraduccion(129);
            this.cmdPresencia.Text = clsFunciones.ObtenerTraduccion(178);
            this.cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);
            this.cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);

        }

        #endregion

        /// <summary>
        /// Opens frmGestionTareas modally and disposes it when it returns.
        /// </summary>
        private void cmdCrearTarea_Click(object sender, EventArgs e)
        {
            frmPrincipal.gobjGestionTareas = new frmGestionTareas();
            frmPrincipal.gobjGestionTareas.LoadForm();
            frmPrincipal.gobjGestionTareas.Dispose();
        }

        /// <summary>
        /// Gives the analysis window the same start and end date, so it covers only the open day.
        /// </summary>
        private void cmdAnalisis_Click(object sender, EventArgs e)
        {
            frmPrincipal.gobjAnalisis = new frmAnalisis();
            frmPrincipal.gobjAnalisis.FechaInicial = _strFecha;
            frmPrincipal.gobjAnalisis.FechaFinal = _strFecha;
            frmPrincipal.gobjAnalisis.LoadForm();
            frmPrincipal.gobjAnalisis.Dispose();
        }

        /// <summary>
        /// Records a clock entry at the current time, then rebuilds the day view.
        /// </summary>
        private void cmdNow_Click(object sender, EventArgs e)
        {
            AbrirFichajeDiaAhora();
            cmdCancelar_Click(this, null);
        }

        /// <summary>
        /// Opens frmAvisos modally and disposes it when it returns.
        /// </summary>
        private void cmdAvisos_Click(object sender, EventArgs e)
        {
            frmPrincipal.gobjAvisos = new frmAvisos();
            frmPrincipal.gobjAvisos.LoadForm();
            frmPrincipal.gobjAvisos.Dispose();
        }

    }
}
