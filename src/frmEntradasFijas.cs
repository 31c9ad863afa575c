/*
 * Shows the saved entries (ID, text and shortcut key) in a grid bound to the table from
 * clsFunciones.ObtenerEntradasFijas and lets the user add, edit and delete them. On load the texts
 * are translated, the grid is bound, the key combo is filled and the form goes idle. Selecting a
 * row copies it into the edit fields. Nuevo and Modificar set mintEstado to 1 or 2 and unlock the
 * fields. Grabar checks the input, writes through clsFunciones, patches the bound table in place
 * and then runs Cancelar to go back to idle. mbolCambios records unsaved edits and stops the form
 * from closing while it is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace Duty
{
	public partial class frmEntradasFijas : System.Windows.Forms.Form
	{

	 	 	 	
		#region  "Windows Form Designer generated code "

        /// <summary>
        /// Only builds the controls; the translated texts, grid data and key list are put in later
        /// by frmEntradasFijas_Load.
        /// </summary>
        public frmEntradasFijas()
			: base()
		{
			
			//Llamada necesaria para el Diseñador de Windows Forms.
			InitializeComponent();
		}
        #endregion

        /// <summary>
        /// Unsaved-edit flag, static and so shared by every instance of this form. The field change
        /// handlers set it, and the state and grid routines clear it. While it is true, Salir and
        /// closing the window are refused.
        /// </summary>
        public static bool mbolCambios;
        /// <summary>
        /// Edit mode read by cmdGrabar_Click: 1 adds a new entry, 2 modifies the selected one, and
        /// 0 (set by Cancelar) does nothing.
        /// </summary>
        public static int mintEstado;

        #region "Loads y otros"
        /// <summary>
        /// Shows the form modally and returns the dialog result once it closes.
        /// </summary>
        public System.Windows.Forms.DialogResult LoadForm()
        {
            return this.ShowDialog();
        }
        #endregion        

        #region "Botones formulario"
        /// <summary>
        /// Exit is refused with a warning while mbolCambios is set; the user must save or cancel
        /// first.
        /// </summary>
        private void cmdSalir_Click(System.Object sender, System.EventArgs e)
        {
            if ((mbolCambios == true)) {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(72), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            } else {
                // Disposes the instance kept in frmPrincipal.gobjEntradasFijas as well as this
                // one.
                frmPrincipal.gobjEntradasFijas.Dispose();
                this.Dispose();
            }
        }
        #endregion
                
        #region "Subrutinas privadas"
        #region "Control del Grid"

        /// <summary>
        /// Rebinds the grid to a fresh table and then styles its columns. The code assumes the
        /// table has at least three columns in the order ID, text, key.
        /// </summary>
        private void CargarGrid()
        {
            // DataSource is cleared first so that the new table always replaces the old binding
            // and the columns are rebuilt.
            this.grdEntradas.DataSource = null;
            this.grdEntradas.DataSource = clsFunciones.ObtenerEntradasFijas();

            
            //Se modifica al cargar el Form
            
            this.grdEntradas.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdEntradas.MultiSelect = false;
            // Column 0 is 130 pixels wide and column 1 is 650; column 2 fills the rest. All three
            // are read-only, so edits only go through the fields below.
            this.grdEntradas.Columns[0].Width = 130;
            this.grdEntradas.Columns[0].ReadOnly = true;
            this.grdEntradas.Columns[0].Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // The headers use translations 168 to 170, the same ones EjecutarTraduccion puts on
            // the three field labels, so each column matches its field.
            this.grdEntradas.Columns[0].HeaderText = clsFunciones.ObtenerTraduccion(168);
            this.grdEntradas.Columns[1].Width = 650;
            this.grdEntradas.Columns[1].ReadOnly =  true;
            this.grdEntradas.Columns[1].Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEntradas.Columns[1].HeaderText = clsFunciones.ObtenerTraduccion(169);
            this.grdEntradas.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.grdEntradas.Columns[2].ReadOnly = true;
            this.grdEntradas.Columns[2].Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grdEntradas.Columns[2].HeaderText = clsFunciones.ObtenerTraduccion(170);
            this.grdEntradas.Refresh();

            // The first row is unselected so that no entry looks chosen, and Modificar and
            // Eliminar stay off until the user picks one.
            if (this.grdEntradas.Rows.Count > 0) {
                this.grdEntradas.Rows[0].Selected = false;
            }
        }
        #endregion
        
        #region "Eventos formulario"
        /// <summary>
        /// Only a close by the user is checked; other close reasons go ahead without a check.
        /// </summary>
        private void frmEntradasFijas_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing) {
                this.cmdSalir_Click(null, null);
                // Closing is cancelled while changes are pending. With no changes, cmdSalir_Click
                // has already disposed the form.
                e.Cancel = mbolCambios;
            }
        }

        private void frmEntradasFijas_Load(object sender, System.EventArgs e)
        {
            Icon = Duty.Properties.Resources.Clip1;
            
            // The texts are translated before the grid is bound, because CargarGrid sets its own
            // column headers.
            this.EjecutarTraduccion();

            //Cargar el grid          
            this.CargarGrid();

            this.CargarComboTeclas(ref this.cmbTeclaRapida, true);

            // EstadoInicial runs last so that it clears the fields and resets mbolCambios after
            // the text and selection events raised by the steps above.
            this.EstadoInicial();
        }

        #region "Carga de combos"
        /// <summary>
        /// Refills the combo from the Teclas table. When pbolLineaVacia is true and the table has
        /// rows, a blank item with code "0" comes first. If the table has no rows, the combo is
        /// left empty, with no blank item either. Any error is shown in a message box and the combo
        /// keeps whatever it held after Clear.
        /// </summary>
        private void CargarComboTeclas(ref ComboBox pobjCombo, bool pbolLineaVacia)
        {
            //Cargar el combo Teclas
            try {
                // The database files are looked for in the BD folder under the application's
                // startup path; the other connection settings come from
                // clsFunciones.gtypAccesoDatos.
                clsAccesoDatos objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos,
                                                                           Application.StartupPath + @"\BD\", clsFunciones.gtypAccesoDatos.gstrSistemaBD,
                                                                           clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
                const string cstrSQL = "SELECT IdTecla FROM Teclas";
                objAccesoDatos.EjecutarSQL(cstrSQL);

                pobjCombo.Items.Clear();
                clsCodigoItem objItem = new clsCodigoItem();

                if (objAccesoDatos.DatosRetorno.HasRows) {
                    if (pbolLineaVacia == true) {
                        objItem.Codigo = "0";
                        objItem.Descripcion = "";
                        pobjCombo.Items.Add(objItem);
                        objItem = null;
                    }

                    while (objAccesoDatos.DatosRetorno.Read())
                    {
                        objItem = new clsCodigoItem();
                        // Code and description are both the key ID, so whichever the combo shows,
                        // its text equals the stored key.
                        objItem.Codigo = objAccesoDatos.DatosRetorno["IdTecla"].ToString();
                        objItem.Descripcion = objAccesoDatos.DatosRetorno["IdTecla"].ToString();
                        pobjCombo.Items.Add(objItem);
                        objItem = null;
                    }
                }
            }
            catch (Exception ex) {
                // The title of the message box is the product name followed by the version held in
                // clsFunciones.gtypDatosAplicacion.
                System.Windows.Forms.MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }
        #endregion
        #endregion

        #region "Botones superiores"
        /// <summary>
        /// Deletes only when a row is selected and the user answers Yes. The default button is No,
        /// so pressing Enter does not delete. The grid is only changed if BorrarEntradas reports
        /// success.
        /// </summary>
        private void cmdEliminar_Click(System.Object sender, System.EventArgs e)
        {           
            //Eliminar la entrada
            if ( (grdEntradas.SelectedRows.Count > 0) && (MessageBox.Show(clsFunciones.ObtenerTraduccion(171), "Duty", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) ) {
                // The ID in column 0 and the active user's ID identify the record to remove.
                if (clsFunciones.BorrarEntradas(grdEntradas.SelectedRows[0].Cells[0].Value.ToString(), clsFunciones.gtypUsuarioActivo.gintIdUsuario)) {
                    // The current cell is cleared first: Mono moves it while the row is removed, and the
                    // fields would be loaded from a row that is gone or from the wrong one.
                    DataRowView objFila = (DataRowView)grdEntradas.CurrentRow.DataBoundItem;
                    grdEntradas.CurrentCell = null;
                    // Deleting through the DataRowView marks the row in the bound table: a row
                    // added this session is removed outright, and a loaded row becomes Deleted and
                    // drops out of the view.
                    objFila.Delete();
                    grdEntradas.Refresh();

                    // If no row is left selected after the removal, Modificar and Eliminar are
                    // turned off so they cannot act on nothing.
                    if (grdEntradas.SelectedRows.Count < 1) {
                        this.cmdModificar.Enabled = false;
                        this.cmdEliminar.Enabled = false;                       
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new help window each time, titled with translation 18 (the same as this form's
        /// title), and disposes it straight after LoadForm returns.
        /// </summary>
        private void cmdAyuda_Click(System.Object sender, System.EventArgs e)
        {
            frmPrincipal.gobjAyuda = new frmAyuda();
            frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(18);
            frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Gestion de Entradas Fijas");
            frmPrincipal.gobjAyuda.LoadForm();
            frmPrincipal.gobjAyuda.Dispose();
        }

        /// <summary>
        /// The checks run in order and each one stops at the first failure with its own message. In
        /// new mode: ID present, text present, ID not "0", ID not already used by this user, key
        /// chosen, key not taken. Modify mode skips the ID checks, since the ID field is locked
        /// there.
        /// </summary>
        private void cmdGrabar_Click(System.Object sender, System.EventArgs e)
        {
            //Comprobaciones y grabaciones

            //Si hay que añadir un código nuevo                      
            if (mintEstado == 1) {
                //Comprobar que se den los datos mínimos requeridos
                if (txtIdEntrada.Text.Trim().Length == 0) {
                    System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(172), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                if (txtDescEntrada.Text.Trim().Length == 0) {                   
                    System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(173), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                // The ID is compared after trimming, so "  0 " is rejected as well.
                if (txtIdEntrada.Text.Trim() == "0") {
                    System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(174), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                //Comprobar que no exista ese id.
                if (clsFunciones.ExisteIdEntrada(txtIdEntrada.Text, clsFunciones.gtypUsuarioActivo.gintIdUsuario)) {
                    System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(175), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                if (cmbTeclaRapida.Text.Length == 0) {
                    System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(176), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                
                // Both the key and the entry's own ID are passed to the check, and a true result
                // blocks the save with message 332.
                if (clsFunciones.ComprobarSiExisteTecla(cmbTeclaRapida.Text.Trim(), txtIdEntrada.Text)) {
                    System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(332), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                
                //Grabar el código
                clsFunciones.AltaEntrada(txtIdEntrada.Text.Trim(), txtDescEntrada.Text.Trim(), clsFunciones.gtypUsuarioActivo.gintIdUsuario);                
                // The key is saved with the Codigo of the selected combo item, not with the
                // combo's display text.
                clsFunciones.GrabarTeclaRapida(txtIdEntrada.Text.Trim(), ((clsCodigoItem)cmbTeclaRapida.SelectedItem).Codigo.Trim(), clsFunciones.gtypUsuarioActivo.gintIdUsuario);               

                //Aceptar Orígen de Datos
                System.Data.DataTable objDatos = (System.Data.DataTable)grdEntradas.DataSource;

                // The new row is added straight to the bound DataTable using its column names, so
                // the grid shows the entry without querying the database again.
                DataRow objFila = objDatos.NewRow();
                objFila["IdEntrada"] = txtIdEntrada.Text.Trim();
                objFila["DescEntrada"] = txtDescEntrada.Text.Trim();
                objFila["IdTecla"] = cmbTeclaRapida.Text.Trim();

                objDatos.Rows.Add(objFila);          
                grdEntradas.DataSource = objDatos;

                // The key list is reloaded so the combo reflects the keys as they now stand.
                this.CargarComboTeclas(ref this.cmbTeclaRapida, true);
                
                // Cancelar puts the form back to idle and reloads the fields from the selected
                // grid row.
                this.cmdCancelar_Click(this, null);
            } else if (mintEstado == 2) {
                //Comprobar que se den los datos mínimos requeridos
                if (txtDescEntrada.Text.Trim().Length == 0) {
                    System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(173), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                //Comprobar que se haya escogido una tecla                
                if (cmbTeclaRapida.Text.Length == 0) {
                    System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(176), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                if (clsFunciones.ComprobarSiExisteTecla(cmbTeclaRapida.Text.Trim(), txtIdEntrada.Text)) {
                    System.Windows.Forms.MessageBox.Show(clsFunciones.ObtenerTraduccion(332), "Duty", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                
                //Modificar el código
                clsFunciones.ModificarEntrada(txtIdEntrada.Text.Trim(), txtDescEntrada.Text.Trim(), clsFunciones.gtypUsuarioActivo.gintIdUsuario);
                clsFunciones.GrabarTeclaRapida(txtIdEntrada.Text.Trim(), ((clsCodigoItem)cmbTeclaRapida.SelectedItem).Codigo.Trim(), clsFunciones.gtypUsuarioActivo.gintIdUsuario);               

                //Aceptar Orígen de Datos                                                           
                grdEntradas.SelectedRows[0].Cells[2].Value = cmbTeclaRapida.Text;
                // Writing into the selected row's cells updates the bound table, so the grid shows
                // the change without a reload.
                grdEntradas.SelectedRows[0].Cells[1].Value = txtDescEntrada.Text.Trim();

                this.CargarComboTeclas(ref this.cmbTeclaRapida, true);
                
                // CargarComboTeclas has just cleared the items, so the saved key is put back from
                // column 2.
                cmbTeclaRapida.Text = grdEntradas.SelectedRows[0].Cells[2].Value.ToString(); 

                this.cmdCancelar_Click(this, null);
            }
        }
        #endregion

        #region "Estados formulario"
        /// <summary>
        /// Idle state: only Nuevo is on, the fields are blank and locked, and the grid can be used.
        /// </summary>
        private void EstadoInicial()
        {
            this.cmdAgregar.Enabled = true;
            this.cmdGrabar.Enabled = false;
            this.cmdEliminar.Enabled = false;
            this.cmdModificar.Enabled = false;
            this.cmdCancelar.Enabled = false;

            this.txtIdEntrada.Text = "";
            this.txtDescEntrada.Text = "";
            this.cmbTeclaRapida.Text = "";
            this.grdEntradas.Enabled = true;
            
            this.HabilitarCampos(false);

            // This is set last because blanking the fields above raises TextChanged, which sets
            // the flag to true.
            mbolCambios = false;
        }

        /// <summary>
        /// Clears and unlocks the fields and locks the grid, so a click or selection change cannot
        /// overwrite what is being typed.
        /// </summary>
        private void EstadoNuevo()
        {            
            this.cmdAgregar.Enabled = false;
            this.cmdGrabar.Enabled = true;
            this.cmdEliminar.Enabled = false;
            this.cmdModificar.Enabled = false;
            this.cmdCancelar.Enabled = true;

            this.txtIdEntrada.Text = "";
            this.txtDescEntrada.Text = "";
            this.cmbTeclaRapida.Text = "";
            this.grdEntradas.Enabled = false;

            HabilitarCampos(true);
        }
        /// <summary>
        /// The fields keep the values loaded from the selected row; only their enabled state
        /// changes.
        /// </summary>
        private void EstadoModificado()
        {
            this.cmdAgregar.Enabled = false;
            this.cmdGrabar.Enabled = true;
            this.cmdEliminar.Enabled = false;
            this.cmdModificar.Enabled = false;
            this.cmdCancelar.Enabled = true;
            this.grdEntradas.Enabled = false;

            HabilitarCampos(true);
            // The ID must be disabled after HabilitarCampos(true), which would turn it back on.
            // This keeps the ID of an existing entry fixed.
            this.txtIdEntrada.Enabled = false;           
        }
        private void HabilitarCampos(bool pbolActivar)
        {
            this.txtIdEntrada.Enabled = pbolActivar;
            this.txtDescEntrada.Enabled = pbolActivar;
            this.cmbTeclaRapida.Enabled = pbolActivar;

            return;
        }
        #endregion

        #region "Botones inferiores"
        private void cmdAgregar_Click(System.Object sender, System.EventArgs e)
        {
            EstadoNuevo();
            this.txtIdEntrada.Focus();

            // The mode is set after EstadoNuevo, so Grabar treats the next save as a new entry.
            mintEstado = 1;
                       
        }
        private void cmdModificar_Click(System.Object sender, System.EventArgs e)
        {
            EstadoModificado();
            mintEstado = 2;
            this.txtIdEntrada.Focus();
            // Cleared here so that merely entering modify mode does not count as an unsaved
            // change.
            mbolCambios = false;            
        }
        /// <summary>
        /// Blanks everything through EstadoInicial, then refills the fields from the selected row
        /// if the grid has rows. The mode goes back to 0 so Grabar does nothing.
        /// </summary>
        private void cmdCancelar_Click(System.Object sender, System.EventArgs e)
        {           
            EstadoInicial();
            this.HabilitarCampos(false);
            this.grdEntradas.Enabled = true;
            if (grdEntradas.RowCount > 0) {
                // The handler ignores its event arguments, so null is passed.
                grdEntradas_CellClick(this, null);
            }
            
            mbolCambios = false;
            mintEstado = 0;
        }
        #endregion

        #region "Eventos de campos"
        /// <summary>
        /// Any typing marks the form as changed. Values set by code also raise this event, which is
        /// why the state routines reset the flag afterwards.
        /// </summary>
        private void txtIdEntrada_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        private void txtDescEntrada_TextChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        private void cmbTeclaRapida_SelectedIndexChanged(object sender, EventArgs e)
        {
            mbolCambios = true;
        }
        #endregion

        #region "Eventos del grid"
        /// <summary>
        /// Copies the selected row into the fields and turns on Modificar and Eliminar. With no
        /// selection it turns them off and clears and locks the key combo. The handler runs on cell
        /// clicks, on selection changes and from Cancelar.
        /// </summary>
        private void grdEntradas_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            //Pasar los datos de las columnas a los campos
            if (grdEntradas.SelectedRows.Count > 0) {
                this.txtIdEntrada.Text = grdEntradas.SelectedRows[0].Cells[0].Value.ToString();
                this.txtDescEntrada.Text = grdEntradas.SelectedRows[0].Cells[1].Value.ToString();

                // A row with no key holds DBNull in column 2, which is shown as an empty combo.
                if (grdEntradas.SelectedRows[0].Cells[2].Value == DBNull.Value) {
                    this.cmbTeclaRapida.Text = "";
                } else {
                    this.cmbTeclaRapida.Text = grdEntradas.SelectedRows[0].Cells[2].Value.ToString();
                }
                
                this.cmdEliminar.Enabled = true;
                this.cmdModificar.Enabled = true;
            } else {
                this.cmdEliminar.Enabled = false;
                this.cmdModificar.Enabled = false;
                this.cmbTeclaRapida.Text = "";
                this.cmbTeclaRapida.Enabled = false;
            }
            
            // Filling the fields above raised TextChanged, so the flag is reset to keep loaded
            // values from counting as edits.
            mbolCambios = false;
        }
        #endregion
        
        #region "Traducciones"
        /// <summary>
        /// Replaces the designer's texts with strings looked up by number through
        /// clsFunciones.ObtenerTraduccion.
        /// </summary>
        private void EjecutarTraduccion()
        {
            this.Text = clsFunciones.ObtenerTraduccion(18);
            this.fraControlFichajes.Text = clsFunciones.ObtenerTraduccion(167);
            this.fraOperaciones.Text = clsFunciones.ObtenerTraduccion(119);

            this.lblIdEntrada.Text = clsFunciones.ObtenerTraduccion(168);
            this.lblDescEntrada.Text = clsFunciones.ObtenerTraduccion(169);
            this.lblTeclaRapida.Text = clsFunciones.ObtenerTraduccion(170);

            this.cmdAgregar.Text = clsFunciones.ObtenerTraduccion(127);
            this.cmdModificar.Text = clsFunciones.ObtenerTraduccion(128);
            this.cmdGrabar.Text = clsFunciones.ObtenerTraduccion(41);
            this.cmdCancelar.Text = clsFunciones.ObtenerTraduccion(73);
            this.cmdEliminar.Text = clsFunciones.ObtenerTraduccion(129);
            this.cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);
            this.cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);

        }
        #endregion

        #endregion

        /// <summary>
        /// Sends every selection change, whether by keyboard, binding or deletion, through the
        /// click handler, so the fields always follow the selected row.
        /// </summary>
        private void grdEntradas_SelectionChanged(object sender, EventArgs e)
        {
            grdEntradas_CellClick(this,null);
        }


    }
}
