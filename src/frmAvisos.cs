using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Duty
{
    public partial class frmAvisos : Form
    {
        //---------------------------------------------------------------------------------------------------------
        // Esta opción de Gestión de Avisos se ha diseñado para emitir los mensajes que usted considere oportunos
        // anotándolos en la base de datos con una fecha de fin de aviso. Entonces cuando entre en el programa el
        // usuario seleccionado, o todos si así lo marcó, y la fecha sea mayor o igual a la seleccionada como fecha
        // de alta del aviso, aparecerá una ventana en el momento de cargar el programa principal con el mensaje
        // que haya decidido poner.
        //---------------------------------------------------------------------------------------------------------

        // Variables Generales.
        public static bool mbolCambios;
        /// <summary>
        /// Edit mode: 0 means idle, 1 means a new notice is being added (set by cmdAgregar_Click)
        /// and 2 means the selected notice is being edited (set by cmdModificar_Click).
        /// cmdActualizar_Click branches on it, and cmdCancelar_Click puts it back to 0.
        /// </summary>
        public static int mintEstado;

        /// <summary>
        /// This is static, so every instance of the form shares the same calendar reference.
        /// </summary>
        public static frmCalendario mobjCalendario;
        private string _strFecha;
        /// <summary>
        /// This holds the date exchanged with the calendar: cmdFechaLimite_Click fills it before
        /// the calendar opens and copies it back into the date field after the calendar closes.
        /// </summary>
        public string Fecha { get => _strFecha; set => _strFecha = value; }
        public frmAvisos()
        {
            InitializeComponent();
        }

        // -------------------------------------------------------------------------------------------------------------------------------
        // Subrutinas del Programa
        // -------------------------------------------------------------------------------------------------------------------------------
        public DialogResult LoadForm()
        {
            // The screen is modal, so the caller is blocked until it closes and then receives the
            // DialogResult.
            return ShowDialog();
        }

        private void cmdSalir_Click(Object sender, EventArgs e)
        {
            // Pending edits stop the exit. The user gets a warning and the form stays open until
            // they save or cancel, which clears the flag.
            if (mbolCambios)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(72), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);   //Guaradar cambios antes de salir
                return;
            }

            frmPrincipal.gobjAvisos.Dispose();
            this.Dispose();
        }

        /// <summary>
        /// A close by the user goes through the same pending-changes check as the Exit button.
        /// </summary>
        private void frmAvisos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // The handler does not read its arguments, so passing null for both is enough.
                cmdSalir_Click(null, null);
                e.Cancel = mbolCambios;
            }
        }

        private void txtIdAplicacion_TextChanged(Object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        private void cmdAgregar_Click(Object sender, EventArgs e)
        {
            // Habilitamos los objetos y Estado Inicial
            this.EstadoNuevo();
            mskFechaLimite.Focus();
            mintEstado = 1;   // Alta
        }

        private void frmAvisos_Load(Object sender, EventArgs e)
        {
            EjecutarTraduccion();
            this.Icon = Duty.Properties.Resources.Aviso1;
            
            CargarGrid();
            // -----------------------------------------------------
            // Ajustamos la Pantalla y Estado inicial de los Objetos
            // -----------------------------------------------------
            HabilitarCampos(false);     // Deshabilitamos todos los campos

            EstadoInicial();           // Estado Inicial de los Objetos
        }

        private void CargarGrid()
        {
            // Cargar los Grid Control
            grdAvisos.DataSource = null;
            // Only notices returned for the active user's id are listed. Setting DataSource to
            // null first forces the columns to be rebuilt before they are formatted by index
            // below.
            grdAvisos.DataSource = clsFunciones.ObtenerAvisos(clsFunciones.gtypUsuarioActivo.gintIdUsuario);

            grdAvisos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdAvisos.MultiSelect = false;

            // Column order is fixed by the data source: 0 is the notice id, 1 is the owner user
            // id, 2 is the date and 3 is the text. The grid click handlers read cells by these
            // same indexes.
            grdAvisos.Columns[0].Width = 130;
            grdAvisos.Columns[0].ReadOnly = true;
            grdAvisos.Columns[0].Resizable = DataGridViewTriState.False;
            // The id stays hidden but must remain in the grid, because it is copied into txtID and
            // used to delete or modify the notice.
            grdAvisos.Columns[0].Visible = false;

            grdAvisos.Columns[1].Width = 130;
            grdAvisos.Columns[1].ReadOnly = true;
            grdAvisos.Columns[1].Resizable = DataGridViewTriState.False;
            // The owner id stays hidden but is still needed. The value 9999 in this column marks a
            // notice meant for all users.
            grdAvisos.Columns[1].Visible = false;

            grdAvisos.Columns[2].Width = 130;
            grdAvisos.Columns[2].ReadOnly = true;
            grdAvisos.Columns[2].Resizable = DataGridViewTriState.False;
            grdAvisos.Columns[2].HeaderText = clsFunciones.ObtenerTraduccion(339);   // Fecha Alta

            grdAvisos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdAvisos.Columns[3].ReadOnly = true;
            grdAvisos.Columns[3].Resizable = DataGridViewTriState.False;
            grdAvisos.Columns[3].HeaderText = clsFunciones.ObtenerTraduccion(340);   // Aviso
            grdAvisos.Refresh();

            // Binding selects the first row. Clearing that selection leaves nothing chosen after a
            // reload, and the guard avoids indexing into an empty grid.
            if (grdAvisos.Rows.Count > 0)
            {
                grdAvisos.Rows[0].Selected = false;
            }
        }

        private void cmdEliminar_Click(Object sender, EventArgs e)
        {
            // The notice id comes from txtID, which the grid click handlers fill from the selected
            // row.
            if (grdAvisos.SelectedRows.Count > 0)     // Debemos tener al menos una línea seleccionada del grid
            {
                // Si seleccionamos eliminar un aviso generico (solo el usuario Administrador puede hacerlo )
                if (txtIdUsuario.Text.Trim() == "9999" && !clsFunciones.EsUsuarioAdministrador(clsFunciones.gtypUsuarioActivo.gintIdUsuario))
                {
                    // Only administrators may delete a notice whose owner is 9999, the all-users
                    // marker.
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(346), System.Windows.Forms.Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);   // Este aviso es enviado por el Administrador.\n Solo él es quién puede anular este aviso.
                    return;
                }

                // Preguntamos si queremos eliminar el Aviso
                if (MessageBox.Show(clsFunciones.ObtenerTraduccion(130), "Duty", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)       // ¿ Desea eliminarlo ?
                {
                    // The row is removed from the grid only after the database delete reports
                    // success, so a failed delete leaves the list unchanged. No reload is done in
                    // this case.
                    if (clsFunciones.BorrarAviso(txtID.Text.Trim()) == true)        // Borramos el Aviso
                    {

                        // The current cell is cleared first: Mono moves it while the row is removed, and the
                        // fields would be loaded from a row that is gone or from the wrong one.
                        System.Data.DataRowView objFila = (System.Data.DataRowView)grdAvisos.CurrentRow.DataBoundItem;
                        grdAvisos.CurrentCell = null;
                        objFila.Delete();
                        grdAvisos.Refresh();

                        // After the removal no row may be selected, so Modify and Delete are
                        // turned off until another row is picked.
                        if (grdAvisos.SelectedRows.Count < 1)
                        {
                            cmdEliminar.Enabled = false;
                            cmdModificar.Enabled = false;
                        }
                    }
                }
            }
        }

        private void cmdAyuda_Click(Object sender, EventArgs e)
        {
            // A new help form is created for each request and disposed once its modal dialog
            // returns.
            frmPrincipal.gobjAyuda = new frmAyuda();
            frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(337);
            frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Gestion de Avisos");
            frmPrincipal.gobjAyuda.LoadForm();
            frmPrincipal.gobjAyuda.Dispose();
        }

        private void HabilitarCampos(Boolean pbolActivar)
        {
            txtDescLimite.Enabled = pbolActivar;
            mskFechaLimite.Enabled = pbolActivar;

            // Only administrators can reach the all-users checkbox. For everyone else it stays
            // disabled even while the other fields are editable.
            if (clsFunciones.gtypUsuarioActivo.gbolAdmin)
            {
                chkTodosUsuarios.Enabled = pbolActivar;
            }
            else{
                chkTodosUsuarios.Enabled=false;
            }

        }

        private void EstadoInicial()
        {
            // Habilitamos los objetos
            cmdAgregar.Enabled = true;
            cmdActualizar.Enabled = false;
            cmdEliminar.Enabled = false;
            cmdModificar.Enabled = false;
            cmdCancelar.Enabled = false;

            cmdFechaLimite.Enabled = false;
            // Clearing these fields fires their change handlers, which set mbolCambios. Callers
            // that need a clean state must reset the flag afterwards.
            txtDescLimite.Text = "";
            mskFechaLimite.Text = "";
            chkTodosUsuarios.Checked = false;
            grdAvisos.Enabled = true;
        }

        private void EstadoNuevo()
        {
            // Controles para Nuevos Registros
            cmdAgregar.Enabled = false;
            cmdActualizar.Enabled = true;
            cmdEliminar.Enabled = false;
            cmdModificar.Enabled = false;
            cmdCancelar.Enabled = true;

            cmdFechaLimite.Enabled = true;
            txtDescLimite.Text = "";
            mskFechaLimite.Text = "";
            chkTodosUsuarios.Checked = false;
            // The grid is locked while a notice is being written, so the selection cannot change
            // the fields underneath the edit.
            grdAvisos.Enabled = false;
            HabilitarCampos(true);
        }

        private void EstadoModificado()
        {
            // Habilitamos los objetos
            cmdAgregar.Enabled = false;
            cmdActualizar.Enabled = true;
            cmdEliminar.Enabled = false;
            cmdModificar.Enabled = false;
            cmdCancelar.Enabled = true;

            cmdFechaLimite.Enabled = true;
            grdAvisos.Enabled = false;
            HabilitarCampos(true);
            // This must come after HabilitarCampos(true), which would otherwise enable the
            // checkbox again for administrators. Because of it, a notice cannot switch between
            // private and public while being edited.
            chkTodosUsuarios.Enabled = false;           // NO PERMITIMOS TRANSFORMAR UN AVISO PRIVADO EN PUBLICO O VICEVERSA
        }

        private void cmdActualizar_Click(Object sender, EventArgs e)
        {
            // Nuevo Registro
            if (mintEstado == 1)
            {
                // Validaciones para nuevo Registro

                // Fecha Limite del Aviso
                if (mskFechaLimite.Text == "  /  /" || mskFechaLimite.Text.Trim().Length == 0)   // Algo Seleccionado
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(344), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);   // ¡ Es necesario indicar la fecha límite del Aviso !
                    mskFechaLimite.Focus();
                    return;
                }

                // Vamos a comprobar que realmente sea una fecha correcta
                if (clsFunciones.ValidarFecha(mskFechaLimite.Text) == false)    // No coincide en formato o existencia
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(343), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);   // Fecha límite del Aviso incorrecta.
                    mskFechaLimite.Focus();
                    return;
                }

                // Descripción del Aviso
                if (txtDescLimite.Text.Length == 0)     // Sin Rellenar el campo requerido
                {
                    MessageBox.Show(clsFunciones.ObtenerTraduccion(345), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);   // Falta indicar la descripción del aviso !
                    txtDescLimite.Focus();
                    return;
                }

                if (chkTodosUsuarios.Checked)       // 'AVISO' para todos los usuarios
                {
                    // The owner id 9999 stores the notice for all users instead of for one
                    // account.
                    clsFunciones.AltaAviso(mskFechaLimite.Text.Trim(), txtDescLimite.Text.Trim(), 9999);
                }
                else         // Aviso 'PERSONAL' (solo se visualiza en la cuenta del usuario que lo ha emitido)
                {
                    clsFunciones.AltaAviso(mskFechaLimite.Text.Trim(), txtDescLimite.Text.Trim(), clsFunciones.gtypUsuarioActivo.gintIdUsuario);
                }

                // Limpiamos los campos de texto
                txtDescLimite.Text = "";
                mskFechaLimite.Text = "";
                chkTodosUsuarios.Checked = false;
                // The Add button stays off until cmdCancelar_Click below restores the initial
                // state, so a second click cannot insert the same notice twice.
                cmdAgregar.Enabled = false;      // Para evitar dobles altas accidentales
                
                CargarGrid();
                cmdCancelar_Click(this, null);      // Estado inicial como emerigente
            }
            else
            {
                // Modificacion de Avisos
                if (mintEstado == 2)
                {
                    // Validaciones para nuevo Registro

                    // Fecha Limite del Aviso 
                    if (mskFechaLimite.Text == "  /  /" || mskFechaLimite.Text.Trim().Length == 0)   // Algo Seleccionado
                    {
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(344), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);   // ¡ Es necesario indicar la fecha límite del Aviso !
                        mskFechaLimite.Focus();
                        return;
                    }

                    // Vamos a comprobar que realmente sea una fecha correcta
                    // -----------------------------------------------------------------------------
                    if (clsFunciones.ValidarFecha(mskFechaLimite.Text) == false)    // No coincide en formato o existencia
                    {
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(343), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);   // Fecha límite del Aviso incorrecta.
                        mskFechaLimite.Focus();
                        return;
                    }

                    // Descripción del Aviso
                    if (txtDescLimite.Text.Length == 0)     // Sin Rellenar el campo requerido
                    {
                        MessageBox.Show(clsFunciones.ObtenerTraduccion(345), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);   // Falta indicar la descripción del aviso !
                        txtDescLimite.Focus();
                        return;
                    }

                    // Actualizar el Aviso que existe 
                    clsFunciones.ModificarAviso(txtID.Text.Trim(), mskFechaLimite.Text.Trim(), txtDescLimite.Text.Trim());

                    CargarGrid();
                    cmdCancelar_Click(this, null);      // Estado inicial como emerigente
                }
            }
        }

        private void cmdCancelar_Click(Object sender, EventArgs e)
        {
            // Cancelar la operacion de alta nuevo registro
            EstadoInicial();
            // EstadoInicial leaves the fields in whatever enabled state they had, so they are
            // disabled here explicitly.
            HabilitarCampos(false); // Deshabilitar campos
            grdAvisos.Enabled = true;

            if (grdAvisos.RowCount > 0)
            {
                // This reloads the edit fields from whichever row is selected, if there is one.
                grdAvisos_CellClick(this, null);    // Seleccionamos la primera subida por defecto
            }

            // This reset must come after the calls above, because clearing and reloading the
            // fields fires the TextChanged handlers that set mbolCambios.
            mbolCambios = false;
            mintEstado = 0;
        }

        private void cmdModificar_Click(Object sender, EventArgs e)
        {
            // Si seleccionamos Modificar un aviso generico (solo el usuario Administrador puede hacerlo)
            if (txtIdUsuario.Text.Trim() == "9999" && !clsFunciones.EsUsuarioAdministrador(clsFunciones.gtypUsuarioActivo.gintIdUsuario))
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(347), System.Windows.Forms.Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);   // Este aviso es enviado por el Administrador.\n Solo él es quién puede modificarlo.
                return;
            }

            EstadoModificado();     // Estado Modificación
            mintEstado = 2;         // Modificacion;
            txtDescLimite.Focus();
            // Entering edit mode disables and enables controls but makes no real change yet, so
            // the flag is reset here.
            mbolCambios = false;
        }

        private void EjecutarTraduccion()
        {
            // Traducción de las descripciones del Programa
            this.Text = clsFunciones.ObtenerTraduccion(337);            // GESTIÓN DE AVISOS 
            fraAvisos.Text = clsFunciones.ObtenerTraduccion(338);             // AVISOS 
            fraOperaciones.Text = clsFunciones.ObtenerTraduccion(119);        // ALTA Y MODIFICACIÓN DE DATOS

            lblFechaLimite.Text = clsFunciones.ObtenerTraduccion(339);        // Fecha de Alta
            lblDescAviso.Text = clsFunciones.ObtenerTraduccion(341);         // Descripción:
            chkTodosUsuarios.Text = clsFunciones.ObtenerTraduccion(342);    // Para todos los usuarios/Público

            cmdAgregar.Text = clsFunciones.ObtenerTraduccion(127);          // Nuevo
            cmdModificar.Text = clsFunciones.ObtenerTraduccion(128);        // Modificar
            cmdActualizar.Text = clsFunciones.ObtenerTraduccion(41);            // Grabar
            cmdCancelar.Text = clsFunciones.ObtenerTraduccion(73);          // Cancelar
            cmdEliminar.Text = clsFunciones.ObtenerTraduccion(129);         // Eliminar

            cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);             // Ayuda
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);               // Salir
        }

        private void grdAvisos_CellMouseClick(Object sender, DataGridViewCellMouseEventArgs e)
        {

            // The nested check repeats the outer one. The field loading and button enabling only
            // happen when a row is selected.
            if (grdAvisos.SelectedRows.Count > 0)
            {
                // Cargamos los campos del Aviso en la parte inferior de la pantalla
                if (grdAvisos.SelectedRows.Count > 0)     // El cursor está en la Fila
                {
                    txtID.Text = Convert.ToString(grdAvisos.SelectedRows[0].Cells[0].Value);      // 0 -> ID AVISO 
                    txtIdUsuario.Text = Convert.ToString(grdAvisos.SelectedRows[0].Cells[1].Value);      // 1 -> ID USUARIO 
                    mskFechaLimite.Text = Convert.ToString(grdAvisos.SelectedRows[0].Cells[2].Value);      // 2 -> FECHALIMITE 
                    // The cast (rather than Convert.ToString) expects column 3 to hold a string or
                    // null.
                    txtDescLimite.Text = (String)grdAvisos.SelectedRows[0].Cells[3].Value;         // 3 -> AVISO 

                    // Si es un aviso generico lo mostramos con la marca
                    if (txtIdUsuario.Text.Trim() == "9999")      // Aviso generico
                    {
                        chkTodosUsuarios.Checked = true;
                    } else {
                        chkTodosUsuarios.Checked = false;   
                    }
                }

                //  Habilitamos los botones de Modificar y Eliminar si hay alguna fila seleccionada
                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;

            }
            else    // No hay ningún dato en la tabla
            {
                cmdEliminar.Enabled = false;
            }

            // No hay cambios en los campos.
            mbolCambios = false;
        }

        /// <summary>
        /// Both the Cancel button and SelectionChanged call this handler with null event arguments.
        /// It reads only the grid's current selection.
        /// </summary>
        private void grdAvisos_CellClick(Object sender, DataGridViewCellEventArgs e)
        {

            if (grdAvisos.SelectedRows.Count > 0)
            {
                // Cargamos los campos del Aviso en la parte inferior de la pantalla
                if (grdAvisos.SelectedRows.Count > 0)     // El cursor está en la Fila
                {
                    txtID.Text = Convert.ToString(grdAvisos.SelectedRows[0].Cells[0].Value);      // 0 -> ID AVISO 
                    txtIdUsuario.Text = Convert.ToString(grdAvisos.SelectedRows[0].Cells[1].Value);      // 1 -> ID USUARIO 
                    mskFechaLimite.Text = Convert.ToString(grdAvisos.SelectedRows[0].Cells[2].Value);      // 2 -> FECHALIMITE 
                    txtDescLimite.Text = (String)grdAvisos.SelectedRows[0].Cells[3].Value;         // 3 -> AVISO 

                    // Si es un aviso generico lo mostramos con la marca (Solo el administrador lo puede emitir)
                    if (txtIdUsuario.Text.Trim() == "9999")      // Aviso generico
                    {
                        chkTodosUsuarios.Checked = true;
                    }
                    else
                    {
                        chkTodosUsuarios.Checked = false;
                    }
                }

                //  Habilitamos los botones de Modificar y Eliminar si hay alguna fila seleccionada
                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;

            } else {     // No hay ningún dato en la tabla
                cmdEliminar.Enabled = false;
            }

            // No hay cambios en los campos.
            mbolCambios = false;
        }

        // Cambio de fila de seleccion
        private void grdAvisos_SelectionChanged(Object sender, EventArgs e)
        {
            // Moving the selection with the keyboard reloads the fields in the same way a click
            // does.
            grdAvisos_CellClick(this, null);
        }

        // Controlar cambios en los campos
        private void txtDescLimite_TextChanged(Object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        // Controlar cambios en los campos
        private void chkTodosUsuarios_CheckedChanged(Object sender, EventArgs e)
        {
            mbolCambios = true;
        }

        private void cmdFechaLimite_Click(Object sender, EventArgs e)
        {
            mobjCalendario = new frmCalendario();
            mobjCalendario.FormPadre = "GestionAvisos";

            // The trimmed empty mask "  /  /" becomes "/  /". For an empty field the calendar
            // therefore starts on today, formatted to match the mask, for example 5 March 2024
            // gives "05/03/2024".
            if ((mskFechaLimite.Text.Trim() == "/  /"))
            {
                Fecha = DateTime.Now.ToString("dd/MM/yyyy");
            } else {
                Fecha = mskFechaLimite.Text.Trim();
            }

            mobjCalendario.LoadForm();
            mobjCalendario.Dispose();
            // Whatever is in Fecha when the calendar closes replaces the field text, and that
            // change sets mbolCambios.
            mskFechaLimite.Text = Fecha;
            mskFechaLimite.Focus();
            mobjCalendario.Dispose();
        }

        private void mskFechaLimite_TextChanged(Object sender, EventArgs e)
        {
            mbolCambios = true;
        }
    }
}
