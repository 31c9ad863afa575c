using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Duty
{
    public partial class frmGestionUsuarios : System.Windows.Forms.Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public frmGestionUsuarios()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Init. Form
        /// </summary>
        public System.Windows.Forms.DialogResult LoadForm()
        {
            // Shown modally; the caller waits until the window is closed.
            return this.ShowDialog();
        }

        /// <summary>
        /// Salir
        /// </summary>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            //Libero la memoria del objeto frmPrincipal.gobjGestionUsuarios.
            frmPrincipal.gobjGestionUsuarios.Dispose();
            //Libero el formulario.
            base.Dispose();
        }

        /// <summary>
        /// Interceptar el botón cerrar de la ventana
        /// </summary>
        private void frmGestionUsuarios_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Si es el botón X (CloseReason.UserClosing) salgo como con el botón Salir.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Closing with the window's X button takes the same path as Salir, so the shared
                // frmPrincipal.gobjGestionUsuarios reference is disposed either way. Other close
                // reasons skip this step.
                cmdSalir_Click(null, null);
            }
        }

        /// <summary>
        /// Efectua el alta del nuevo usuario.
        /// </summary>
        private void cmdAgregar_Click(object sender, EventArgs e)
        {
            EfectuarAlta();
        }

        /// <summary>
        /// Efectua el alta del nuevo usuario.
        /// </summary>
        private void EfectuarAlta()
        {
            DataTable tlbUsuarios = new DataTable();

            // The two password boxes are compared exactly as typed, before anything is trimmed. A
            // mismatch stops the process before the account name is checked or anything is stored.
            if (txtClave.Text != txtClave2.Text)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(89), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The account name is checked in its trimmed form. This must run before AltaUsuario so
            // that a name already in use is never stored twice.
            if (clsFunciones.ExisteNomUsuario(txtIdUsuario.Text.Trim()))
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(110), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // Without super-user rights, chkAdmin stays disabled and unchecked from Load
                // onward, so only a super user can pass true here.
                clsFunciones.AltaUsuario(txtIdUsuario.Text.Trim(), txtNombre.Text.Trim(), txtApellidos.Text.Trim(),
                                            txtClave.Text.Trim(), chkAdmin.Checked);

                // The grid is bound to the DataTable returned by ObtenerUsuarios. The new account
                // is added to that table in memory, and the list is then reloaded from the source.
                tlbUsuarios = (DataTable)grdUsuarios.DataSource;

                // The ID column of this new row is left unset: the grid is reloaded below to get it.
                DataRow dr = tlbUsuarios.NewRow();
                // The account name is shown lowercased in the grid. The value passed to
                // AltaUsuario above keeps its original case.
                dr["NomUsuario"] = txtIdUsuario.Text.Trim().ToLower();
                dr["Nombre"] = txtNombre.Text.Trim();
                dr["Apellidos"] = txtApellidos.Text.Trim();
                dr["Contrasena"] = txtClave.Text.Trim();

                tlbUsuarios.Rows.Add(dr);

                grdUsuarios.DataSource = tlbUsuarios;

                // Clearing each box raises its TextChanged handler, which turns Añadir off once
                // any box is empty. The explicit disable below leaves the same final state.
                txtIdUsuario.Text = "";
                txtNombre.Text = "";
                txtApellidos.Text = "";
                txtClave.Text = "";
                txtClave2.Text = "";
                chkAdmin.Checked = false;
                cmdAgregar.Enabled = false;

                grdUsuarios.Refresh();
                CargarGrid();
            }
        }

        /// <summary>
        /// Load Form
        /// </summary>
        private void frmGestionUsuarios_Load(object sender, EventArgs e)
        {
            //Establecer el Idioma de los controles.
            EjecutarTraduccion();

            //Icono de la Ventana
            this.Icon = Duty.Properties.Resources.Usuarios;

            //Cargar el grid.
            CargarGrid();

            //Active solo para los SuperAdministradores.
            chkAdmin.Checked = false;
            // Administrator accounts can only be created by a super user. For everyone else the
            // box stays unchecked and disabled.
            if (clsFunciones.gtypUsuarioActivo.gbolSuperUsuario == true)
                chkAdmin.Enabled = true;
            else
                chkAdmin.Enabled = false;
        }

        /// <summary>
        /// TextChanged Usuario
        /// </summary>
        private void txtIdUsuario_TextChanged(object sender, EventArgs e)
        {
            // Añadir is enabled only when all five boxes contain something other than blanks. The
            // same condition is repeated in the five TextChanged handlers and must be kept
            // identical in all of them.
            if (txtIdUsuario.Text.Trim().Length > 0 && txtNombre.Text.Trim().Length > 0 && txtApellidos.Text.Trim().Length > 0 &&
                txtClave.Text.Trim().Length > 0 && txtClave2.Text.Trim().Length > 0)
            {
                cmdAgregar.Enabled = true;
            }
            else
                cmdAgregar.Enabled = false;
        }

        /// <summary>
        /// TextChanged Nombre
        /// </summary>
        private void txtNombre_TextChanged(object sender, EventArgs e)
        {
            if (txtIdUsuario.Text.Trim().Length > 0 && txtNombre.Text.Trim().Length > 0 && txtApellidos.Text.Trim().Length > 0 &&
                txtClave.Text.Trim().Length > 0 && txtClave2.Text.Trim().Length > 0)
            {
                cmdAgregar.Enabled = true;
            }
            else
                cmdAgregar.Enabled = false;
        }

        /// <summary>
        /// TextChanged Apellidos
        /// </summary>
        private void txtApellidos_TextChanged(object sender, EventArgs e)
        {
            if (txtIdUsuario.Text.Trim().Length > 0 && txtNombre.Text.Trim().Length > 0 && txtApellidos.Text.Trim().Length > 0 &&
                txtClave.Text.Trim().Length > 0 && txtClave2.Text.Trim().Length > 0)
            {
                cmdAgregar.Enabled = true;
            }
            else
                cmdAgregar.Enabled = false;
        }

        /// <summary>
        /// TextChanged Clave
        /// </summary>
        private void txtClave_TextChanged(object sender, EventArgs e)
        {
            if (txtIdUsuario.Text.Trim().Length > 0 && txtNombre.Text.Trim().Length > 0 && txtApellidos.Text.Trim().Length > 0 &&
                txtClave.Text.Trim().Length > 0 && txtClave2.Text.Trim().Length > 0)
            {
                cmdAgregar.Enabled = true;
            }
            else
                cmdAgregar.Enabled = false;
        }

        /// <summary>
        /// TextChanged Clave2
        /// </summary>
        private void txtClave2_TextChanged(object sender, EventArgs e)
        {
            if (txtIdUsuario.Text.Trim().Length > 0 && txtNombre.Text.Trim().Length > 0 && txtApellidos.Text.Trim().Length > 0 &&
                txtClave.Text.Trim().Length > 0 && txtClave2.Text.Trim().Length > 0)
            {
                cmdAgregar.Enabled = true;
            }
            else
                cmdAgregar.Enabled = false;
        }

        /// <summary>
        /// Cargar Grid
        /// </summary>
        private void CargarGrid()
        {
            grdUsuarios.DataSource = null;

            // The column settings below rely on the column order of the table from
            // ObtenerUsuarios: ID, account, first name, surnames, password. Reordering that table
            // would hide or expose the wrong columns.
            grdUsuarios.DataSource = clsFunciones.ObtenerUsuarios();
            grdUsuarios.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdUsuarios.MultiSelect = false;

            //Ocultar ID.
            grdUsuarios.Columns[0].Visible = false;
            grdUsuarios.Columns[0].ReadOnly = true;
            grdUsuarios.Columns[0].Resizable = DataGridViewTriState.False;
            grdUsuarios.Columns[0].HeaderText = clsFunciones.ObtenerTraduccion(106);
            //Usuario
            grdUsuarios.Columns[1].Width = 130;
            grdUsuarios.Columns[1].ReadOnly = true;
            grdUsuarios.Columns[1].Resizable = DataGridViewTriState.False;
            grdUsuarios.Columns[1].HeaderText = clsFunciones.ObtenerTraduccion(4);
            //Nombre
            grdUsuarios.Columns[2].Width = 360;
            // Only the first-name and surname columns are editable. That is why CellEndEdit can
            // always save cells 2 and 3.
            grdUsuarios.Columns[2].ReadOnly = false;
            grdUsuarios.Columns[2].Resizable = DataGridViewTriState.False;
            grdUsuarios.Columns[2].HeaderText = clsFunciones.ObtenerTraduccion(107);
            //Apellidos
            grdUsuarios.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grdUsuarios.Columns[3].ReadOnly = false;
            grdUsuarios.Columns[3].Resizable = DataGridViewTriState.False;
            grdUsuarios.Columns[3].HeaderText = clsFunciones.ObtenerTraduccion(109);
            //Clave
            grdUsuarios.Columns[4].Visible = false;
            grdUsuarios.Columns[4].ReadOnly = true;
            grdUsuarios.Columns[4].Resizable = DataGridViewTriState.False;
            grdUsuarios.Columns[4].HeaderText = clsFunciones.ObtenerTraduccion(5);

            grdUsuarios.Refresh();

            // The grid selects its first row when bound. Clearing that selection keeps Eliminar
            // and Clave disabled until the user clicks a row.
            if (grdUsuarios.Rows.Count > 0)
            {
                grdUsuarios.Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Eliminar el usuario seleccionado.
        /// </summary>
        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            if (grdUsuarios.SelectedRows.Count > 0)
            {
                // Button2 makes "No" the default answer, so pressing Enter does not delete.
                if (MessageBox.Show(clsFunciones.ObtenerTraduccion(111), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Cell 0 holds the hidden ID. The row leaves the grid only when BorrarUsuario
                    // reports success.
                    if (clsFunciones.BorrarUsuario(Convert.ToInt32(grdUsuarios.SelectedRows[0].Cells[0].Value)) == true)
                    {
                        // With FullRowSelect and MultiSelect off, CurrentRow is the selected row
                        // whose ID was just used.
                        // The current cell is cleared first: Mono moves it while the row is removed, and the
                        // fields would be loaded from a row that is gone or from the wrong one.
                        DataRowView objFila = (DataRowView)grdUsuarios.CurrentRow.DataBoundItem;
                        grdUsuarios.CurrentCell = null;
                        objFila.Delete();

                        grdUsuarios.Refresh();

                        // The buttons are turned off only when nothing remains selected after the
                        // removal.
                        if (grdUsuarios.SelectedRows.Count < 1)
                        {
                            cmdEliminar.Enabled = false;
                            cmdContrasena.Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Modifica los datos de un usuario.
        /// </summary>
        private void grdUsuarios_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after any cell edit ends. Both editable values are sent together with the row's
            // ID, so an edit to one sends the current value of the other as well.
            clsFunciones.ModificarUsuario(Convert.ToInt32(grdUsuarios.Rows[e.RowIndex].Cells[0].Value),
                            Convert.ToString(grdUsuarios.Rows[e.RowIndex].Cells[2].Value), Convert.ToString(grdUsuarios.Rows[e.RowIndex].Cells[3].Value));
        }

        /// <summary>
        /// Mostrar Ayuda
        /// </summary>
        private void cmdAyuda_Click(object sender, EventArgs e)
        {
            frmPrincipal.gobjAyuda = new frmAyuda();

            frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(31);
            frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Gestion de Usuarios");

            // The help window is modal, so disposing it right after this call happens only once it
            // has closed.
            frmPrincipal.gobjAyuda.LoadForm();

            //Libero la memoria del objeto frmPrincipal.gobjAyuda.
            frmPrincipal.gobjAyuda.Dispose();
        }

        /// <summary>
        /// Cambiar el estado de los botones cm.
        /// </summary>
        private void grdUsuarios_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdUsuarios.SelectedRows.Count > 0)
            {
                cmdEliminar.Enabled = true;
                cmdContrasena.Enabled = true;
            }
            else
            {
                cmdEliminar.Enabled = false;
                cmdContrasena.Enabled = false;
            }
        }

        /// <summary>
        /// Establece el idioma de los controles.
        /// </summary>
        private void EjecutarTraduccion()
        {
            this.Text = clsFunciones.ObtenerTraduccion(31);//Gestión de Usuarios
            fraUsuarios.Text = clsFunciones.ObtenerTraduccion(14);//Usuarios
            fraNuevoUsuario.Text = clsFunciones.ObtenerTraduccion(104);//Nuevo Usuario
            cmdAgregar.Text = clsFunciones.ObtenerTraduccion(105);//Añadir
            cmdEliminar.Text = clsFunciones.ObtenerTraduccion(2);//Eliminar
            cmdContrasena.Text = clsFunciones.ObtenerTraduccion(112);//  Contraseña
            cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);//Ayuda
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);//Salir
            lblClave.Text = clsFunciones.ObtenerTraduccion(5);//Clave
            lblRepetirClave.Text = clsFunciones.ObtenerTraduccion(86);//Repetir Clave
            lblIdUsuario.Text = clsFunciones.ObtenerTraduccion(106);//Cuenta de Usuario
            lblNombre.Text = clsFunciones.ObtenerTraduccion(107);//Nombre
            chkAdmin.Text = clsFunciones.ObtenerTraduccion(108);//Usuario Administrador
        }

        /// <summary>
        /// Modfica la clave de un usuario.
        /// </summary>
        private void cmdContrasena_Click(object sender, EventArgs e)
        {
            frmPrincipal.gobjCambiarClave = new frmCambiarClave();

            // Clave is enabled only after a click has left a row selected, so CurrentRow is set
            // here.
            frmPrincipal.gobjCambiarClave.IDUsuario = Convert.ToInt32(grdUsuarios.Rows[grdUsuarios.CurrentRow.Index].Cells[0].Value);
            // The active session's password is passed, not the password of the selected account.
            frmPrincipal.gobjCambiarClave.ClaveActual = clsFunciones.gtypUsuarioActivo.gstrClave;
            frmPrincipal.gobjCambiarClave.Origen = "Usuarios";

            // Modal as well; the form is disposed only after the user closes it.
            frmPrincipal.gobjCambiarClave.LoadForm();

            //Libero la memoria del objeto frmPrincipal.gobjCambiarClave.
            frmPrincipal.gobjCambiarClave.Dispose();
        }
    }
}
