/*
 * Lets the user search tasks by application, task id and words in the description, then writes an
 * HTML report on the task selected in the results grid and opens it. A search runs BuscarTareas,
 * binds its table to the grid and records the keywords and application code in two public fields.
 * GenerarInforme later reads those fields, the selected row and the four "include" checkboxes to
 * decide which report sections to write. The search button is turned off after each search and
 * turned back on by edits to the criteria. The detail button is turned on only by a search that
 * returned rows, so a report always follows at least one search.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Duty.Properties;

namespace Duty
{
	public class frmDetalleTarea : Form
	{
		private IContainer components;

		public GroupBox fraBotones;

		public Button cmdBuscar;

		public Button cmdDetalle;

		public Button cmdAyuda;

		public Button cmdSalir;

		public GroupBox fraCondiciones;

		public GroupBox fraIncluir;

		private CheckBox chkTiempoImputado;

		private CheckBox chkHistoricoEstados;

		private CheckBox chkDescTarea;

		public GroupBox fraResultado;

		private DataGridView grdResultado;

		private ComboBox cmbAplicaciones;

		private Label lblAplicacion;

		private Label lblTexto;

		private TextBox txtTexto;

		private Label lblIdTarea;

		private TextBox txtIdTarea;

		private CheckBox chkImprod;

		private Label lblExplorer;

		/// <summary>
		/// Keywords of the last search, trimmed, saved before the text box is cleared so the report
		/// can still print them. It stays null until the first search.
		/// </summary>
		public string mstrClaves;

		/// <summary>
		/// Code of the application chosen at the last search. It is only overwritten when a
		/// non-blank combo entry is selected, so it can keep an earlier search's value.
		/// </summary>
		public string mstrIDAplicacion;

		public frmDetalleTarea()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the form modally and returns the dialog result once it closes.
		/// </summary>
		public DialogResult LoadForm()
		{
			return ShowDialog();
		}

		/// <summary>
		/// Window closes started by the user go through the same disposal path as the exit button.
		/// </summary>
		private void frmDetalleTarea_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason == CloseReason.UserClosing)
			{
				cmdSalir_Click(null, null);
			}
		}

		/// <summary>
		/// Disposes the instance referenced by frmPrincipal.gobjDetalleTarea and then this form.
		/// </summary>
		private void cmdSalir_Click(object sender, EventArgs e)
		{
			frmPrincipal.gobjDetalleTarea.Dispose();
			Dispose();
		}

		private void cmdBuscar_Click(object sender, EventArgs e)
		{
			// A report with none of the three sections ticked would be empty, so the search is
			// refused with translated message 263.
			if (!chkDescTarea.Checked && !chkHistoricoEstados.Checked && !chkTiempoImputado.Checked)
			{
				MessageBox.Show(clsFunciones.ObtenerTraduccion(263), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// BuscarTareas returns null when there are no matches or an error occurs, which leaves
			// the grid with no rows.
			grdResultado.DataSource = BuscarTareas();
			if (grdResultado.Rows.Count > 0)
			{
				grdResultado.MultiSelect = false;
				// Columns follow the SELECT order in BuscarTareas: 0 is IdTarea, 1 is DescTarea, 2
				// is NomUsuario, which fills the remaining width.
				grdResultado.Columns[0].Width = 120;
				grdResultado.Columns[0].ReadOnly = true;
				grdResultado.Columns[0].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[0].HeaderText = clsFunciones.ObtenerTraduccion(136);
				grdResultado.Columns[1].Width = 600;
				grdResultado.Columns[1].ReadOnly = true;
				grdResultado.Columns[1].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[1].HeaderText = clsFunciones.ObtenerTraduccion(116);
				grdResultado.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				grdResultado.Columns[2].ReadOnly = true;
				grdResultado.Columns[2].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[2].HeaderText = clsFunciones.ObtenerTraduccion(4);
			}
			else
			{
				grdResultado.DataSource = null;
			}
			grdResultado.Refresh();
			if (grdResultado.Rows.Count > 0)
			{
				cmdDetalle.Enabled = true;
				// Clears the grid's default selection of the first row so the user must pick a
				// task. cmdDetalle_Click refuses to run with no selected row.
				grdResultado.Rows[0].Selected = false;
			}
			else
			{
				cmdDetalle.Enabled = false;
			}
			mstrClaves = txtTexto.Text.Trim();
			// Index 0 is the blank entry added by CargarComboAplicaciones, so only a real
			// application updates the saved code.
			if (cmbAplicaciones.SelectedIndex > 0)
			{
				mstrIDAplicacion = ((clsCodigoItem)cmbAplicaciones.SelectedItem).Codigo.Trim();
			}
			// Clearing the text raises txtTexto_TextChanged, which enables the search button. The
			// button is therefore disabled only after this line, or it would end up enabled.
			txtTexto.Text = "";
			cmdBuscar.Enabled = false;
		}

		/// <summary>
		/// Builds a WHERE clause from the three criteria, joins Tareas with Usuarios on IdUsuario
		/// and loads the matches ordered by IdTarea. It returns null on no rows or on any
		/// exception.
		/// </summary>
		private DataTable BuscarTareas()
		{
			clsAccesoDatos objAccesoDatos = null;
			DataTable dtbTareas = new DataTable();
			try
			{
				objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
				string strCondicion = "";
				if (txtTexto.Text.Trim().Length > 0)
				{
					// Each space-separated word adds its own LIKE, so every word must occur
					// somewhere in DescTarea. For example "error red" gives "AND DescTarea LIKE
					// '%error%' AND DescTarea LIKE '%red%' ". Two spaces in a row produce an empty
					// word and a '%%' pattern.
					string[] matTextos = txtTexto.Text.Trim().Split(Convert.ToChar(" "));
					for (int i = 0; i < matTextos.Length; i++)
					{
						// Single quotes are doubled so a quote typed by the user stays inside the
						// SQL string literal.
						strCondicion = strCondicion + "AND DescTarea LIKE '%" + matTextos[i].Trim().Replace("'", "''") + "%' ";
					}
				}
				if (txtIdTarea.Text.Trim().Length > 0)
				{
					// Partial match: "12" also finds ids such as 112 or 120.
					strCondicion = strCondicion + "AND IdTarea LIKE '%" + txtIdTarea.Text.Trim().Replace("'", "''") + "%' ";
				}
				if (cmbAplicaciones.Text.Trim().Length > 0)
				{
					// Unlike the other criteria, the application is an exact match on the selected
					// item's code.
					strCondicion = strCondicion + "AND IdAplicacion = '" + ((clsCodigoItem)cmbAplicaciones.SelectedItem).Codigo.Trim().Replace("'", "''") + "' ";
				}
				// strCondicion starts every clause with AND, so it can be appended directly after
				// the join condition.
				string sSQL = "SELECT IdTarea, DescTarea, Usuarios.NomUsuario as NomUsuario FROM Tareas, Usuarios WHERE Tareas.IdUsuario = Usuarios.IdUsuario " + strCondicion + " ORDER BY IdTarea ASC";
				objAccesoDatos.EjecutarSQL(sSQL);
				if (objAccesoDatos.DatosRetorno.HasRows)
				{
					// Load consumes the reader before the connection is closed on the next line.
					dtbTareas.Load(objAccesoDatos.DatosRetorno);
					objAccesoDatos.Conexion.Close();
					return dtbTareas;
				}
				objAccesoDatos.Conexion.Close();
				return null;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				// If the data-access constructor itself threw, objAccesoDatos is still null at
				// this point.
				if (objAccesoDatos != null)
				{
					objAccesoDatos.Conexion.Close();
				}
				return null;
			}
		}

		/// <summary>
		/// Translates captions, ticks all four report sections by default and fills the application
		/// combo with a leading blank entry.
		/// </summary>
		private void frmDetalleTarea_Load(object sender, EventArgs e)
		{
			base.Icon = Resources.Tarea1;
			EjecutarTraduccion();
			chkDescTarea.Checked = true;
			chkHistoricoEstados.Checked = true;
			chkTiempoImputado.Checked = true;
			chkImprod.Checked = true;
			CargarComboAplicaciones(ref cmbAplicaciones, true);
		}

		/// <summary>
		/// Fills the combo with every application ordered by description, each stored as a code and
		/// description pair. With pbolLineaVacia set, a blank entry with code "0" goes first so
		/// that nothing is filtered by default.
		/// </summary>
		private void CargarComboAplicaciones(ref ComboBox pobjCombo, bool pbolLineaVacia)
		{
			try
			{
				clsAccesoDatos objAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
				string sSQL = "SELECT IdAplicacion, DescAplicacion FROM Aplicacion ORDER BY DescAplicacion ASC";
				objAccesoDatos.EjecutarSQL(sSQL);
				// Items are cleared only after the query has run, so a failing query leaves the
				// previous list intact. A query with no rows leaves the combo empty, without the
				// blank entry.
				pobjCombo.Items.Clear();
				if (objAccesoDatos.DatosRetorno.HasRows)
				{
					if (pbolLineaVacia)
					{
						clsCodigoItem objItem = new clsCodigoItem
						{
							Codigo = "0",
							Descripcion = ""
						};
						pobjCombo.Items.Add(objItem);
					}
					while (objAccesoDatos.DatosRetorno.Read())
					{
						clsCodigoItem objItem = new clsCodigoItem
						{
							Codigo = objAccesoDatos.DatosRetorno["IdAplicacion"].ToString(),
							Descripcion = objAccesoDatos.DatosRetorno["DescAplicacion"].ToString()
						};
						pobjCombo.Items.Add(objItem);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Any edit to the keywords re-enables the search button that cmdBuscar_Click disabled.
		/// </summary>
		private void txtTexto_TextChanged(object sender, EventArgs e)
		{
			if (cmbAplicaciones.Text.Trim().Length > 0 || txtTexto.Text.Trim().Length > 0 || txtIdTarea.Text.Trim().Length > 0)
			{
				cmdBuscar.Enabled = true;
			}
			else
			{
				cmdBuscar.Enabled = true;
			}
		}

		private void cmbAplicaciones_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbAplicaciones.Text.Trim().Length > 0 || txtTexto.Text.Trim().Length > 0 || txtIdTarea.Text.Trim().Length > 0)
			{
				cmdBuscar.Enabled = true;
			}
			else
			{
				cmdBuscar.Enabled = true;
			}
		}

		private void cmdDetalle_Click(object sender, EventArgs e)
		{
			// The grid allows at most one selected row, so SelectedRows[0] is the task the report
			// is about.
			if (grdResultado.SelectedRows.Count > 0)
			{
				Cursor = Cursors.WaitCursor;
				GenerarInforme();
				Cursor = Cursors.Default;
			}
			else
			{
				MessageBox.Show(clsFunciones.ObtenerTraduccion(264), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		/// <summary>
		/// Writes the report for the selected task to a per-day .htm file under Informes, then asks
		/// the desktop to open it. Any exception is shown in a message box.
		/// </summary>
		private void GenerarInforme()
		{
			try
			{
				if (!Directory.Exists(Application.StartupPath + "\\Informes"))
				{
					Directory.CreateDirectory(Application.StartupPath + "\\Informes");
				}
				// Month and day are not zero-padded, so month 1 day 12 and month 11 day 2 both end
				// in "112" and share one file name within a year.
				string strNombreDoc = "InfTar" + DateTime.Now.Year.ToString().Trim() + DateTime.Now.Month.ToString().Trim() + DateTime.Now.Day.ToString().Trim() + ".htm";
				// Deleting first makes AppendText start a new file, so a second report on the same
				// day replaces the first.
				if (File.Exists(Application.StartupPath + "\\Informes\\" + strNombreDoc))
				{
					File.Delete(Application.StartupPath + "\\Informes\\" + strNombreDoc);
				}
				StreamWriter streamWriter = File.AppendText(Application.StartupPath + "\\Informes\\" + strNombreDoc);
				streamWriter.WriteLine("<html><head>");
				streamWriter.WriteLine("<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
				streamWriter.WriteLine("<title>" + clsFunciones.ObtenerTraduccion(247) + "</title></head>");
				streamWriter.WriteLine("<body style='font-family: Arial' bgcolor='#FFFFFF' text='#000000'>");
				streamWriter.WriteLine("<div align='center'>");
				streamWriter.WriteLine("<table border='0' width='95%' cellpadding='5' bordercolor='#FFFFFF'  style='font-size: 9 pt'>");
				streamWriter.WriteLine("<tr>");
				streamWriter.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
				streamWriter.WriteLine("<p align='left'>");
				string strFicheroLogo = Application.StartupPath + "\\" + clsFunciones.ObtenerLogoPrincipal();
				if (File.Exists(strFicheroLogo))
				{
					string strImagenLogo = clsFunciones.ConvertImageFileToBase64HTML(Path.GetFileName(strFicheroLogo), Path.GetDirectoryName(strFicheroLogo));
					streamWriter.WriteLine("<img alt='Embedded Image' src='" + strImagenLogo + "' />");
				}
				streamWriter.WriteLine("</td>");
				streamWriter.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
				streamWriter.WriteLine("<p align='center'>");
				string strFicheroEmpresa = Application.StartupPath + "\\" + clsFunciones.ObtenerLogoCentral();
				if (File.Exists(strFicheroEmpresa))
				{
					string strImagenEmpresa = clsFunciones.ConvertImageFileToBase64HTML(Path.GetFileName(strFicheroEmpresa), Path.GetDirectoryName(strFicheroEmpresa));
					streamWriter.WriteLine("<img alt='Embedded Image' src='" + strImagenEmpresa + "' />");
				}
				streamWriter.WriteLine("</td>");
				streamWriter.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
				streamWriter.WriteLine("<p align='right'>");
				string strImagenDuty = clsFunciones.ConvertImageFileToBase64HTML("LogoDuty.png", Application.StartupPath + "\\Iconos\\");
				streamWriter.WriteLine("<img alt='Embedded Image' src='" + strImagenDuty + "' />");
				streamWriter.WriteLine("</td>");
				streamWriter.WriteLine("</tr>");
				streamWriter.WriteLine("</table>");
				streamWriter.WriteLine("<table border='1' width='95%' cellpadding='5' bordercolor='#FFFFFF'  style='font-size: 9 pt'>");
				streamWriter.WriteLine("<tr><td width='100%' valign='top' colspan='3' style='font-size: 12 pt'>");
				streamWriter.WriteLine("<p align='center'><b>" + clsFunciones.ObtenerTraduccion(23) + "</b></td>");
				streamWriter.WriteLine("</tr>");
				streamWriter.WriteLine("<tr><td width='100%' valign='top' colspan='3' bordercolor='#000000'>");
				streamWriter.WriteLine("<p align='center'>");
				// The selected task id heads the criteria line, followed by the application and
				// keywords used by the last search, when present.
				streamWriter.WriteLine(clsFunciones.ObtenerTraduccion(187) + ": <b>" + WebUtility.HtmlEncode(grdResultado.SelectedRows[0].Cells[0].Value.ToString().Trim()) + "</b>");
				// The application name is looked up from mstrIDAplicacion, the code saved at the
				// last search, not from the current combo selection.
				if (cmbAplicaciones.Text.Trim().Length > 0)
				{
					streamWriter.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(138) + ": <b>" + WebUtility.HtmlEncode(clsFunciones.ObtenerDescripcionAplicacion(mstrIDAplicacion)) + "</b>");
				}
				if (mstrClaves.Trim().Length > 0)
				{
					streamWriter.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(251) + ": <b>" + WebUtility.HtmlEncode(mstrClaves) + "</b>");
				}
				streamWriter.WriteLine("</p></td></tr>");
				streamWriter.WriteLine("<tr>");
				streamWriter.WriteLine("<td width='100%' valign='top' colspan='3' bordercolor='#000000'>");
				streamWriter.WriteLine("<u>" + clsFunciones.ObtenerTraduccion(23) + ":</u> " + WebUtility.HtmlEncode(clsFunciones.ObtenerDescripcionTarea(grdResultado.SelectedRows[0].Cells[0].Value.ToString().Trim())) + "<br><br>");
				streamWriter.WriteLine("</td></tr>");
				// The status history section lists date, status and note per history row, each
				// HTML-encoded.
				if (chkHistoricoEstados.Checked)
				{
					streamWriter.WriteLine("<tr>");
					streamWriter.WriteLine("<td width='100%' valign='top' colspan='3' bordercolor='#000000'>");
					streamWriter.WriteLine("<b><u>" + clsFunciones.ObtenerTraduccion(262) + "</b></u><br><br>");
					DataTable dtbHistorico = clsFunciones.ObtenerHistoricoTarea(grdResultado.SelectedRows[0].Cells[0].Value.ToString().Trim());
					foreach (DataRow dtbFilaHistorico in dtbHistorico.Rows)
					{
						streamWriter.WriteLine("<b>" + WebUtility.HtmlEncode(dtbFilaHistorico["FechaEstado"].ToString().Trim()) + "</b> (<b>" + WebUtility.HtmlEncode(dtbFilaHistorico["DescEstado"].ToString().Trim()) + "</b>) " + WebUtility.HtmlEncode(dtbFilaHistorico["DescApunte"].ToString().Trim()) + "<br><br>");
					}
					streamWriter.WriteLine("</td></tr>");
				}
				// One pair of rows is written per detail entry: a date and user line (with imputed
				// time if ticked), then the description and improductivity block.
				DataTable dtbDetalles = clsFunciones.ObtenerDetallesTarea(grdResultado.SelectedRows[0].Cells[0].Value.ToString().Trim());
				foreach (DataRow dtbFilaDetalle in dtbDetalles.Rows)
				{
					streamWriter.WriteLine("<tr>");
					streamWriter.WriteLine("<td width='1%' valign='top' bordercolor='#C0C0C0'><p align='center'><b>" + WebUtility.HtmlEncode(dtbFilaDetalle["FechaDetalle"].ToString().Trim()) + "</b></p></td>");
					streamWriter.WriteLine("<td width='99%' valign='top' bordercolor='#000000'>");
					if (chkTiempoImputado.Checked)
					{
						streamWriter.WriteLine(clsFunciones.ObtenerTraduccion(188) + ": <b>" + WebUtility.HtmlEncode(dtbFilaDetalle["Tiempo"].ToString().Trim()) + "</b> -- ");
					}
					streamWriter.WriteLine(clsFunciones.ObtenerTraduccion(4) + ": <b>" + WebUtility.HtmlEncode(clsFunciones.ObtenerNombreUsuario(dtbFilaDetalle["IdUsuario"].ToString().Trim())) + "</b>");
					streamWriter.WriteLine("</td>");
					streamWriter.WriteLine("</tr>");
					streamWriter.WriteLine("<tr>");
					streamWriter.WriteLine("<td width='100%' valign='top' colspan='3' bordercolor='#000000'>");
					if (chkDescTarea.Checked)
					{
						streamWriter.WriteLine("<p align='left'><b><u>" + clsFunciones.ObtenerTraduccion(116) + "</b></u><br><br>");
						// Encoding runs before the newline replacement, so the inserted <br> tags
						// are not escaped.
						streamWriter.WriteLine(WebUtility.HtmlEncode(dtbFilaDetalle["DescDetalle"].ToString().Trim()).Replace("\n", "<br>") + "</p><br>");
					}
					if (chkImprod.Checked)
					{
						DataTable dtbImproductividad = default(DataTable);
						// Improductivity is looked up per detail date, task and user. An IdUsuario
						// that is not an integer throws here and ends the report in the catch
						// block.
						dtbImproductividad = clsFunciones.ObtenerImproductividadporTareayDia(dtbFilaDetalle["FechaDetalle"].ToString().Trim(), grdResultado.SelectedRows[0].Cells[0].Value.ToString().Trim(), Convert.ToInt32(dtbFilaDetalle["IdUsuario"].ToString().Trim()));
						if (dtbImproductividad.Rows.Count > 0)
						{
							streamWriter.WriteLine("<p align='left'><b><u>" + clsFunciones.ObtenerTraduccion(245) + "</b></u><br><br>");
							foreach (DataRow dtbFilaImproductividad in dtbImproductividad.Rows)
							{
								if (chkTiempoImputado.Checked)
								{
									streamWriter.WriteLine(clsFunciones.ObtenerTraduccion(256) + ": <b>" + WebUtility.HtmlEncode(dtbFilaImproductividad["Tiempo"].ToString().Trim()) + "</b><br><br>");
								}
								streamWriter.WriteLine(WebUtility.HtmlEncode(dtbFilaImproductividad["DescImprod"].ToString().Trim()).Replace("\n", "<br>") + "<br>");
							}
						}
					}
					streamWriter.WriteLine("</td>");
					streamWriter.WriteLine("</tr>");
				}
				streamWriter.WriteLine("<tr><td width='100%' valign='top' colspan='3'>");
				// Footer with the local generation date and time, formatted dd/MM/yyyy and
				// HH:mm:ss.
				streamWriter.WriteLine("<p align='center'>" + clsFunciones.ObtenerTraduccion(257) + " " + DateTime.Now.ToString("dd/MM/yyyy") + " " + clsFunciones.ObtenerTraduccion(258) + " " + DateTime.Now.ToString("HH:mm:ss") + " --- Duty</td>");
				streamWriter.WriteLine("</tr>");
				streamWriter.WriteLine("</table>");
				streamWriter.WriteLine("<p align='center'>©Duty (http://www.tasktracker.example/dutysoft/)</p>");
				streamWriter.WriteLine("</div></body></html>");
				// The writer must be closed before the file is opened so the whole page is flushed
				// to disk.
				streamWriter.Close();
				ProcessStartInfo processStartInfo = new ProcessStartInfo();
				processStartInfo.FileName = Application.StartupPath + "\\Informes\\" + strNombreDoc;
				processStartInfo.Verb = "Open";
				// The "Open" verb hands the .htm file to its default handler through
				// clsFunciones.AbrirEnEscritorio.
				clsFunciones.AbrirEnEscritorio(processStartInfo);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Same enabling rule as txtTexto_TextChanged, applied to the task id box.
		/// </summary>
		private void txtIdTarea_TextChanged(object sender, EventArgs e)
		{
			if (cmbAplicaciones.Text.Trim().Length > 0 || txtTexto.Text.Trim().Length > 0 || txtIdTarea.Text.Trim().Length > 0)
			{
				cmdBuscar.Enabled = true;
			}
			else
			{
				cmdBuscar.Enabled = true;
			}
		}

		/// <summary>
		/// Shows the help form modally, reached through frmPrincipal.gobjAyuda, and disposes it
		/// once LoadForm returns.
		/// </summary>
		private void cmdAyuda_Click(object sender, EventArgs e)
		{
			frmPrincipal.gobjAyuda = new frmAyuda();
			frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(23);
			frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Detalle Tarea");
			frmPrincipal.gobjAyuda.LoadForm();
			frmPrincipal.gobjAyuda.Dispose();
		}

		/// <summary>
		/// Replaces the designer's fixed captions with texts from the translation table, keyed by
		/// number.
		/// </summary>
		private void EjecutarTraduccion()
		{
			Text = clsFunciones.ObtenerTraduccion(23);
			fraCondiciones.Text = clsFunciones.ObtenerTraduccion(239);
			fraIncluir.Text = clsFunciones.ObtenerTraduccion(240);
			fraResultado.Text = clsFunciones.ObtenerTraduccion(241);
			lblAplicacion.Text = clsFunciones.ObtenerTraduccion(138);
			lblIdTarea.Text = clsFunciones.ObtenerTraduccion(136);
			lblTexto.Text = clsFunciones.ObtenerTraduccion(242) + " ...";
			chkDescTarea.Text = clsFunciones.ObtenerTraduccion(116);
			chkHistoricoEstados.Text = clsFunciones.ObtenerTraduccion(262);
			chkTiempoImputado.Text = clsFunciones.ObtenerTraduccion(188);
			chkImprod.Text = clsFunciones.ObtenerTraduccion(245);
			cmdBuscar.Text = clsFunciones.ObtenerTraduccion(237);
			cmdDetalle.Text = clsFunciones.ObtenerTraduccion(238);
			cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
			lblExplorer.Text = clsFunciones.ObtenerTraduccion(322);
		}

		/// <summary>
		/// Disposes the designer container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The search and detail buttons start disabled, and the grid uses single,
		/// full-row selection with no user-added or user-deleted rows.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Duty.frmDetalleTarea));
			this.fraBotones = new System.Windows.Forms.GroupBox();
			this.cmdBuscar = new System.Windows.Forms.Button();
			this.cmdDetalle = new System.Windows.Forms.Button();
			this.cmdAyuda = new System.Windows.Forms.Button();
			this.cmdSalir = new System.Windows.Forms.Button();
			this.fraCondiciones = new System.Windows.Forms.GroupBox();
			this.lblIdTarea = new System.Windows.Forms.Label();
			this.txtIdTarea = new System.Windows.Forms.TextBox();
			this.lblTexto = new System.Windows.Forms.Label();
			this.txtTexto = new System.Windows.Forms.TextBox();
			this.cmbAplicaciones = new System.Windows.Forms.ComboBox();
			this.lblAplicacion = new System.Windows.Forms.Label();
			this.fraIncluir = new System.Windows.Forms.GroupBox();
			this.chkImprod = new System.Windows.Forms.CheckBox();
			this.chkTiempoImputado = new System.Windows.Forms.CheckBox();
			this.chkHistoricoEstados = new System.Windows.Forms.CheckBox();
			this.chkDescTarea = new System.Windows.Forms.CheckBox();
			this.fraResultado = new System.Windows.Forms.GroupBox();
			this.grdResultado = new System.Windows.Forms.DataGridView();
			this.lblExplorer = new System.Windows.Forms.Label();
			this.fraBotones.SuspendLayout();
			this.fraCondiciones.SuspendLayout();
			this.fraIncluir.SuspendLayout();
			this.fraResultado.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grdResultado).BeginInit();
			base.SuspendLayout();
			this.fraBotones.Controls.Add(this.cmdBuscar);
			this.fraBotones.Controls.Add(this.cmdDetalle);
			this.fraBotones.Controls.Add(this.cmdAyuda);
			this.fraBotones.Controls.Add(this.cmdSalir);
			this.fraBotones.Location = new System.Drawing.Point(12, 644);
			this.fraBotones.Name = "fraBotones";
			this.fraBotones.Size = new System.Drawing.Size(968, 53);
			this.fraBotones.TabIndex = 11;
			this.fraBotones.TabStop = false;
			this.cmdBuscar.Enabled = false;
			this.cmdBuscar.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cmdBuscar.Image = Duty.Properties.Resources.Buscar;
			this.cmdBuscar.Location = new System.Drawing.Point(19, 12);
			this.cmdBuscar.Name = "cmdBuscar";
			this.cmdBuscar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdBuscar.Size = new System.Drawing.Size(99, 35);
			this.cmdBuscar.TabIndex = 12;
			this.cmdBuscar.Text = "&Buscar";
			this.cmdBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdBuscar.UseVisualStyleBackColor = true;
			this.cmdBuscar.Click += new System.EventHandler(cmdBuscar_Click);
			this.cmdDetalle.Enabled = false;
			this.cmdDetalle.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cmdDetalle.Image = Duty.Properties.Resources.Printer1;
			this.cmdDetalle.Location = new System.Drawing.Point(124, 12);
			this.cmdDetalle.Name = "cmdDetalle";
			this.cmdDetalle.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
			this.cmdDetalle.Size = new System.Drawing.Size(99, 35);
			this.cmdDetalle.TabIndex = 13;
			this.cmdDetalle.Text = "&Detalle";
			this.cmdDetalle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdDetalle.UseVisualStyleBackColor = true;
			this.cmdDetalle.Click += new System.EventHandler(cmdDetalle_Click);
			this.cmdAyuda.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cmdAyuda.Image = Duty.Properties.Resources.Help1;
			this.cmdAyuda.Location = new System.Drawing.Point(748, 12);
			this.cmdAyuda.Name = "cmdAyuda";
			this.cmdAyuda.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdAyuda.Size = new System.Drawing.Size(99, 35);
			this.cmdAyuda.TabIndex = 14;
			this.cmdAyuda.Text = "A&yuda";
			this.cmdAyuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdAyuda.UseVisualStyleBackColor = true;
			this.cmdAyuda.Click += new System.EventHandler(cmdAyuda_Click);
			this.cmdSalir.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.cmdSalir.Image = Duty.Properties.Resources.salir;
			this.cmdSalir.Location = new System.Drawing.Point(853, 12);
			this.cmdSalir.Name = "cmdSalir";
			this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
			this.cmdSalir.Size = new System.Drawing.Size(99, 35);
			this.cmdSalir.TabIndex = 15;
			this.cmdSalir.Text = "&Salir";
			this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.cmdSalir.UseVisualStyleBackColor = true;
			this.cmdSalir.Click += new System.EventHandler(cmdSalir_Click);
			this.fraCondiciones.Controls.Add(this.lblIdTarea);
			this.fraCondiciones.Controls.Add(this.txtIdTarea);
			this.fraCondiciones.Controls.Add(this.lblTexto);
			this.fraCondiciones.Controls.Add(this.txtTexto);
			this.fraCondiciones.Controls.Add(this.cmbAplicaciones);
			this.fraCondiciones.Controls.Add(this.lblAplicacion);
			this.fraCondiciones.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.fraCondiciones.Location = new System.Drawing.Point(12, 5);
			this.fraCondiciones.Name = "fraCondiciones";
			this.fraCondiciones.Size = new System.Drawing.Size(968, 57);
			this.fraCondiciones.TabIndex = 0;
			this.fraCondiciones.TabStop = false;
			this.fraCondiciones.Text = " Condiciones de Búsqueda ";
			this.lblIdTarea.AutoSize = true;
			this.lblIdTarea.Location = new System.Drawing.Point(336, 26);
			this.lblIdTarea.Name = "lblIdTarea";
			this.lblIdTarea.Size = new System.Drawing.Size(51, 15);
			this.lblIdTarea.TabIndex = 33;
			this.lblIdTarea.Text = "Id Tarea";
			this.txtIdTarea.Location = new System.Drawing.Point(394, 22);
			this.txtIdTarea.MaxLength = 20;
			this.txtIdTarea.Name = "txtIdTarea";
			this.txtIdTarea.Size = new System.Drawing.Size(60, 21);
			this.txtIdTarea.TabIndex = 2;
			this.txtIdTarea.TextChanged += new System.EventHandler(txtIdTarea_TextChanged);
			this.lblTexto.AutoSize = true;
			this.lblTexto.Location = new System.Drawing.Point(473, 26);
			this.lblTexto.Name = "lblTexto";
			this.lblTexto.Size = new System.Drawing.Size(96, 15);
			this.lblTexto.TabIndex = 31;
			this.lblTexto.Text = "Que contenga ...";
			this.txtTexto.Location = new System.Drawing.Point(575, 22);
			this.txtTexto.MaxLength = 200;
			this.txtTexto.Name = "txtTexto";
			this.txtTexto.Size = new System.Drawing.Size(378, 21);
			this.txtTexto.TabIndex = 3;
			this.txtTexto.TextChanged += new System.EventHandler(txtTexto_TextChanged);
			this.cmbAplicaciones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAplicaciones.FormattingEnabled = true;
			this.cmbAplicaciones.Location = new System.Drawing.Point(82, 23);
			this.cmbAplicaciones.Name = "cmbAplicaciones";
			this.cmbAplicaciones.Size = new System.Drawing.Size(238, 23);
			this.cmbAplicaciones.TabIndex = 1;
			this.cmbAplicaciones.SelectedIndexChanged += new System.EventHandler(cmbAplicaciones_SelectedIndexChanged);
			this.lblAplicacion.AutoSize = true;
			this.lblAplicacion.Location = new System.Drawing.Point(15, 26);
			this.lblAplicacion.Name = "lblAplicacion";
			this.lblAplicacion.Size = new System.Drawing.Size(63, 15);
			this.lblAplicacion.TabIndex = 28;
			this.lblAplicacion.Text = "Aplicación";
			this.fraIncluir.Controls.Add(this.chkImprod);
			this.fraIncluir.Controls.Add(this.chkTiempoImputado);
			this.fraIncluir.Controls.Add(this.chkHistoricoEstados);
			this.fraIncluir.Controls.Add(this.chkDescTarea);
			this.fraIncluir.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.fraIncluir.Location = new System.Drawing.Point(12, 68);
			this.fraIncluir.Name = "fraIncluir";
			this.fraIncluir.Size = new System.Drawing.Size(968, 66);
			this.fraIncluir.TabIndex = 4;
			this.fraIncluir.TabStop = false;
			this.fraIncluir.Text = " Incluir ";
			this.chkImprod.AutoSize = true;
			this.chkImprod.Location = new System.Drawing.Point(523, 29);
			this.chkImprod.Name = "chkImprod";
			this.chkImprod.Size = new System.Drawing.Size(113, 19);
			this.chkImprod.TabIndex = 11;
			this.chkImprod.Text = "Improductividad";
			this.chkImprod.UseVisualStyleBackColor = true;
			this.chkTiempoImputado.AutoSize = true;
			this.chkTiempoImputado.Location = new System.Drawing.Point(836, 29);
			this.chkTiempoImputado.Name = "chkTiempoImputado";
			this.chkTiempoImputado.Size = new System.Drawing.Size(123, 19);
			this.chkTiempoImputado.TabIndex = 7;
			this.chkTiempoImputado.Text = "Tiempo Imputado";
			this.chkTiempoImputado.UseVisualStyleBackColor = true;
			this.chkHistoricoEstados.AutoSize = true;
			this.chkHistoricoEstados.Location = new System.Drawing.Point(251, 29);
			this.chkHistoricoEstados.Name = "chkHistoricoEstados";
			this.chkHistoricoEstados.Size = new System.Drawing.Size(124, 19);
			this.chkHistoricoEstados.TabIndex = 6;
			this.chkHistoricoEstados.Text = "Histórico Estados";
			this.chkHistoricoEstados.UseVisualStyleBackColor = true;
			this.chkDescTarea.AutoSize = true;
			this.chkDescTarea.Location = new System.Drawing.Point(18, 29);
			this.chkDescTarea.Name = "chkDescTarea";
			this.chkDescTarea.Size = new System.Drawing.Size(92, 19);
			this.chkDescTarea.TabIndex = 5;
			this.chkDescTarea.Text = "Descripción";
			this.chkDescTarea.UseVisualStyleBackColor = true;
			this.fraResultado.Controls.Add(this.lblExplorer);
			this.fraResultado.Controls.Add(this.grdResultado);
			this.fraResultado.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.fraResultado.Location = new System.Drawing.Point(12, 140);
			this.fraResultado.Name = "fraResultado";
			this.fraResultado.Size = new System.Drawing.Size(968, 498);
			this.fraResultado.TabIndex = 9;
			this.fraResultado.TabStop = false;
			this.fraResultado.Text = " Resultado de la Búsqueda ";
			this.grdResultado.AllowUserToAddRows = false;
			this.grdResultado.AllowUserToDeleteRows = false;
			this.grdResultado.AllowUserToResizeColumns = false;
			this.grdResultado.AllowUserToResizeRows = false;
			this.grdResultado.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdResultado.Location = new System.Drawing.Point(16, 24);
			this.grdResultado.MultiSelect = false;
			this.grdResultado.Name = "grdResultado";
			this.grdResultado.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grdResultado.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdResultado.Size = new System.Drawing.Size(937, 438);
			this.grdResultado.TabIndex = 10;
			this.lblExplorer.Location = new System.Drawing.Point(16, 466);
			this.lblExplorer.Name = "lblExplorer";
			this.lblExplorer.Size = new System.Drawing.Size(937, 18);
			this.lblExplorer.TabIndex = 18;
			this.lblExplorer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(992, 707);
			base.Controls.Add(this.fraResultado);
			base.Controls.Add(this.fraIncluir);
			base.Controls.Add(this.fraCondiciones);
			base.Controls.Add(this.fraBotones);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmDetalleTarea";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Detalle de Tarea";
			base.Load += new System.EventHandler(frmDetalleTarea_Load);
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmDetalleTarea_FormClosing);
			this.fraBotones.ResumeLayout(false);
			this.fraCondiciones.ResumeLayout(false);
			this.fraCondiciones.PerformLayout();
			this.fraIncluir.ResumeLayout(false);
			this.fraIncluir.PerformLayout();
			this.fraResultado.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.grdResultado).EndInit();
			base.ResumeLayout(false);
		}
	}
}
