/*
 * Lets the user browse, filter, create, edit and delete resource records of three coded types, and
 * add to a per-resource count, in one dialog. The type and user combos plus the static filter
 * fields feed CargarGrid, which asks clsFunciones for the rows. Clicking or selecting a grid row
 * loads that record's texts and count into the lower panel. Nuevo, Modificar, Grabar and Cancelar
 * move the form between the states kept in mintEstado. The mbolCambios flag blocks Cargar and
 * Salir while edits are pending.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Security.Cryptography;
using JRO;
namespace Duty
{
	/// <summary>
	/// Modal form built around one grid. Every database read and write goes through clsFunciones,
	/// so the form itself only holds UI state.
	/// </summary>
	public class frmRecursos : Form
	{
		#region Control de Eventos
		// objetos globales
		public static frmCalendario mobjCalendario;
		// variables globales
		string _strFecha;
		/// <summary>
		/// Set just before the calendar opens and copied back into the date box after it closes. It
		/// is public, so code outside this form can read or change it while the dialog is up.
		/// </summary>
		public string Fecha
		{
			get{return _strFecha;}
			set{_strFecha = value;}
		}
		/// <summary>
		/// Static, so its value is shared by every instance of the form. TextChanged on either edit
		/// box sets it to true. Every path that loads or clears the edit boxes sets it back to
		/// false after the boxes are written.
		/// </summary>
		public static bool mbolCambios = false;
		/// <summary>
		/// Filter values live in statics, so they survive the clearing of the filter inputs after
		/// Aplicar Filtro. Each CargarGrid call reuses them until Eliminar Filtro or Nuevo empties
		/// them.
		/// </summary>
		public static string mstrFiltroDescBreve = "";
		public static string mstrFiltroDescRecurso = "";
		/// <summary>
		/// Holds either "" (never applied or cleared) or the trimmed mask text. That text is "/  /"
		/// when the date box was left empty.
		/// </summary>
		public static string mstrFiltroFechaInicial = "";
		public static string mstrFiltroFechaFinal = "";
		/// <summary>
		/// 0 means no operation, 1 a new record and 2 a modification. cmdGrabar_Click decides
		/// between insert and update only from this value.
		/// </summary>
		public static int mintEstado;
		#endregion

		#region Codigo generado por el diseñador de Windows Forms
		/// <summary>
		/// Designer container; the Dispose override disposes it when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.GroupBox fraBotones;
		public System.Windows.Forms.Button cmdAyuda;
		public System.Windows.Forms.Button cmdSalir;
		public System.Windows.Forms.GroupBox fraRecursos;
		private System.Windows.Forms.Label lblFiltroAplicado;
		private System.Windows.Forms.DataGridView grdRecursos;
		public System.Windows.Forms.GroupBox fraOperaciones;
		public System.Windows.Forms.Button cmdCargar;
		private System.Windows.Forms.ComboBox cmbTipoRecurso;
		private System.Windows.Forms.Label lblTipoRecurso;
		public System.Windows.Forms.Button cmdEliminar;
		public System.Windows.Forms.Button cmdGrabar;
		public System.Windows.Forms.Button cmdNuevo;
		private System.Windows.Forms.Button cmdFechaFinal;
		private System.Windows.Forms.Button cmdFechaInicial;
		private System.Windows.Forms.Label lblFechaFinal;
		private System.Windows.Forms.MaskedTextBox mskFechaFinal;
		private System.Windows.Forms.Label lblFechaInicial;
		private System.Windows.Forms.MaskedTextBox mskFechaInicial;
		private System.Windows.Forms.Label lblFDescBreve;
		private System.Windows.Forms.TextBox txtFDescBreve;
		private System.Windows.Forms.Label lblAviso;
		private System.Windows.Forms.Label lblFDescRecurso;
		private System.Windows.Forms.TextBox txtFDescRecurso;
		public System.Windows.Forms.Button cmdEliminarFiltro;
		public System.Windows.Forms.Button cmdAplicarFiltro;
		/// <summary>
		/// Invisible box holding the id of the record loaded in the edit panel. Grabar and
		/// imgCuenta test it for an empty value before acting.
		/// </summary>
		private System.Windows.Forms.TextBox txtIdInformacion;
		private System.Windows.Forms.Label lblDescTarea;
		private System.Windows.Forms.Label lblDescBreve;
		private System.Windows.Forms.TextBox txtDescBreve;
		public System.Windows.Forms.Button cmdCancelar;
		public System.Windows.Forms.Button cmdModificar;
		/// <summary>
		/// Multiline long-description box. HabilitarCampos toggles its ReadOnly flag rather than
		/// Enabled.
		/// </summary>
		private System.Windows.Forms.TextBox objDescRecurso;
        private System.Windows.Forms.ComboBox cmbUsuario;
        private System.Windows.Forms.Label lblUsuario;
        /// <summary>
        /// Clicking this image adds one to the count of the loaded resource. Its cursor is a hand
        /// only while a row is loaded.
        /// </summary>
        private System.Windows.Forms.PictureBox imgCuenta;
        /// <summary>
        /// Shows the count returned by ObtenerCuentaRecurso for the loaded resource, or "0" after
        /// Nuevo or a count click.
        /// </summary>
        private System.Windows.Forms.Label lblCuenta;
        private System.Windows.Forms.Label lblCuentaDesc;

		public frmRecursos()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Opens the form modally. The caller gets the DialogResult once the form closes.
		/// </summary>
		public DialogResult LoadForm()
		{
			return ShowDialog();
		}
		private void cmdSalir_Click(System.Object sender, System.EventArgs e)
		{
			//  comprueba cambios pendientes
			if (mbolCambios)
				{
					// Leaving is refused while edits are pending. The user must Grabar or Cancelar
					// first.
					MessageBox.Show(clsFunciones.ObtenerTraduccion(72), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			//  descarga el form
			frmPrincipal.gobjRecursos.Dispose();
		    // Disposes both the shared frmPrincipal.gobjRecursos reference and this instance. If
		    // those point to different objects, both are released.
		    Dispose();
		}
		/// <summary>
		/// Runs the same pending-changes check as cmdSalir when the user closes the window. Closes
		/// started by code skip it.
		/// </summary>
		private void frmBusquedaRecursos_FormClosing(System.Object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
				{
					// Closing from the window's own box goes through the same pending-changes
					// check, and stays open while edits are pending.
					this.cmdSalir_Click(null, null);
					// Read after cmdSalir_Click returns, so the close is cancelled exactly when
					// the warning was shown.
					e.Cancel = mbolCambios;
				}
		}
        /// <summary>
        /// Fills the type combo with fixed items; the database is not read. With pbolLineaVacia an
        /// item with code "0" and empty text comes first. Then come codes "I", "F" and "H" with
        /// translated captions. Any exception is shown in a message box and swallowed, which can
        /// leave the combo partly filled.
        /// </summary>
        private void CargarComboTipoRecurso(ref ComboBox pobjCombo, Boolean pbolLineaVacia)
        {
           //  carga el combo con los tipos de recurso
			try
				{
					//  carga el combo con los tipos de recurso
					pobjCombo.Items.Clear();
					clsCodigoItem objCodigoItem;
					//  inserta la linea vacía
					if (pbolLineaVacia)
						{
							// A new clsCodigoItem is created for each entry because the combo
							// keeps a reference to each added object.
							objCodigoItem = new clsCodigoItem();
							objCodigoItem.Codigo = "0";
							objCodigoItem.Descripcion = "";
							pobjCombo.Items.Add(objCodigoItem);
						    objCodigoItem = null;
						}
					//  inserta los demás registros
					objCodigoItem = new clsCodigoItem();
					objCodigoItem.Codigo = "I";
					objCodigoItem.Descripcion = clsFunciones.ObtenerTraduccion(184);
					pobjCombo.Items.Add(objCodigoItem);
				    objCodigoItem = null;
					objCodigoItem = new clsCodigoItem();
					objCodigoItem.Codigo = "F";
					objCodigoItem.Descripcion = clsFunciones.ObtenerTraduccion(226);
					pobjCombo.Items.Add(objCodigoItem);
				    objCodigoItem = null;
					objCodigoItem = new clsCodigoItem();
					objCodigoItem.Codigo = "H";
					objCodigoItem.Descripcion = clsFunciones.ObtenerTraduccion(227);
					pobjCombo.Items.Add(objCodigoItem);
				    objCodigoItem = null;
				}
			catch (Exception excepcion)
				{
					MessageBox.Show(excepcion.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
	    }
        /// <summary>
        /// Fills a combo from the Usuarios table, ordered by name. Each item's Codigo is the user
        /// id as text. An item with code "A" and translated text 266 comes before the users. The
        /// combo is cleared first, so an empty table leaves it empty, without the "A" item either.
        /// Errors are shown in a message box and swallowed.
        /// </summary>
        private void CargarComboUsuarios(ref ComboBox pobjCombo, Boolean pbolLineaVacia)
        {
           //  carga el combo con los usuarios existentes en la base de datos
			try
				{
					//  carga el combo con los usuarios
					clsCodigoItem objCodigoItem;
					// The connection settings come from clsFunciones.gtypAccesoDatos. The database
					// folder is BD under the executable's folder.
					clsAccesoDatos objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
					string strConsulta = "SELECT IdUsuario, NomUsuario FROM Usuarios ORDER BY NomUsuario ASC";
					objAccesoDatos.EjecutarSQL(strConsulta);
					pobjCombo.Items.Clear();
					// The blank line and the "A" item are added only when the query returned rows.
					if (objAccesoDatos.DatosRetorno.HasRows)
						{
							//  inserta la línea en blanco
							if (pbolLineaVacia)
								{
									objCodigoItem = new clsCodigoItem();
									objCodigoItem.Codigo = "0";
									objCodigoItem.Descripcion = "";
									pobjCombo.Items.Add(objCodigoItem);
								    objCodigoItem = null;
								}
							objCodigoItem = new clsCodigoItem();
							objCodigoItem.Codigo = "A";
							objCodigoItem.Descripcion = clsFunciones.ObtenerTraduccion(266);
							pobjCombo.Items.Add(objCodigoItem);
						    objCodigoItem = null;
							while (objAccesoDatos.DatosRetorno.Read())
								{
									objCodigoItem = new clsCodigoItem();
									objCodigoItem.Codigo = objAccesoDatos.DatosRetorno["IdUsuario"].ToString();
									objCodigoItem.Descripcion = objAccesoDatos.DatosRetorno["NomUsuario"].ToString();
									pobjCombo.Items.Add(objCodigoItem);
                                    objCodigoItem = null;
                                }
                            // Sets the Text of cmbUsuario directly rather than of pobjCombo. In a
                            // DropDownList combo, setting Text selects the item whose displayed
                            // text matches the active user's name, if any.
                            cmbUsuario.Text = clsFunciones.gtypUsuarioActivo.gstrUsuario;
                        }
				}
			catch (Exception excepcion)
				{
					MessageBox.Show(excepcion.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				}
        }
        // evento Load del form
		private void frmRecursos_Load(System.Object sender, System.EventArgs e)
		{
			//  establece el icono del formulario
            this.Icon = Duty.Properties.Resources.Recurso1;
            //  inicializa el form: establece los textos en el idioma seleccionado
            EjecutarTraduccion();
			//  carga el combo con los tipos de recurso
			CargarComboTipoRecurso(ref this.cmbTipoRecurso, false);
            //  carga el combo con los Usuarios
            CargarComboUsuarios(ref this.cmbUsuario, false);
            // Load passes false to both fillers, so neither combo gets a blank line. The image
            // starts with the default cursor because no row is loaded yet.
            this.imgCuenta.Cursor = Cursors.Default;
        }
		// evento SelectedIndexChanged del combo cmbTipoRecurso
		private void cmbTipoRecurso_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			//  botón cargar
			if (cmbTipoRecurso.Text.Length > 0)
			{
				// Cargar is usable only when a type is chosen. This keeps CargarGrid's cast of
				// SelectedItem from seeing null through this button.
				this.cmdCargar.Enabled = true;
			}
			else
			{
				this.cmdCargar.Enabled = false;
			}
		}
		// cargar el grid
		private void CargarGrid()
		{
			// Setting DataSource to null first forces the grid to drop its old columns before
			// binding the new result.
			grdRecursos.DataSource = null;
			// Both combos must have a selected item, because SelectedItem is cast and
			// dereferenced. The four filter statics are passed as they stand, with "" or "/  /"
			// for an unused date.
			grdRecursos.DataSource = clsFunciones.ObtenerRecursos(((clsCodigoItem) (this.cmbTipoRecurso.SelectedItem)).Codigo.ToString(), ((clsCodigoItem)(this.cmbUsuario.SelectedItem)).Codigo.ToString(), mstrFiltroDescBreve, mstrFiltroDescRecurso, mstrFiltroFechaInicial, mstrFiltroFechaFinal);
			//  establece las propiedades del grid
			grdRecursos.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grdRecursos.MultiSelect = false;
			//  columnas del grid
			grdRecursos.Columns[0].Visible = false;
			// The code below indexes columns 0 to 3, so the source returned by ObtenerRecursos
			// must have at least four columns. Column 0 holds the record id, which other methods
			// read from Cells[0] even though it is hidden.
			grdRecursos.Columns[0].ReadOnly = true;
			grdRecursos.Columns[0].Resizable = DataGridViewTriState.False;
			grdRecursos.Columns[0].HeaderText = clsFunciones.ObtenerTraduccion(228);
			// Widths are fixed and resizing is off. Column 3 takes whatever width remains.
			grdRecursos.Columns[1].Width = 630;
			grdRecursos.Columns[1].ReadOnly = true;
			grdRecursos.Columns[1].Resizable = DataGridViewTriState.False;
			grdRecursos.Columns[1].HeaderText = clsFunciones.ObtenerTraduccion(229);
			grdRecursos.Columns[2].Width = 100;
			grdRecursos.Columns[2].ReadOnly = true;
			grdRecursos.Columns[2].Resizable = DataGridViewTriState.False;
			grdRecursos.Columns[2].HeaderText = clsFunciones.ObtenerTraduccion(150);
            //  Autosize Fill
			grdRecursos.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			grdRecursos.Columns[3].ReadOnly = true;
			grdRecursos.Columns[3].Resizable = DataGridViewTriState.False;
            grdRecursos.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdRecursos.Columns[3].HeaderText = clsFunciones.ObtenerTraduccion(316);
            //  refresca el grid y no deja seleccionar ninguna fila
            grdRecursos.Refresh();
			// Clears the selection of the first row. After a load, Modificar and Eliminar stay off
			// until the user picks a row.
			if (grdRecursos.Rows.Count > 0)
			{
				grdRecursos.Rows[0].Selected = false;
			}
		}
		// evento Click del botón cmdCargar
		private void cmdCargar_Click(System.Object sender, System.EventArgs e)
		{
			//  comprueba cambios pendientes
			if (mbolCambios)
				{
					// Reloading would overwrite the edit panel, so pending edits block it.
					MessageBox.Show(clsFunciones.ObtenerTraduccion(72), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
			// cmdCargar is enabled only with a type chosen. This check covers a call made while
			// the combo text is still empty.
			if (this.cmbTipoRecurso.Text.Trim().Length > 0)
			{
				//  rellena el grid con los datos
				CargarGrid();
				//  establece los controles a un estado inicial
				this.EstadoInicial();
			}
		}
		// evento Click del botón cmdNuevo
		private void cmdNuevo_Click(System.Object sender, System.EventArgs e)
		{
			// EstadoNuevo disables the grid and clears the edit boxes. The filter fields and
			// statics are cleared after it, so the next reload shows every row of the chosen type
			// and user.
			this.EstadoNuevo();
			mstrFiltroDescBreve = "";
			mstrFiltroDescRecurso = "";
			mstrFiltroFechaFinal = "";
			mstrFiltroFechaInicial = "";
			mskFechaInicial.Text = "";
			mskFechaFinal.Text = "";
			txtFDescBreve.Text = "";
			txtFDescRecurso.Text = "";
			cmdEliminarFiltro.Enabled = false;
			lblFiltroAplicado.Visible = false;
			this.txtDescBreve.Focus();
            // A new record has no count yet.
            this.lblCuenta.Text = "0";
            mintEstado = 1; // nuevo
		}
		// evento Click del botón cmdGrabar
		private void cmdGrabar_Click(System.Object sender, System.EventArgs e)
		{
			//  nuevo recurso
			if (mintEstado == 1) // nuevo
				{
					//  comprueba que haya datos
					if (this.txtDescBreve.Text.Length == 0)
						{
							// Both descriptions are required. Each failing check focuses its box
							// and returns without saving.
							MessageBox.Show(clsFunciones.ObtenerTraduccion(230), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							this.txtDescBreve.Focus();
							return;
						}
					if (this.objDescRecurso.Text.Length == 0)
						{
							MessageBox.Show(clsFunciones.ObtenerTraduccion(231), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							this.objDescRecurso.Focus();
							return;
						}
					//  una vez comprobado los campos obligatorios graba el registro
					clsFunciones.AltaRecurso(((clsCodigoItem) (this.cmbTipoRecurso.SelectedItem)).Codigo.ToString(), this.txtDescBreve.Text.Trim(), this.objDescRecurso.Text.Trim());
					//  elimina el texto de cada textbox
					this.txtDescBreve.Text = "";
					this.objDescRecurso.Text = "";
					this.txtIdInformacion.Text = "";
					//  recarga el grid
					this.CargarGrid();
					// Resets the buttons, sets mintEstado back to 0 and reloads the selected row.
					// Without the return, the update branch below would be tested next.
					this.cmdCancelar_Click(this, null);
					return;
				}
			//  update
			if (mintEstado == 2 & txtIdInformacion.Text != "")
				{
					//  comprueba que haya datos
					if (this.txtDescBreve.Text.Length == 0)
						{
							MessageBox.Show(clsFunciones.ObtenerTraduccion(230), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							this.txtDescBreve.Focus();
							return;
						}
					if (this.objDescRecurso.Text.Length == 0)
						{
							MessageBox.Show(clsFunciones.ObtenerTraduccion(231), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							this.objDescRecurso.Focus();
							return;
						}
                    // The user with id 1 skips this check. Any other user may save only a resource
                    // whose owner id, compared as text, equals their own. The id comes from the
                    // selected grid row, which stays selected because the grid is disabled during
                    // editing.
                    if (clsFunciones.gtypUsuarioActivo.gintIdUsuario != 1 && clsFunciones.ObtenerIDUsuarioDeRecurso(Convert.ToString(grdRecursos.SelectedRows[0].Cells[0].Value).Trim()) != clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString())
                        {
                            MessageBox.Show(clsFunciones.ObtenerTraduccion(268), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    //  graba los cambios
                    clsFunciones.ModificarRecurso(Convert.ToString(grdRecursos.SelectedRows[0].Cells[0].Value).Trim(), this.txtDescBreve.Text.Trim(), this.objDescRecurso.Text.Trim());
					//  recarga el grid
					this.CargarGrid();
					this.cmdCancelar_Click(this, null);
				}
		}
		// evento Click del botón cmdEliminar
		private void cmdEliminar_Click(System.Object sender, System.EventArgs e)
		{
			//  comprueba que exista la fila seleccionada
			if (grdRecursos.SelectedRows.Count > 0)
			{
				//  muestra el cuadro de diálogo para confirmar el borrado, sólo si hay filas
				if (MessageBox.Show(clsFunciones.ObtenerTraduccion(232), "Duty", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Administrators may delete any resource. Other users only those whose owner
                    // id matches theirs.
                    if (!clsFunciones.EsUsuarioAdministrador(clsFunciones.gtypUsuarioActivo.gintIdUsuario))
                        {
                            if (clsFunciones.ObtenerIDUsuarioDeRecurso(Convert.ToString(grdRecursos.SelectedRows[0].Cells[0].Value).Trim()) != clsFunciones.gtypUsuarioActivo.gintIdUsuario.ToString())
                                {
                                    MessageBox.Show(clsFunciones.ObtenerTraduccion(267), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                    return;
                                }
                        }
                    if (clsFunciones.BorrarRecursos(Convert.ToString(grdRecursos.SelectedRows[0].Cells[0].Value).Trim()))
                        {
                            // The grid row is removed only when BorrarRecursos reports success.
                            // This keeps the grid and the database in step without reloading from
                            // the database.
                            // The current cell is cleared first: Mono moves it while the row is removed, and the
                            // fields would be loaded from a row that is gone or from the wrong one.
                            System.Data.DataRowView objFila = (System.Data.DataRowView)grdRecursos.CurrentRow.DataBoundItem;
                            // Before the delete, the bound row is captured from CurrentRow, so
                            // objFila refers to the row that was chosen and confirmed.
                            grdRecursos.CurrentCell = null;
                            objFila.Delete(); // borra la fila solo si ha sido borrada correctamente
                            grdRecursos.Refresh();
                            //  comprueba si el grid está vacío
                            if (grdRecursos.SelectedRows.Count < 1)
                                {
                                    // When no row is selected after the delete, Eliminar is
                                    // disabled. This also happens when the grid is now empty.
                                    this.cmdEliminar.Enabled = false;
                                }
						}
				}
			}
		}
		// evento Click del botón cmdFechaInicial
		private void cmdFechaInicial_Click(System.Object sender, System.EventArgs e)
		{
			// crea la nueva instancia de Calendario
			mobjCalendario = new frmCalendario();
			mobjCalendario.FormPadre = "Recursos";
			// An empty 00/00/0000 masked box has trimmed text "/  /". In that case today's date,
			// in dd/MM/yyyy form to fit the mask, is put in Fecha.
			if (this.mskFechaInicial.Text.Trim() == "/  /")
			{
				Fecha = DateTime.Now.ToString("dd/MM/yyyy");
			}
			else
			{
				Fecha = this.mskFechaInicial.Text.Trim();
			}
			// LoadForm blocks until the calendar closes. Then Fecha is written into the date box,
			// whether or not the calendar changed it.
			mobjCalendario.LoadForm();
			//  accederá al procedimiento en el calendario que dispare el evento apertura
			mobjCalendario.Dispose();
			this.mskFechaInicial.Text = Fecha;
			this.mskFechaInicial.Focus();
            mobjCalendario.Dispose();
		}
		// evento Click del botón cmdFechaFinal
		private void cmdFechaFinal_Click(System.Object sender, System.EventArgs e)
		{
			//  crea la nueva instancia de Calendario
			mobjCalendario = new frmCalendario();
			mobjCalendario.FormPadre = "Recursos";
			// Same steps as cmdFechaInicial_Click, applied to the final-date box.
			if (this.mskFechaFinal.Text.Trim() == "/  /")
			{
				Fecha = DateTime.Now.ToString("dd/MM/yyyy");
			}
			else
			{
				Fecha = this.mskFechaFinal.Text.Trim();
			}
			mobjCalendario.LoadForm();
			//  accederá al procedimiento en el calendario que dispare el evento apertura
			mobjCalendario.Dispose();
			this.mskFechaFinal.Text = Fecha;
			this.mskFechaFinal.Focus();
            mobjCalendario.Dispose();
		}
		// evento Click del botón cmdAyuda
		private void cmdAyuda_Click(System.Object sender, System.EventArgs e)
		{
			//  ayuda: se abre el formulario con la descripción de la tarea y el nombre del form en el que se hace click
			frmPrincipal.gobjAyuda = new frmAyuda();
			// The help title uses translation 20, the same text as the fraRecursos caption. The
			// body is looked up under the key "Recursos".
			frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(20);
			frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Recursos");
			frmPrincipal.gobjAyuda.LoadForm();
			frmPrincipal.gobjAyuda.Dispose();
		}
		// habilitar campos
        private void HabilitarCampos(Boolean pbolActivar)
		{
			this.txtDescBreve.Enabled = pbolActivar;
			if (pbolActivar) 
            {
                this.objDescRecurso.ReadOnly = false;
            }
			else
            {
                this.objDescRecurso.ReadOnly  = true;
            }
		}
		// habilitar controles de filtros
        private void HabilitarFiltros(Boolean pbolActivar)
		{
			this.txtFDescBreve.Text = "";
			this.txtFDescRecurso.Text = "";
			this.mskFechaFinal.Text = "";
			this.mskFechaInicial.Text = "";
			this.mskFechaInicial.Enabled = pbolActivar;
			this.mskFechaFinal.Enabled = pbolActivar;
			this.txtFDescBreve.Enabled = pbolActivar;
			this.txtFDescRecurso.Enabled = pbolActivar;
			this.cmdFechaFinal.Enabled = pbolActivar;
			this.cmdFechaInicial.Enabled = pbolActivar;
		}
		/// <summary>
		/// View state: only Nuevo is on, the grid is usable and the edit panel is locked and empty.
		/// Callers that need Eliminar Filtro back must re-enable it afterwards, as
		/// cmdCancelar_Click and cmdAplicarFiltro_Click do.
		/// </summary>
		private void EstadoInicial()
		{
			//  establece los botones
			this.cmdNuevo.Enabled = true;
			this.cmdGrabar.Enabled = false;
			this.cmdModificar.Enabled = false;
			this.cmdEliminar.Enabled = false;
			this.cmdAplicarFiltro.Enabled = false;
			this.cmdEliminarFiltro.Enabled = false;
			this.cmdCancelar.Enabled = false;
			//  inicializa los controles
			this.txtDescBreve.Text = "";
			this.objDescRecurso.Text = "";
			this.txtIdInformacion.Text = "";
			this.grdRecursos.Enabled = true;
			//  deshabilita los campos
			this.HabilitarCampos(false);
			this.HabilitarFiltros(true);
			//  deshabilita la variable de control de cambios
			mbolCambios = false;
		}
		/// <summary>
		/// Entry state for a new record. The grid is disabled so the selection cannot change during
		/// typing, and the edit boxes are cleared and unlocked.
		/// </summary>
		private void EstadoNuevo()
		{
			//  establece los botones
			this.cmdNuevo.Enabled = false;
			this.cmdGrabar.Enabled = true;
			this.cmdModificar.Enabled = false;
			this.cmdEliminar.Enabled = false;
			this.cmdCancelar.Enabled = true;
			//  inicializa los controles
			this.txtDescBreve.Text = "";
			this.objDescRecurso.Text = "";
			this.txtIdInformacion.Text = "";
			this.grdRecursos.Enabled = false;
			this.cmdAplicarFiltro.Enabled = false;
			this.cmdEliminarFiltro.Enabled = false;
			//  habilita los campos
			this.HabilitarCampos(true);
		}
		/// <summary>
		/// Like EstadoNuevo, but the loaded texts and id are kept, so Grabar updates the record in
		/// the boxes.
		/// </summary>
		private void EstadoModificado()
		{
			//  establece los botones
			this.cmdNuevo.Enabled = false;
			this.cmdGrabar.Enabled = true;
			this.cmdEliminar.Enabled = false;
			this.cmdModificar.Enabled = false;
			this.cmdCancelar.Enabled = true;
			this.grdRecursos.Enabled = false;
			//  habilita los campos
			this.HabilitarCampos(true);
			this.cmdAplicarFiltro.Enabled = false;
			this.cmdEliminarFiltro.Enabled = false;
		}
        // evento Click del botón cmdCancelar: inicializa todos los controles manualmente y el grid
        private void cmdCancelar_Click(System.Object sender, System.EventArgs e)
        {
            //  establece los botones
            this.EstadoInicial();
            //  desabilita los campos
            this.HabilitarCampos(false);
            this.grdRecursos.Enabled = true;
            if (grdRecursos.RowCount > 0)
            {
                // Reloads the panel from the selected row. CellClick never reads its event
                // arguments, so null is passed.
                grdRecursos_CellClick(this, null);
            }
            if (lblFiltroAplicado.Visible)
            {
                // Restores Eliminar Filtro, which EstadoInicial turned off, while a filter is
                // still in force.
                this.cmdEliminarFiltro.Enabled = true;
            }
            mbolCambios = false;
                    // establece el estado del formulario a sin estado ni datos
                    mintEstado = 0;
        }
		// evento Click del botón cmdAplicarFiltro
		private void cmdAplicarFiltro_Click(System.Object sender, System.EventArgs e)
		{
			//  comprueba que las fechas sean correctas
			if (!clsFunciones.ValidarFecha(mskFechaInicial.Text) && mskFechaInicial.Text.Trim() != "/  /")
				{
					MessageBox.Show(clsFunciones.ObtenerTraduccion(233), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					mskFechaInicial.Focus();
					return;
				}
			if (!clsFunciones.ValidarFecha(mskFechaFinal.Text) && mskFechaFinal.Text.Trim() != "/  /")
				{
					MessageBox.Show(clsFunciones.ObtenerTraduccion(234), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
					mskFechaFinal.Focus();
					return;
				}
			//  comprueba entre rango de fechas
			if (mskFechaInicial.Text.Trim() != "/  /" && mskFechaFinal.Text.Trim() != "/  /")
				{
					if (Convert.ToDateTime(mskFechaInicial.Text) > Convert.ToDateTime(mskFechaFinal.Text))
						{
							MessageBox.Show(clsFunciones.ObtenerTraduccion(235), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
							mskFechaInicial.Focus();
							return;
						}
				}
			//  asignación de datos de filtros
			mstrFiltroDescBreve = txtFDescBreve.Text.Trim();
			mstrFiltroDescRecurso = txtFDescRecurso.Text.Trim();
			mstrFiltroFechaInicial = mskFechaInicial.Text.Trim();
			mstrFiltroFechaFinal = mskFechaFinal.Text.Trim();
			// The caption starts with translation 117 and gains " *** name - value" for each
			// active filter. For example, an initial date and a brief text give "<117> *** <222> -
			// <date> *** <224> - <text>".
			lblFiltroAplicado.Text = clsFunciones.ObtenerTraduccion(117);
			if (mstrFiltroFechaInicial != "/  /")
				{
					lblFiltroAplicado.Text = lblFiltroAplicado.Text + " *** " + clsFunciones.ObtenerTraduccion(222) + " - " + mstrFiltroFechaInicial;
				}
			if (mstrFiltroFechaFinal != "/  /")
				{
					lblFiltroAplicado.Text = lblFiltroAplicado.Text + " *** " + clsFunciones.ObtenerTraduccion(223) + " - " + mstrFiltroFechaFinal;
				}
			if (mstrFiltroDescBreve.Length > 0)
				{
					lblFiltroAplicado.Text = lblFiltroAplicado.Text + " *** " + clsFunciones.ObtenerTraduccion(224) + " - " + mstrFiltroDescBreve;
				}
			if (mstrFiltroDescRecurso.Length > 0)
				{
					lblFiltroAplicado.Text = lblFiltroAplicado.Text + " *** " + clsFunciones.ObtenerTraduccion(236) + " - " + mstrFiltroDescRecurso;
				}
			// recarga el grid aplicando los filtros
			CargarGrid();
			//  deshabilita botones y controles
			HabilitarCampos(false);
			EstadoInicial();
			lblFiltroAplicado.Visible = true;
			//  borra los campos de filtro
			mskFechaInicial.Text = "";
			mskFechaFinal.Text = "";
			txtFDescBreve.Text = "";
			txtFDescRecurso.Text = "";
			// Must follow EstadoInicial, which disables this button.
			cmdEliminarFiltro.Enabled = true;
			//  deshabilita la variable de control de cambios
			mbolCambios = false;
		}
		// evento Click del botón cmdEliminarFiltro
		private void cmdEliminarFiltro_Click(System.Object sender, System.EventArgs e)
		{
			// Clears the stored filters and their inputs, hides the caption and reloads with type
			// and user only.
			mstrFiltroDescBreve = "";
			mstrFiltroDescRecurso = "";
			mstrFiltroFechaFinal = "";
			mstrFiltroFechaInicial = "";
			mskFechaInicial.Text = "";
			mskFechaFinal.Text = "";
			txtFDescBreve.Text = "";
			txtFDescRecurso.Text = "";
			cmdEliminarFiltro.Enabled = false;
			lblFiltroAplicado.Visible = false;
			CargarGrid();
		}
		// evento Click del botón cmdModificar
		private void cmdModificar_Click(System.Object sender, System.EventArgs e)
		{
			EstadoModificado();
			// asigna estado a modificado
			mintEstado = 2; // modificar
			this.txtDescBreve.Focus();
			mbolCambios = false;
		}
		// evento TextChanged del cuadro txtDescBreve
		private void txtDescBreve_TextChanged(System.Object sender, System.EventArgs e)
		{
			// Any change to the short description counts as a pending edit. Code that fills the
			// box resets the flag afterwards.
			mbolCambios = true;
		}
		// evento TextChanged del cuadro txtFDescBreve
		private void txtFDescBreve_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The four filter handlers share one rule: Aplicar Filtro is on when any filter text
			// is non-blank or either date box is not empty ("/  /").
			if (txtFDescBreve.Text.Trim().Length > 0 || txtFDescRecurso.Text.Trim().Length > 0 || mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /")
			{
				cmdAplicarFiltro.Enabled = true;
			}
			else
			{
				cmdAplicarFiltro.Enabled = false;
			}
		}
		// evento TextChanged del cuadro mskFechaFinal
		private void mskFechaFinal_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (txtFDescBreve.Text.Trim().Length > 0 || txtFDescRecurso.Text.Trim().Length > 0 || mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /")
			{
				cmdAplicarFiltro.Enabled = true;
			}
			else
			{
				cmdAplicarFiltro.Enabled = false;
			}
		}
		// evento TextChanged del cuadro mskFechaInicial
		private void mskFechaInicial_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (txtFDescBreve.Text.Trim().Length > 0 || txtFDescRecurso.Text.Trim().Length > 0 || mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /")
			{
				cmdAplicarFiltro.Enabled = true;
			}
			else
			{
				cmdAplicarFiltro.Enabled = false;
			}
		}
		// evento TextChanged del cuadro txtFDescRecurso
		private void txtFDescRecurso_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (txtFDescBreve.Text.Trim().Length > 0 || txtFDescRecurso.Text.Trim().Length > 0 || mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /")
			{
				cmdAplicarFiltro.Enabled = true;
			}
			else
			{
				cmdAplicarFiltro.Enabled = false;
			}
		}

		/// <summary>
		/// Loads the first selected row into the edit panel. It reads the id from hidden column 0
		/// and fetches both descriptions through ref strings. It also fetches the count. The event
		/// arguments are not used, so SelectionChanged and Cancelar can call it with null.
		/// </summary>
		private void grdRecursos_CellClick(System.Object sender, DataGridViewCellEventArgs e)
		{
			// Start empty so that Trim below works on a string even if CargarTextoRecurso leaves
			// them unchanged.
			string strDescBreve = "";
			string strDescLarga = "";
            // verifica que haya filas en el grid
            if (grdRecursos.SelectedRows.Count > 0)
                {
                    //  obtiene la descripción del elemento del grid
                    clsFunciones.CargarTextoRecurso(Convert.ToInt32(grdRecursos.SelectedRows[0].Cells[0].Value), ref strDescBreve, ref strDescLarga);
                    txtDescBreve.Text = strDescBreve.Trim();
                    objDescRecurso.Text = strDescLarga.Trim();
                    txtIdInformacion.Text = Convert.ToString(grdRecursos.SelectedRows[0].Cells[0].Value);
                    // Obtiene la cuenta de este elemento de recurso si existe en el almacén lblCuenta
                    this.lblCuenta.Text = clsFunciones.ObtenerCuentaRecurso(Convert.ToInt32(txtIdInformacion.Text.Trim())).ToString();
                    //  habilita los botones de modificar y eliminar
                    this.cmdModificar.Enabled = true;
                    this.cmdEliminar.Enabled = true;
                    this.imgCuenta.Cursor = Cursors.Hand;
                }
            else
                {
                    //  deshabilita los botones de modificar y eliminar
                    this.cmdModificar.Enabled = false;
                    this.cmdEliminar.Enabled = false;
                    this.imgCuenta.Cursor = Cursors.Default;
                }
            // Filling the two text boxes fired their TextChanged handlers and set the flag.
            // Resetting it last marks a freshly loaded row as unchanged.
            mbolCambios = false;
        }

		private void objDescRecurso_TextChanged(System.Object sender, System.EventArgs e)
		{
			// The long description counts as a pending edit in the same way as the short one.
			mbolCambios = true;
		}

		#endregion

		#region funciones y procedimientos

        // traducción del formulario al idioma seleccionado
		private void EjecutarTraduccion()
		{
			//  textos en el idioma correspondiente
			this.Text = clsFunciones.ObtenerTraduccion(220);
			this.fraRecursos.Text = clsFunciones.ObtenerTraduccion(20);
			this.fraOperaciones.Text = clsFunciones.ObtenerTraduccion(119);
			this.lblTipoRecurso.Text = clsFunciones.ObtenerTraduccion(221);
			this.lblFechaInicial.Text = clsFunciones.ObtenerTraduccion(222);
			this.lblFechaFinal.Text = clsFunciones.ObtenerTraduccion(223);
			this.lblFDescBreve.Text = clsFunciones.ObtenerTraduccion(224);
			this.lblFDescRecurso.Text = clsFunciones.ObtenerTraduccion(116);
			this.lblAviso.Text = clsFunciones.ObtenerTraduccion(225);
            this.lblUsuario.Text = clsFunciones.ObtenerTraduccion(4);
            this.lblDescBreve.Text = clsFunciones.ObtenerTraduccion(224);
			this.lblDescTarea.Text = clsFunciones.ObtenerTraduccion(116);
            this.lblCuentaDesc.Text = clsFunciones.ObtenerTraduccion(315);
			this.cmdCargar.Text = clsFunciones.ObtenerTraduccion(40);
			this.cmdAplicarFiltro.Text = clsFunciones.ObtenerTraduccion(117);
			this.cmdEliminarFiltro.Text = clsFunciones.ObtenerTraduccion(118);
			this.cmdNuevo.Text = clsFunciones.ObtenerTraduccion(127);
			this.cmdModificar.Text = clsFunciones.ObtenerTraduccion(128);
			this.cmdGrabar.Text = clsFunciones.ObtenerTraduccion(41);
			this.cmdCancelar.Text = clsFunciones.ObtenerTraduccion(73);
			this.cmdEliminar.Text = clsFunciones.ObtenerTraduccion(129);
			this.cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);
			this.cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
		}
        // Evento Click de la imagen imgCuenta
        private void imgCuenta_Click(object sender, EventArgs e)
        {
            // Comprobar que hay un texto y un código de recurso seleccionados
            if (objDescRecurso.Text.Length > 0 && this.txtIdInformacion.Text.Trim().Length > 0)
            {
                // A resource with no row in the count store gets one created. An existing row is
                // incremented instead.
                if (!clsFunciones.ExisteRecursoEnCuenta(Convert.ToInt32(txtIdInformacion.Text.Trim())))
                {
                    // alta de registro en datCuenta
                    clsFunciones.AltaRecursoCuenta(Convert.ToInt32(txtIdInformacion.Text.Trim()));
                }
                else
                {
                    // sumar cuenta de registro en datCuenta
                    clsFunciones.SumarRecursoCuenta(Convert.ToInt32(txtIdInformacion.Text.Trim()));
                }
                // The grid is reloaded so it shows the new count. Cancel then resets the buttons
                // and reloads the selected row.
                CargarGrid();
                // establece botones y textos a su estado inicial
                cmdCancelar_Click(this, null);
                // Overwrites the count that cmdCancelar_Click just loaded for the selected row.
                this.lblCuenta.Text = "0";
            }
        }

        /// <summary>
        /// Selection made with the keyboard or in code loads the panel the same way a mouse click
        /// does.
        /// </summary>
        private void grdRecursos_SelectionChanged(object sender, EventArgs e)
        {
            grdRecursos_CellClick(this, null);
        }

		#endregion

		#region Diseñador de Windows Forms
		/// <summary>
		/// Disposes the designer components only on an explicit dispose, then lets Form release the
		/// rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds and lays out all controls and wires every event this form handles, including
		/// CellClick, SelectionChanged, the TextChanged handlers, Load and FormClosing. Both date
		/// boxes use the mask 00/00/0000, and the grid does not let users add, delete or resize
		/// rows.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecursos));
			this.fraBotones = new System.Windows.Forms.GroupBox();
			this.cmdModificar = new System.Windows.Forms.Button();
			this.cmdCancelar = new System.Windows.Forms.Button();
			this.cmdNuevo = new System.Windows.Forms.Button();
			this.cmdEliminar = new System.Windows.Forms.Button();
			this.cmdGrabar = new System.Windows.Forms.Button();
			this.cmdAyuda = new System.Windows.Forms.Button();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.fraRecursos = new System.Windows.Forms.GroupBox();
			this.cmbUsuario = new System.Windows.Forms.ComboBox();
			this.lblUsuario = new System.Windows.Forms.Label();
			this.cmdAplicarFiltro = new System.Windows.Forms.Button();
			this.cmdEliminarFiltro = new System.Windows.Forms.Button();
			this.cmdFechaFinal = new System.Windows.Forms.Button();
			this.cmdFechaInicial = new System.Windows.Forms.Button();
			this.lblFechaFinal = new System.Windows.Forms.Label();
			this.mskFechaFinal = new System.Windows.Forms.MaskedTextBox();
			this.lblFechaInicial = new System.Windows.Forms.Label();
			this.mskFechaInicial = new System.Windows.Forms.MaskedTextBox();
			this.lblFDescBreve = new System.Windows.Forms.Label();
			this.txtFDescBreve = new System.Windows.Forms.TextBox();
			this.lblAviso = new System.Windows.Forms.Label();
			this.lblFDescRecurso = new System.Windows.Forms.Label();
			this.txtFDescRecurso = new System.Windows.Forms.TextBox();
			this.cmbTipoRecurso = new System.Windows.Forms.ComboBox();
			this.lblTipoRecurso = new System.Windows.Forms.Label();
			this.cmdCargar = new System.Windows.Forms.Button();
			this.lblFiltroAplicado = new System.Windows.Forms.Label();
			this.grdRecursos = new System.Windows.Forms.DataGridView();
			this.fraOperaciones = new System.Windows.Forms.GroupBox();
			this.lblCuentaDesc = new System.Windows.Forms.Label();
			this.lblCuenta = new System.Windows.Forms.Label();
			this.imgCuenta = new System.Windows.Forms.PictureBox();
			this.objDescRecurso = new System.Windows.Forms.TextBox();
			this.txtIdInformacion = new System.Windows.Forms.TextBox();
			this.lblDescTarea = new System.Windows.Forms.Label();
			this.lblDescBreve = new System.Windows.Forms.Label();
			this.txtDescBreve = new System.Windows.Forms.TextBox();
			this.fraBotones.SuspendLayout();
			this.fraRecursos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdRecursos)).BeginInit();
			this.fraOperaciones.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgCuenta)).BeginInit();
			this.SuspendLayout();
			// 
			// fraBotones
			// 
			this.fraBotones.Controls.Add(this.cmdModificar);
			this.fraBotones.Controls.Add(this.cmdCancelar);
			this.fraBotones.Controls.Add(this.cmdNuevo);
			this.fraBotones.Controls.Add(this.cmdEliminar);
			this.fraBotones.Controls.Add(this.cmdGrabar);
			this.fraBotones.Controls.Add(this.cmdAyuda);
			this.fraBotones.Controls.Add(this.cmdSalir);
			this.fraBotones.Location = new System.Drawing.Point(12, 644);
			this.fraBotones.Name = "fraBotones";
			this.fraBotones.Size = new System.Drawing.Size(968, 53);
			this.fraBotones.TabIndex = 16;
			this.fraBotones.TabStop = false;
			// 
			// cmdModificar
			// 
			this.cmdModificar.Enabled = false;
			this.cmdModificar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdModificar.Image = Duty.Properties.Resources.Modify;
			this.cmdModificar.Location = new System.Drawing.Point(124, 12);
			this.cmdModificar.Name = "cmdModificar";
			this.cmdModificar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdModificar.Size = new System.Drawing.Size(99, 35);
			this.cmdModificar.TabIndex = 18;
			this.cmdModificar.Text = "&Modificar";
			this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdModificar.UseVisualStyleBackColor = true;
			this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
			// 
			// cmdCancelar
			// 
			this.cmdCancelar.Enabled = false;
			this.cmdCancelar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCancelar.Image = Duty.Properties.Resources.Cancelar;
			this.cmdCancelar.Location = new System.Drawing.Point(334, 12);
			this.cmdCancelar.Name = "cmdCancelar";
			this.cmdCancelar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.cmdCancelar.Size = new System.Drawing.Size(99, 35);
			this.cmdCancelar.TabIndex = 20;
			this.cmdCancelar.Text = "&Cancelar";
			this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCancelar.UseVisualStyleBackColor = true;
			this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
			// 
			// cmdNuevo
			// 
			this.cmdNuevo.Enabled = false;
			this.cmdNuevo.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdNuevo.Image = Duty.Properties.Resources.Nuevo1;
			this.cmdNuevo.Location = new System.Drawing.Point(19, 12);
			this.cmdNuevo.Name = "cmdNuevo";
			this.cmdNuevo.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdNuevo.Size = new System.Drawing.Size(99, 35);
			this.cmdNuevo.TabIndex = 17;
			this.cmdNuevo.Text = "&Nuevo";
			this.cmdNuevo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdNuevo.UseVisualStyleBackColor = true;
			this.cmdNuevo.Click += new System.EventHandler(this.cmdNuevo_Click);
			// 
			// cmdEliminar
			// 
			this.cmdEliminar.Enabled = false;
			this.cmdEliminar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEliminar.Image = Duty.Properties.Resources.Eliminar1;
			this.cmdEliminar.Location = new System.Drawing.Point(439, 12);
			this.cmdEliminar.Name = "cmdEliminar";
			this.cmdEliminar.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
			this.cmdEliminar.Size = new System.Drawing.Size(99, 35);
			this.cmdEliminar.TabIndex = 21;
			this.cmdEliminar.Text = "&Eliminar";
			this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEliminar.UseVisualStyleBackColor = true;
			this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
			// 
			// cmdGrabar
			// 
			this.cmdGrabar.Enabled = false;
			this.cmdGrabar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdGrabar.Image = Duty.Properties.Resources.grabar;
			this.cmdGrabar.Location = new System.Drawing.Point(229, 12);
			this.cmdGrabar.Name = "cmdGrabar";
			this.cmdGrabar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdGrabar.Size = new System.Drawing.Size(99, 35);
			this.cmdGrabar.TabIndex = 19;
			this.cmdGrabar.Text = "&Grabar";
			this.cmdGrabar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdGrabar.UseVisualStyleBackColor = true;
			this.cmdGrabar.Click += new System.EventHandler(this.cmdGrabar_Click);
			// 
			// cmdAyuda
			// 
			this.cmdAyuda.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdAyuda.Image = Duty.Properties.Resources.Help1;
			this.cmdAyuda.Location = new System.Drawing.Point(748, 12);
			this.cmdAyuda.Name = "cmdAyuda";
			this.cmdAyuda.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdAyuda.Size = new System.Drawing.Size(99, 35);
			this.cmdAyuda.TabIndex = 22;
			this.cmdAyuda.Text = "A&yuda";
			this.cmdAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAyuda.UseVisualStyleBackColor = true;
			this.cmdAyuda.Click += new System.EventHandler(this.cmdAyuda_Click);
			// 
			// cmdSalir
			// 
			this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdSalir.Image = Duty.Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(853, 12);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TabIndex = 23;
			this.cmdSalir.Text = "&Salir";
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.UseVisualStyleBackColor = true;
			this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
			// 
			// fraRecursos
			// 
			this.fraRecursos.Controls.Add(this.cmbUsuario);
			this.fraRecursos.Controls.Add(this.lblUsuario);
			this.fraRecursos.Controls.Add(this.cmdAplicarFiltro);
			this.fraRecursos.Controls.Add(this.cmdEliminarFiltro);
			this.fraRecursos.Controls.Add(this.cmdFechaFinal);
			this.fraRecursos.Controls.Add(this.cmdFechaInicial);
			this.fraRecursos.Controls.Add(this.lblFechaFinal);
			this.fraRecursos.Controls.Add(this.mskFechaFinal);
			this.fraRecursos.Controls.Add(this.lblFechaInicial);
			this.fraRecursos.Controls.Add(this.mskFechaInicial);
			this.fraRecursos.Controls.Add(this.lblFDescBreve);
			this.fraRecursos.Controls.Add(this.txtFDescBreve);
			this.fraRecursos.Controls.Add(this.lblAviso);
			this.fraRecursos.Controls.Add(this.lblFDescRecurso);
			this.fraRecursos.Controls.Add(this.txtFDescRecurso);
			this.fraRecursos.Controls.Add(this.cmbTipoRecurso);
			this.fraRecursos.Controls.Add(this.lblTipoRecurso);
			this.fraRecursos.Controls.Add(this.cmdCargar);
			this.fraRecursos.Controls.Add(this.lblFiltroAplicado);
			this.fraRecursos.Controls.Add(this.grdRecursos);
			this.fraRecursos.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fraRecursos.Location = new System.Drawing.Point(12, 5);
			this.fraRecursos.Name = "fraRecursos";
			this.fraRecursos.Size = new System.Drawing.Size(968, 420);
			this.fraRecursos.TabIndex = 0;
			this.fraRecursos.TabStop = false;
			this.fraRecursos.Text = " Recursos ";
			// 
			// cmbUsuario
			// 
			this.cmbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbUsuario.FormattingEnabled = true;
			this.cmbUsuario.Location = new System.Drawing.Point(350, 16);
			this.cmbUsuario.Name = "cmbUsuario";
			this.cmbUsuario.Size = new System.Drawing.Size(188, 23);
			this.cmbUsuario.TabIndex = 1;
			this.cmbUsuario.TabStop = false;
			// 
			// lblUsuario
			// 
			this.lblUsuario.AutoSize = true;
			this.lblUsuario.Location = new System.Drawing.Point(277, 19);
			this.lblUsuario.Name = "lblUsuario";
			this.lblUsuario.Size = new System.Drawing.Size(51, 15);
			this.lblUsuario.TabIndex = 36;
			this.lblUsuario.Text = "Usuario";
			// 
			// cmdAplicarFiltro
			// 
			this.cmdAplicarFiltro.Enabled = false;
			this.cmdAplicarFiltro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdAplicarFiltro.Image = Duty.Properties.Resources.Filtro;
			this.cmdAplicarFiltro.Location = new System.Drawing.Point(710, 380);
			this.cmdAplicarFiltro.Name = "cmdAplicarFiltro";
			this.cmdAplicarFiltro.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdAplicarFiltro.Size = new System.Drawing.Size(117, 31);
			this.cmdAplicarFiltro.TabIndex = 11;
			this.cmdAplicarFiltro.Text = "A&plicar Filtro";
			this.cmdAplicarFiltro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAplicarFiltro.UseVisualStyleBackColor = true;
			this.cmdAplicarFiltro.Click += new System.EventHandler(this.cmdAplicarFiltro_Click);
			// 
			// cmdEliminarFiltro
			// 
			this.cmdEliminarFiltro.Enabled = false;
			this.cmdEliminarFiltro.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdEliminarFiltro.Image = Duty.Properties.Resources.Eliminar1;
			this.cmdEliminarFiltro.Location = new System.Drawing.Point(833, 380);
			this.cmdEliminarFiltro.Name = "cmdEliminarFiltro";
			this.cmdEliminarFiltro.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdEliminarFiltro.Size = new System.Drawing.Size(117, 31);
			this.cmdEliminarFiltro.TabIndex = 12;
			this.cmdEliminarFiltro.Text = "E&liminar Filtro";
			this.cmdEliminarFiltro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdEliminarFiltro.UseVisualStyleBackColor = true;
			this.cmdEliminarFiltro.Click += new System.EventHandler(this.cmdEliminarFiltro_Click);
			// 
			// cmdFechaFinal
			// 
			this.cmdFechaFinal.Enabled = false;
			this.cmdFechaFinal.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechaFinal.Image")));
			this.cmdFechaFinal.Location = new System.Drawing.Point(920, 283);
			this.cmdFechaFinal.Name = "cmdFechaFinal";
			this.cmdFechaFinal.Size = new System.Drawing.Size(30, 25);
			this.cmdFechaFinal.TabIndex = 8;
			this.cmdFechaFinal.UseVisualStyleBackColor = true;
			this.cmdFechaFinal.Click += new System.EventHandler(this.cmdFechaFinal_Click);
			// 
			// cmdFechaInicial
			// 
			this.cmdFechaInicial.Enabled = false;
			this.cmdFechaInicial.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechaInicial.Image")));
			this.cmdFechaInicial.Location = new System.Drawing.Point(698, 283);
			this.cmdFechaInicial.Name = "cmdFechaInicial";
			this.cmdFechaInicial.Size = new System.Drawing.Size(30, 25);
			this.cmdFechaInicial.TabIndex = 6;
			this.cmdFechaInicial.UseVisualStyleBackColor = true;
			this.cmdFechaInicial.Click += new System.EventHandler(this.cmdFechaInicial_Click);
			// 
			// lblFechaFinal
			// 
			this.lblFechaFinal.AutoSize = true;
			this.lblFechaFinal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFechaFinal.Location = new System.Drawing.Point(757, 288);
			this.lblFechaFinal.Name = "lblFechaFinal";
			this.lblFechaFinal.Size = new System.Drawing.Size(71, 15);
			this.lblFechaFinal.TabIndex = 34;
			this.lblFechaFinal.Text = "Fecha Final";
			// 
			// mskFechaFinal
			// 
			this.mskFechaFinal.Enabled = false;
			this.mskFechaFinal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mskFechaFinal.Location = new System.Drawing.Point(839, 285);
			this.mskFechaFinal.Mask = "00/00/0000";
			this.mskFechaFinal.Name = "mskFechaFinal";
			this.mskFechaFinal.Size = new System.Drawing.Size(77, 21);
			this.mskFechaFinal.TabIndex = 7;
			this.mskFechaFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mskFechaFinal.ValidatingType = typeof(System.DateTime);
			this.mskFechaFinal.TextChanged += new System.EventHandler(this.mskFechaFinal_TextChanged);
			// 
			// lblFechaInicial
			// 
			this.lblFechaInicial.AutoSize = true;
			this.lblFechaInicial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFechaInicial.Location = new System.Drawing.Point(535, 288);
			this.lblFechaInicial.Name = "lblFechaInicial";
			this.lblFechaInicial.Size = new System.Drawing.Size(76, 15);
			this.lblFechaInicial.TabIndex = 33;
			this.lblFechaInicial.Text = "Fecha Inicial";
			// 
			// mskFechaInicial
			// 
			this.mskFechaInicial.Enabled = false;
			this.mskFechaInicial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mskFechaInicial.Location = new System.Drawing.Point(617, 285);
			this.mskFechaInicial.Mask = "00/00/0000";
			this.mskFechaInicial.Name = "mskFechaInicial";
			this.mskFechaInicial.Size = new System.Drawing.Size(77, 21);
			this.mskFechaInicial.TabIndex = 5;
			this.mskFechaInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.mskFechaInicial.ValidatingType = typeof(System.DateTime);
			this.mskFechaInicial.TextChanged += new System.EventHandler(this.mskFechaInicial_TextChanged);
			// 
			// lblFDescBreve
			// 
			this.lblFDescBreve.AutoSize = true;
			this.lblFDescBreve.Location = new System.Drawing.Point(535, 315);
			this.lblFDescBreve.Name = "lblFDescBreve";
			this.lblFDescBreve.Size = new System.Drawing.Size(73, 15);
			this.lblFDescBreve.TabIndex = 32;
			this.lblFDescBreve.Text = "Desc. Breve";
			// 
			// txtFDescBreve
			// 
			this.txtFDescBreve.Enabled = false;
			this.txtFDescBreve.Location = new System.Drawing.Point(617, 312);
			this.txtFDescBreve.MaxLength = 50;
			this.txtFDescBreve.Name = "txtFDescBreve";
			this.txtFDescBreve.Size = new System.Drawing.Size(333, 21);
			this.txtFDescBreve.TabIndex = 9;
			this.txtFDescBreve.TextChanged += new System.EventHandler(this.txtFDescBreve_TextChanged);
			// 
			// lblAviso
			// 
			this.lblAviso.AutoSize = true;
			this.lblAviso.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAviso.Location = new System.Drawing.Point(618, 363);
			this.lblAviso.Name = "lblAviso";
			this.lblAviso.Size = new System.Drawing.Size(332, 14);
			this.lblAviso.TabIndex = 31;
			this.lblAviso.Text = "En las descripciones se puede utilizar el símbolo \"%\" como comodín";
			// 
			// lblFDescRecurso
			// 
			this.lblFDescRecurso.AutoSize = true;
			this.lblFDescRecurso.Location = new System.Drawing.Point(535, 342);
			this.lblFDescRecurso.Name = "lblFDescRecurso";
			this.lblFDescRecurso.Size = new System.Drawing.Size(73, 15);
			this.lblFDescRecurso.TabIndex = 30;
			this.lblFDescRecurso.Text = "Descripción";
			// 
			// txtFDescRecurso
			// 
			this.txtFDescRecurso.Enabled = false;
			this.txtFDescRecurso.Location = new System.Drawing.Point(617, 339);
			this.txtFDescRecurso.MaxLength = 50;
			this.txtFDescRecurso.Name = "txtFDescRecurso";
			this.txtFDescRecurso.Size = new System.Drawing.Size(333, 21);
			this.txtFDescRecurso.TabIndex = 10;
			this.txtFDescRecurso.TextChanged += new System.EventHandler(this.txtFDescRecurso_TextChanged);
			// 
			// cmbTipoRecurso
			// 
			this.cmbTipoRecurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTipoRecurso.FormattingEnabled = true;
			this.cmbTipoRecurso.Location = new System.Drawing.Point(671, 16);
			this.cmbTipoRecurso.Name = "cmbTipoRecurso";
			this.cmbTipoRecurso.Size = new System.Drawing.Size(188, 23);
			this.cmbTipoRecurso.TabIndex = 2;
			this.cmbTipoRecurso.TabStop = false;
			this.cmbTipoRecurso.SelectedIndexChanged += new System.EventHandler(this.cmbTipoRecurso_SelectedIndexChanged);
			// 
			// lblTipoRecurso
			// 
			this.lblTipoRecurso.AutoSize = true;
			this.lblTipoRecurso.Location = new System.Drawing.Point(557, 19);
			this.lblTipoRecurso.Name = "lblTipoRecurso";
			this.lblTipoRecurso.Size = new System.Drawing.Size(98, 15);
			this.lblTipoRecurso.TabIndex = 6;
			this.lblTipoRecurso.Text = "Tipo de Recurso";
			// 
			// cmdCargar
			// 
			this.cmdCargar.Enabled = false;
			this.cmdCargar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmdCargar.Image = Duty.Properties.Resources.Cargar1;
			this.cmdCargar.Location = new System.Drawing.Point(865, 14);
			this.cmdCargar.Name = "cmdCargar";
			this.cmdCargar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdCargar.Size = new System.Drawing.Size(85, 25);
			this.cmdCargar.TabIndex = 3;
			this.cmdCargar.Text = "Cargar";
			this.cmdCargar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdCargar.UseVisualStyleBackColor = true;
			this.cmdCargar.Click += new System.EventHandler(this.cmdCargar_Click);
			// 
			// lblFiltroAplicado
			// 
			this.lblFiltroAplicado.AutoSize = true;
			this.lblFiltroAplicado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFiltroAplicado.ForeColor = System.Drawing.Color.Red;
			this.lblFiltroAplicado.Location = new System.Drawing.Point(10, 264);
			this.lblFiltroAplicado.Name = "lblFiltroAplicado";
			this.lblFiltroAplicado.Size = new System.Drawing.Size(85, 14);
			this.lblFiltroAplicado.TabIndex = 3;
			this.lblFiltroAplicado.Text = "Filtro Aplicado";
			this.lblFiltroAplicado.Visible = false;
			// 
			// grdRecursos
			// 
			this.grdRecursos.AllowUserToAddRows = false;
			this.grdRecursos.AllowUserToDeleteRows = false;
			this.grdRecursos.AllowUserToResizeColumns = false;
			this.grdRecursos.AllowUserToResizeRows = false;
			this.grdRecursos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdRecursos.Location = new System.Drawing.Point(13, 45);
			this.grdRecursos.MultiSelect = false;
			this.grdRecursos.Name = "grdRecursos";
			this.grdRecursos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grdRecursos.Size = new System.Drawing.Size(937, 219);
			this.grdRecursos.TabIndex = 4;
			this.grdRecursos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRecursos_CellClick);
			this.grdRecursos.SelectionChanged += new System.EventHandler(this.grdRecursos_SelectionChanged);
			// 
			// fraOperaciones
			// 
			this.fraOperaciones.Controls.Add(this.lblCuentaDesc);
			this.fraOperaciones.Controls.Add(this.lblCuenta);
			this.fraOperaciones.Controls.Add(this.imgCuenta);
			this.fraOperaciones.Controls.Add(this.objDescRecurso);
			this.fraOperaciones.Controls.Add(this.txtIdInformacion);
			this.fraOperaciones.Controls.Add(this.lblDescTarea);
			this.fraOperaciones.Controls.Add(this.lblDescBreve);
			this.fraOperaciones.Controls.Add(this.txtDescBreve);
			this.fraOperaciones.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.fraOperaciones.Location = new System.Drawing.Point(12, 431);
			this.fraOperaciones.Name = "fraOperaciones";
			this.fraOperaciones.Size = new System.Drawing.Size(968, 207);
			this.fraOperaciones.TabIndex = 13;
			this.fraOperaciones.TabStop = false;
			this.fraOperaciones.Text = " Alta y Modificación de Datos ";
			// 
			// lblCuentaDesc
			// 
			this.lblCuentaDesc.Location = new System.Drawing.Point(179, 183);
			this.lblCuentaDesc.Name = "lblCuentaDesc";
			this.lblCuentaDesc.Size = new System.Drawing.Size(760, 17);
			this.lblCuentaDesc.TabIndex = 18;
			// 
			// lblCuenta
			// 
			this.lblCuenta.Location = new System.Drawing.Point(121, 183);
			this.lblCuenta.Name = "lblCuenta";
			this.lblCuenta.Size = new System.Drawing.Size(36, 17);
			this.lblCuenta.TabIndex = 17;
			// 
			// imgCuenta
			// 
			this.imgCuenta.Cursor = System.Windows.Forms.Cursors.Hand;
			this.imgCuenta.Image = Duty.Properties.Resources.Like;
			this.imgCuenta.Location = new System.Drawing.Point(97, 180);
			this.imgCuenta.Name = "imgCuenta";
			this.imgCuenta.Size = new System.Drawing.Size(21, 21);
			this.imgCuenta.TabIndex = 16;
			this.imgCuenta.TabStop = false;
			this.imgCuenta.Click += new System.EventHandler(this.imgCuenta_Click);
			// 
			// objDescRecurso
			// 
			this.objDescRecurso.Location = new System.Drawing.Point(94, 60);
			this.objDescRecurso.Multiline = true;
			this.objDescRecurso.Name = "objDescRecurso";
			this.objDescRecurso.ReadOnly = true;
			this.objDescRecurso.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.objDescRecurso.Size = new System.Drawing.Size(856, 114);
			this.objDescRecurso.TabIndex = 15;
			this.objDescRecurso.TextChanged += new System.EventHandler(this.objDescRecurso_TextChanged);
			// 
			// txtIdInformacion
			// 
			this.txtIdInformacion.Location = new System.Drawing.Point(27, 119);
			this.txtIdInformacion.Name = "txtIdInformacion";
			this.txtIdInformacion.Size = new System.Drawing.Size(42, 21);
			this.txtIdInformacion.TabIndex = 10;
			this.txtIdInformacion.Visible = false;
			// 
			// lblDescTarea
			// 
			this.lblDescTarea.AutoSize = true;
			this.lblDescTarea.Location = new System.Drawing.Point(12, 60);
			this.lblDescTarea.Name = "lblDescTarea";
			this.lblDescTarea.Size = new System.Drawing.Size(73, 15);
			this.lblDescTarea.TabIndex = 8;
			this.lblDescTarea.Text = "Descripción";
			// 
			// lblDescBreve
			// 
			this.lblDescBreve.AutoSize = true;
			this.lblDescBreve.Location = new System.Drawing.Point(12, 33);
			this.lblDescBreve.Name = "lblDescBreve";
			this.lblDescBreve.Size = new System.Drawing.Size(73, 15);
			this.lblDescBreve.TabIndex = 6;
			this.lblDescBreve.Text = "Desc. Breve";
			// 
			// txtDescBreve
			// 
			this.txtDescBreve.Enabled = false;
			this.txtDescBreve.Location = new System.Drawing.Point(94, 30);
			this.txtDescBreve.MaxLength = 200;
			this.txtDescBreve.Name = "txtDescBreve";
			this.txtDescBreve.Size = new System.Drawing.Size(856, 21);
			this.txtDescBreve.TabIndex = 14;
			this.txtDescBreve.TextChanged += new System.EventHandler(this.txtDescBreve_TextChanged);
			// 
			// frmRecursos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 707);
			this.Controls.Add(this.fraOperaciones);
			this.Controls.Add(this.fraRecursos);
			this.Controls.Add(this.fraBotones);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRecursos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Introducir Datos - Recursos";
			this.Load += new System.EventHandler(this.frmRecursos_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBusquedaRecursos_FormClosing);
			this.fraBotones.ResumeLayout(false);
			this.fraRecursos.ResumeLayout(false);
			this.fraRecursos.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdRecursos)).EndInit();
			this.fraOperaciones.ResumeLayout(false);
			this.fraOperaciones.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgCuenta)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
    }
}
