/*
 * Searches the active user's diary records by date range and keywords, shows the matching dates in
 * a grid, and writes an HTML report for them. On load every include box is checked and all
 * captions are translated. The date buttons exchange a date with a calendar dialog through the
 * Fecha property. Buscar validates the dates, calls BuscarDiario to collect matching dates from up
 * to three tables, binds the resulting Diario rows to the grid, and saves the criteria in the mstr
 * fields. Informe then walks the grid rows, asks clsFunciones for each day's times and texts, and
 * writes the report header from those saved criteria and its sections from the checkboxes as they
 * stand when the report is built.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;

namespace Duty
{
	public partial class frmConsultarDiario : System.Windows.Forms.Form
	{
		#region Constructor
		/// <summary>
		/// InitializeComponent creates the controls and wires the Click, TextChanged, Load and
		/// FormClosing handlers that the rest of the class depends on.
		/// </summary>
		public frmConsultarDiario()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		#endregion
		
		#region Miembros
		/// <summary>
		/// Holds the calendar dialog opened by either date button; each click replaces it with a
		/// new instance.
		/// </summary>
		public static frmCalendario mobjCalendario = null;
		
		/// <summary>
		/// Backing field for Fecha. The date buttons write a dd/MM/yyyy value here before showing
		/// the calendar and copy it into the masked box afterwards, so any change made to Fecha
		/// while the dialog is open becomes the box's new text.
		/// </summary>
		private string _strFecha;
		
		/// <summary>
		/// Trimmed criteria captured at the end of the last search; GenerarInforme uses them for
		/// its header, so the header reflects the search behind the grid rather than later edits to
		/// the boxes.
		/// </summary>
		private string mstrFechaInicial;
		private string mstrFechaFinal;
		private string mstrClaves;
		
		/// <summary>
		/// Fecha Seleccionada
		/// </summary>
		public string Fecha
		{
			get { return _strFecha; }
			set { _strFecha = value; }
		}
		#endregion
		
		#region Métodos Generales
		/// <summary>
		/// Carga el formulario
		/// </summary>
		public DialogResult LoadForm()
		{
			// Shows the form modally; the call returns only after the form closes.
			return this.ShowDialog();
		}
		#endregion
		
		#region Delegados de Eventos
		private void cmdSalir_Click(object sender, System.EventArgs e)
		{
			// Disposes the instance held in frmPrincipal.gobjConsultarDiario and then this form;
			// FormClosing also routes user-initiated closes here.
			frmPrincipal.gobjConsultarDiario.Dispose();
			this.Dispose();
		}
		
		void frmConsultarDiario_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only user closes (the title-bar button or Alt+F4) are redirected; other close
			// reasons, such as a shutdown, follow the normal path.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				cmdSalir_Click(null, null);
			}
		}
		
		private void frmConsultarDiario_Load(object sender, System.EventArgs e)
		{
			// Icono del Formulario
			this.Icon = Duty.Properties.Resources.Diario;
			
			// Ejecutar traduccion
			this.EjecutarTraduccion();
			
			// Every include option starts checked, so a first search queries all three sources and
			// a first report contains every section.
			chkControlPresencia.Checked = true;
			chkGeneral.Checked = true;
			chkImprod.Checked = true;
			chkTareas.Checked = true;
			chkTiempoImputado.Checked = true;
			chkUsuario.Checked = true;
			
			mskFechaInicial.Focus();
		}
		
		/// <summary>
		/// Seeds Fecha from the start box, shows the calendar modally, then writes Fecha back into
		/// the box.
		/// </summary>
		private void cmdFechaInicial_Click(object sender, System.EventArgs e)
		{
			mobjCalendario = new frmCalendario();
			mobjCalendario.FormPadre = "ConsultarDiario";
			
			// The code treats a trimmed text of "/  /" as an empty box; in that case the calendar
			// opens on today's date, zero-padded as dd/MM/yyyy to fit the 00/00/0000 mask.
			if (mskFechaInicial.Text.Trim() == "/  /")
			{
				this.Fecha = System.DateTime.Now.ToString("dd/MM/yyyy");
			}
			else
			{
				this.Fecha = mskFechaInicial.Text.Trim();
			}
			
			mobjCalendario.LoadForm();
			mobjCalendario.Dispose();
			
			// Assigning Text raises mskFechaInicial_TextChanged, which enables the search button
			// again.
			mskFechaInicial.Text = this.Fecha;
			mskFechaInicial.Focus();
			
			mobjCalendario.Dispose();
		}
		
		/// <summary>
		/// Same exchange as cmdFechaInicial_Click, for the end date box.
		/// </summary>
		private void cmdFechaFinal_Click(object sender, System.EventArgs e)
		{
			mobjCalendario = new frmCalendario();
			mobjCalendario.FormPadre = "ConsultarDiario";
			
			if (mskFechaFinal.Text.Trim() == "/  /")
			{
				this.Fecha = System.DateTime.Now.ToString("dd/MM/yyyy");
			}
			else
			{
				this.Fecha = mskFechaFinal.Text.Trim();
			}
			
			mobjCalendario.LoadForm();
			mobjCalendario.Dispose();
			
			mskFechaFinal.Text = this.Fecha;
			mskFechaFinal.Focus();
			
			mobjCalendario.Dispose();
		}
		
		/// <summary>
		/// Any edit to either date or the text box enables Buscar; cmdBuscar_Click disables it
		/// after each search, so it stays off until a criterion changes.
		/// </summary>
		private void mskFechaInicial_TextChanged(object sender, System.EventArgs e)
		{
			if (mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /" || txtTexto.Text.Trim().Length > 0)
			{
				cmdBuscar.Enabled = true;
			}
			else
			{
				cmdBuscar.Enabled = true;
			}
		}
		
		private void mskFechaFinal_TextChanged(object sender, System.EventArgs e)
		{
			if (mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /" || txtTexto.Text.Trim().Length > 0)
			{
				cmdBuscar.Enabled = true;
			}
			else
			{
				cmdBuscar.Enabled = true;
			}
		}
		
		private void txtTexto_TextChanged(object sender, System.EventArgs e)
		{
			if (mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /" || txtTexto.Text.Trim().Length > 0)
			{
				cmdBuscar.Enabled = true;
			}
			else
			{
				cmdBuscar.Enabled = true;
			}
		}
		
		/// <summary>
		/// Checks run in order: start date format, end date format, then range. Each failure shows
		/// a translated warning, focuses a box and returns before the grid or the saved criteria
		/// change.
		/// </summary>
		private void cmdBuscar_Click(object sender, System.EventArgs e)
		{
			// An empty box is skipped here, so a search with no start date is allowed.
			if (mskFechaInicial.Text.Trim() != "/  /" && mskFechaInicial.Text.Length > 0 && clsFunciones.ValidarFecha(mskFechaInicial.Text.Trim()) == false)
			{
				MessageBox.Show(clsFunciones.ObtenerTraduccion(304), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				mskFechaInicial.Focus();
				return;
			}
			
			if (mskFechaFinal.Text.Trim() != "/  /" && mskFechaFinal.Text.Length > 0 && clsFunciones.ValidarFecha(mskFechaFinal.Text.Trim()) == false)
			{
				MessageBox.Show(clsFunciones.ObtenerTraduccion(305), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				mskFechaFinal.Focus();
				return;
			}
			
			// Runs only when both boxes hold dates, which both passed ValidarFecha above. For
			// example, a start of 10/05 and an end of 01/05 in the same year trips this check, and
			// focus moves to the start box.
			if (mskFechaInicial.Text.Trim() != "/  /" && mskFechaInicial.Text.Length > 0 &&
			    (mskFechaFinal.Text.Trim() != "/  /" && mskFechaFinal.Text.Length > 0) &&
			    Convert.ToDateTime(mskFechaFinal.Text.Trim()) < Convert.ToDateTime(mskFechaInicial.Text.Trim()))
			{
				MessageBox.Show(clsFunciones.ObtenerTraduccion(306), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				mskFechaInicial.Focus();
				return;
			}
			
			// BuscarDiario returns null when no date matched or when a query failed, and binding
			// null leaves the grid with no rows.
			grdResultado.DataSource = BuscarDiario();

			// The columns come from the final query in BuscarDiario, Fecha and then DescDiario.
			// The date column gets a fixed 130-pixel width and the description column fills the
			// remaining width.
			if (grdResultado.Rows.Count > 0)
			{
				grdResultado.MultiSelect = false;

				grdResultado.Columns[0].Width = 130;
				grdResultado.Columns[0].ReadOnly = true;
				grdResultado.Columns[0].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[0].HeaderText = clsFunciones.ObtenerTraduccion(150);

				grdResultado.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				grdResultado.Columns[1].ReadOnly = true;
				grdResultado.Columns[1].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[1].HeaderText = clsFunciones.ObtenerTraduccion(116);
			}
			else
			{
				grdResultado.DataSource = null;
			}
			grdResultado.Refresh();

			// The report walks the grid rows, so Informe is enabled only when there is at least
			// one row.
			if (grdResultado.Rows.Count > 0)
			{
				cmdInforme.Enabled = true;
				// Removes the default selection of the first row; grdResultado_SelectionChanged
				// clears any later selection.
				grdResultado.Rows[0].Selected = false;
			}
			else
			{
				cmdInforme.Enabled = false;
			}
			
			// Saved after the grid is filled, so GenerarInforme's header matches the search that
			// produced the rows.
			mstrFechaInicial = mskFechaInicial.Text.Trim();
			mstrFechaFinal = mskFechaFinal.Text.Trim();
			mstrClaves = txtTexto.Text.Trim();
			cmdBuscar.Enabled = false;
		}
		
		/// <summary>
		/// Each checked source is queried for the current user with the same date bounds and one
		/// LIKE condition per word: chkGeneral searches Diario.DescDiario, chkTareas searches
		/// Detalle.DescDetalle and chkImprod searches Improductivas.DescImproductiva. Matching
		/// dates are gathered into a quoted, comma-separated list. A last query returns the Diario
		/// rows whose formatted Fecha is in that list, so a date found only in Detalle or
		/// Improductivas produces no grid row unless Diario also has a row for it.
		/// </summary>
		private DataTable BuscarDiario()
		{
			clsAccesoDatos mobjClaseBD = null;
			DataTable mobjDataTable = new DataTable();
			
			string strConsulta, strCondicion;
			string[] mmatTextos;
			
			string strFechas = "";
			
			strCondicion = "";
			
			int intPosicion = 0;
			
			try
			{
				// The connection settings come from clsFunciones.gtypAccesoDatos, with a BD folder
				// under the program's start path.
				mobjClaseBD = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
				
				// strCondicion starts empty, and every clause it receives begins with "AND ", so
				// it can follow the user filter directly.
				if (chkGeneral.Checked == true)
				{
					if (mskFechaInicial.Text.Trim() != "/  /")
					{
						// Single quotes in the typed date are doubled before the text goes into
						// the SQL, and the date is passed through Format with dd/MM/yyyy.
						strCondicion = strCondicion + "AND " +
							"Fecha >= Format('" + mskFechaInicial.Text.Replace("'", "''") + "','dd/MM/yyyy') ";
					}
					if (mskFechaFinal.Text.Trim() != "/  /")
					{
						strCondicion = strCondicion + "AND " +
							"Fecha <= Format('" + mskFechaFinal.Text.Replace("'", "''") + "','dd/MM/yyyy') ";
					}
					if (txtTexto.Text.Trim().Length > 0)
					{
						// Words are split on single spaces and every word must match. "red car"
						// gives two LIKE clauses that are ANDed together. A double space yields an
						// empty word, and its LIKE '%%' clause matches any non-null text.
						mmatTextos = txtTexto.Text.Trim().Split(Convert.ToChar(" "));
						for (intPosicion = 0; intPosicion <= mmatTextos.Length - 1; intPosicion++)
						{
							strCondicion = strCondicion + "AND " +
								"DescDiario LIKE '%" + mmatTextos[intPosicion].Trim().Replace("'", "''") + "%' ";
						}
					}
					
					strConsulta = "SELECT Fecha,DescDiario FROM Diario " +
						"WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario + " " + strCondicion +
						" ORDER BY Fecha ASC";
					
					mobjClaseBD.EjecutarSQL(strConsulta);
					while (mobjClaseBD.DatosRetorno.Read() == true)
					{
						// No comma is placed before the first entry. The first ten characters of
						// the Fecha text are kept so that they can be compared with
						// Format(Fecha,'dd/MM/yyyy') in the final IN clause.
						if (strFechas.Trim().Length > 0) strFechas = strFechas + ",";
						strFechas = strFechas + "'" +
							mobjClaseBD.DatosRetorno["Fecha"].ToString().Trim().Substring(0, 10) + "'";
					}
				}
				
				if (chkTareas.Checked == true)
				{
					// Reset so the Diario conditions, which use a different text column, are not
					// carried into this query.
					strCondicion = "";
					if (mskFechaInicial.Text.Trim() != "/  /")
					{
						strCondicion = strCondicion + "AND " +
							"Fecha >= Format('" + mskFechaInicial.Text.Replace("'", "''") + "','dd/MM/yyyy') ";
					}
					if (mskFechaFinal.Text.Trim() != "/  /")
					{
						strCondicion = strCondicion + "AND " +
							"Fecha <= Format('" + mskFechaFinal.Text.Replace("'", "''") + "','dd/MM/yyyy') ";
					}
					if (txtTexto.Text.Trim().Length > 0)
					{
						mmatTextos = txtTexto.Text.Trim().Split(Convert.ToChar(" "));
						for (intPosicion = 0; intPosicion <= mmatTextos.Length - 1; intPosicion++)
						{
							strCondicion = strCondicion + "AND " +
								"DescDetalle LIKE '%" + mmatTextos[intPosicion].Trim().Replace("'", "''") + "%' ";
						}
					}
					
					strConsulta = "SELECT Fecha, DescDetalle FROM Detalle " +
						"WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario + " " + strCondicion +
						" ORDER BY Fecha ASC";
					
					mobjClaseBD.EjecutarSQL(strConsulta);
					while (mobjClaseBD.DatosRetorno.Read() == true)
					{
						// Contains searches the whole list string, so a date already collected
						// from an earlier source is not added twice.
						if (strFechas.Contains(mobjClaseBD.DatosRetorno["Fecha"].ToString().Trim().Substring(0, 10)) == false)
						{
							if (strFechas.Trim().Length > 0) strFechas = strFechas + ",";
							strFechas = strFechas + "'" +
								mobjClaseBD.DatosRetorno["Fecha"].ToString().Trim().Substring(0, 10) + "'";
						}
					}
				}

				if (chkImprod.Checked == true)
				{
					// Reset for the same reason as in the Detalle block.
					strCondicion = "";
					if (mskFechaInicial.Text.Trim() != "/  /")
					{
						strCondicion = strCondicion + "AND " +
							"Fecha >= Format('" + mskFechaInicial.Text.Replace("'", "''") + "','dd/MM/yyyy') ";
					}
					if (mskFechaFinal.Text.Trim() != "/  /")
					{
						strCondicion = strCondicion + "AND " +
							"Fecha <= Format('" + mskFechaFinal.Text.Replace("'", "''") + "','dd/MM/yyyy') ";
					}
					if (txtTexto.Text.Trim().Length > 0)
					{
						mmatTextos = txtTexto.Text.Trim().Split(Convert.ToChar(" "));
						for (intPosicion = 0; intPosicion <= mmatTextos.Length - 1; intPosicion++)
						{
							strCondicion = strCondicion + "AND " +
								"DescImproductiva LIKE '%" + mmatTextos[intPosicion].Trim().Replace("'", "''") + "%' ";
						}
					}

					strConsulta = "SELECT Fecha,DescImproductiva FROM Improductivas " +
						"WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario + " " + strCondicion +
						" ORDER BY Fecha ASC";

					mobjClaseBD.EjecutarSQL(strConsulta);
					while (mobjClaseBD.DatosRetorno.Read() == true)
					{
						if (strFechas.Contains(mobjClaseBD.DatosRetorno["Fecha"].ToString().Trim().Substring(0, 10)) == false)
						{
							if (strFechas.Trim().Length > 0) strFechas = strFechas + ",";
							strFechas = strFechas + "'" +
								mobjClaseBD.DatosRetorno["Fecha"].ToString().Trim().Substring(0, 10) + "'";
						}
					}
				}

				// An empty list means no source matched or none was checked; the connection is
				// closed and null is returned.
				if (strFechas.Trim().Length > 0)
				{
					strConsulta = "SELECT Fecha,DescDiario " +
						"FROM Diario " +
						"WHERE IdUsuario=" + clsFunciones.gtypUsuarioActivo.gintIdUsuario +
						" AND Format(Fecha,'dd/MM/yyyy') IN (" + strFechas +
						") ORDER BY Fecha ASC";
					
					mobjClaseBD.EjecutarSQL(strConsulta);
					// DataTable.Load consumes the reader, giving a table whose columns are Fecha
					// and DescDiario, in that order.
					mobjDataTable.Load(mobjClaseBD.DatosRetorno);
					mobjClaseBD.Conexion.Close();
					
					return mobjDataTable;
				}
				else
				{
					mobjClaseBD.Conexion.Close();
					return null;
				}
			}
			catch (System.Exception excepcion)
			{
				// Shows the exception message with the product name and version, closes the
				// connection if it was created, and returns null, so the grid ends up empty.
				MessageBox.Show(excepcion.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				if (mobjClaseBD != null) mobjClaseBD.Conexion.Close();
				return null;
			}
		}
		
		private void cmdInforme_Click(object sender, System.EventArgs e)
		{
			// The wait cursor is always restored, because GenerarInforme catches its own
			// exceptions.
			this.Cursor = Cursors.WaitCursor;
			GenerarInforme();
			this.Cursor = Cursors.Default;
		}
		
		/// <summary>
		/// Builds an HTML report in the Informes folder from the grid rows and opens it. Each row's
		/// date drives per-day lookups in clsFunciones, and running totals for the footer are
		/// accumulated across all rows.
		/// </summary>
		private void GenerarInforme()
		{
			string strNombreDoc, fecha;
			int registros = 0;
			int i = 0;
			
			fecha = "";
			
			try
			{
				// Creates the Informes folder under the start path on first use.
				if (!Directory.Exists(Application.StartupPath + "\\Informes"))
				{
					Directory.CreateDirectory(Application.StartupPath + "\\Informes");
				}
				
				// Year, month and day are joined without zero padding; year Y, month 3 and day 5
				// give the name InfY35.htm.
				strNombreDoc = "Inf" + System.DateTime.Now.Year.ToString().Trim() +
					System.DateTime.Now.Month.ToString().Trim() + System.DateTime.Now.Day.ToString().Trim() + ".htm";
				
				// A report of the same name is deleted first, so AppendText below starts an empty
				// file instead of adding to the old one.
				if (File.Exists(Application.StartupPath + "\\Informes\\" + strNombreDoc))
				{
					File.Delete(Application.StartupPath + "\\Informes\\" + strNombreDoc);
				}
				
				// File.AppendText writes UTF-8, which matches the charset declared in the meta
				// tag.
				StreamWriter w = File.AppendText(Application.StartupPath + "\\Informes\\" + strNombreDoc);

				w.WriteLine("<html><head>");
				w.WriteLine("<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
				w.WriteLine("<title>" + clsFunciones.ObtenerTraduccion(247) + "</title></head>");
				w.WriteLine("<body style='font-family: Arial' bgcolor='#FFFFFF' text='#000000'>");
				w.WriteLine("<div align='center'>");
				w.WriteLine("<table border='0' width='95%' cellpadding='5' bordercolor='#FFFFFF'  style='font-size: 9 pt'>");
				w.WriteLine("<tr>");
				w.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
				w.WriteLine("<p align='left'>");

				// The header row has three cells. The left and centre logos are embedded as base64
				// only when their files exist, while the right cell always embeds LogoDuty.png
				// from the Iconos folder.
				string vstrFicheroLogo = Application.StartupPath + "\\" + clsFunciones.ObtenerLogoPrincipal();
				if (File.Exists(vstrFicheroLogo) == true)
				{
					string imgLogo = clsFunciones.ConvertImageFileToBase64HTML(Path.GetFileName(vstrFicheroLogo), Path.GetDirectoryName(vstrFicheroLogo));
					w.WriteLine("<img alt='Embedded Image' src='" + imgLogo + "' />");
				}
				w.WriteLine("</td>");

				w.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
				w.WriteLine("<p align='center'>");

				string vstrFicheroEmpresa = Application.StartupPath + "\\" + clsFunciones.ObtenerLogoCentral();
				if (File.Exists(vstrFicheroEmpresa) == true)
				{
					string imgEmpresa = clsFunciones.ConvertImageFileToBase64HTML(Path.GetFileName(vstrFicheroEmpresa), Path.GetDirectoryName(vstrFicheroEmpresa));
					w.WriteLine("<img alt='Embedded Image' src='" + imgEmpresa + "' />");
				}
				w.WriteLine("</td>");

				w.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
				w.WriteLine("<p align='right'>");
				string imgDuty = clsFunciones.ConvertImageFileToBase64HTML("LogoDuty.png", Application.StartupPath + "\\Iconos\\");
				w.WriteLine("<img alt='Embedded Image' src='" + imgDuty + "' />");
				w.WriteLine("</td>");
				
				w.WriteLine("</tr>");
				w.WriteLine("</table>");

				w.WriteLine("<table border='1' width='95%' cellpadding='5' bordercolor='#FFFFFF'  style='font-size: 9 pt'>");
				w.WriteLine("<tr><td width='100%' valign='top' colspan='3' style='font-size: 12 pt'>");
				w.WriteLine("<p align='center'><b>" + clsFunciones.ObtenerTraduccion(248) + "</b></td>");
				w.WriteLine("</tr>");
				w.WriteLine("<tr><td width='100%' valign='top' colspan='3' bordercolor='#000000'>");
				w.WriteLine("<p align='center'>");
				// Writes only the criteria that were set, separating each one from the part before
				// it with " -- ".
				if (mstrFechaInicial != "/  /")
				{
					w.WriteLine(clsFunciones.ObtenerTraduccion(249) + ": <b>" + mstrFechaInicial + "</b>");
				}
				if (mstrFechaFinal != "/  /")
				{
					if (mstrFechaInicial != "/  /")
					{
						w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(250) + ": <b>" + mstrFechaFinal + "</b>");
					}
					else
					{
						w.WriteLine(clsFunciones.ObtenerTraduccion(250) + ": <b>" + mstrFechaFinal + "</b>");
					}
				}
				// mstrClaves is assigned by cmdBuscar_Click before Informe can be enabled, so it
				// is not null here.
				if (mstrClaves.Trim().Length > 0)
				{
					if (mstrFechaInicial != "/  /" || mstrFechaFinal != "/  /")
					{
						w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(251) + ": <b>" + mstrClaves + "</b>");
					}
					else
					{
						w.WriteLine(clsFunciones.ObtenerTraduccion(251) + ": <b>" + mstrClaves + "</b>");
					}
				}
				w.WriteLine("</p></td></tr>");
				w.WriteLine("<tr>");

				registros = 0;
				// Running footer totals in hh:mm form, starting at 00:00 and grown with
				// SumarTiempo for each grid row.
				string strSumarTiempoTotal = "00:00", strSumarTiempoImputado = "00:00", strSumarTiempoNormal = "00:00";
				string strSumarTiempoImproductivo = "00:00";
				string strTiempoTotal = "";
				// One block of table rows per grid row; the date is the first ten characters of
				// the first cell.
				for (registros = 0; registros <= grdResultado.Rows.Count - 1; registros++)
				{
					i = 0;
					
					//Dejar obligatoriamente, fecha
					fecha = Convert.ToString(grdResultado.Rows[registros].Cells[0].Value).Substring(0, 10);
					
					//Iniciar fila
					w.WriteLine("<tr>");
					// Columna fechas ---------------------
					w.WriteLine("<td width='1%' valign='top' bordercolor='#C0C0C0'><p align='center'><b>" + fecha + "</b></p></td>");
					// Columna datos --------------------------
					w.WriteLine("<td width='99%' valign='top' bordercolor='#000000'>");
					// User name and full name of the active user, written only when chkUsuario is
					// checked.
					if (chkUsuario.Checked)
					{
						// Usuario
						w.WriteLine(clsFunciones.ObtenerTraduccion(4) + ": <b>" + clsFunciones.gtypUsuarioActivo.gstrUsuario + "</b>");
						w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(107) + ": <b>" + clsFunciones.gtypUsuarioActivo.gstrNombre.Trim() + " " + clsFunciones.gtypUsuarioActivo.gstrApellidos.Trim() + "</b>");
					}

					// Tipo Jornada
					string strDia, strTipoDia, strTipoJornada, strDuracion;
					strDia = "";
					strTipoDia = "";
					strTipoJornada = "";
					strDuracion = "00:00";
					// strDia and strTipoDia are filled by reference. Code L with types 1 to 4
					// picks a label and that type's hours; V, F and N with type 0 pick a label and
					// keep the duration at 00:00. Any other pair falls back to the weekday test
					// below.
					clsFunciones.ObtenerTipoJornadaDia(fecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario, ref strDia, ref strTipoDia);
					if (strDia == "L" && strTipoDia == "1")
					{
						strTipoJornada = clsFunciones.ObtenerTraduccion(44);
						strDuracion = clsFunciones.ObtenerHorasTipoJornada(1, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
					}
					else if (strDia == "L" && strTipoDia == "2")
					{
						strTipoJornada = clsFunciones.ObtenerTraduccion(45);
						strDuracion = clsFunciones.ObtenerHorasTipoJornada(2, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
					}
					else if (strDia == "L" && strTipoDia == "3")
					{
						strTipoJornada = clsFunciones.ObtenerTraduccion(46);
						strDuracion = clsFunciones.ObtenerHorasTipoJornada(3, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
					}
					else if (strDia == "L" && strTipoDia == "4")
					{
						strTipoJornada = clsFunciones.ObtenerTraduccion(47);
						strDuracion = clsFunciones.ObtenerHorasTipoJornada(4, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
					}
					else if (strDia == "V" && strTipoDia == "0")
					{
						strTipoJornada = clsFunciones.ObtenerTraduccion(48);
					}
					else if (strDia == "F" && strTipoDia == "0")
					{
						strTipoJornada = clsFunciones.ObtenerTraduccion(49);
					}
					else if (strDia == "N" && strTipoDia == "0")
					{
						strTipoJornada = clsFunciones.ObtenerTraduccion(50);
					}
					else
					{
						// DayOfWeek converts to 0 for Sunday through 6 for Saturday. A working
						// weekday gets the type 1 label and hours; any other day gets the same
						// label as code N.
						if (clsFunciones.ObtenerDiaSemanaLaborable(Convert.ToInt16(Convert.ToDateTime(fecha).DayOfWeek), clsFunciones.gtypUsuarioActivo.gintIdUsuario) == true)
						{
							strTipoJornada = clsFunciones.ObtenerTraduccion(44);
							strDuracion = clsFunciones.ObtenerHorasTipoJornada(1, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
						}
						else
						{
							strTipoJornada = clsFunciones.ObtenerTraduccion(50);
						}
					}

					// Tiempo Total Fichajes
					strTiempoTotal = clsFunciones.CalcularTiempoTotalFichajes(fecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
					// A "#####" result is left out of the totals. Otherwise the raw clocked time
					// is added to strSumarTiempoImputado, and its difference from the expected
					// duration is added to strSumarTiempoTotal.
					if (strTiempoTotal != "#####")
					{
						strSumarTiempoImputado = clsFunciones.SumarTiempo(strSumarTiempoImputado, strTiempoTotal);
						strTiempoTotal = clsFunciones.RestarDosTiempos(strTiempoTotal, strDuracion);
						strSumarTiempoTotal = clsFunciones.SumarTiempo(strSumarTiempoTotal, strTiempoTotal);
					}

					// Cabecera Jornada laboral
					strTipoDia = strDuracion;
					w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(190) + ": <b>" + strTipoJornada + "</b> (" + strTipoDia + ")");
					w.WriteLine("</td></tr>");

					// This row opens only when at least one time item can be written, and the matching
					// block after the rest-time item writes its closing </td></tr> under the same
					// condition. The two conditions must stay identical.
					if (chkControlPresencia.Checked == true || chkTiempoImputado.Checked == true || chkImprod.Checked == true)
					{
						// Columna tiempos -------------------
						w.WriteLine("<tr><td width='100%' valign='top' colspan='3' bordercolor='#000000'>");
					}
					// Tiempo Controlado
					if (chkControlPresencia.Checked == true)
					{
						// i counts the items already written in this cell, so later items know
						// whether to start with " -- ".
						w.WriteLine(clsFunciones.ObtenerTraduccion(192) + ": <b>" + clsFunciones.CalcularTiempoTotalFichajes(fecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario) + "</b>");
						i += 1;
					}

					// Cálculo Tiempo Neto -- Tiempo Productivo
					string strTiempoImputado = clsFunciones.CalcularTiempoImputado(fecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
					string strTiempoImproductivoTodo = clsFunciones.ObtenerTiempoImproductividad(fecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
					string strTiempoImproductivoTareas = clsFunciones.ObtenerTiempoImproductividadTareas(fecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
					// Justified time is imputed time plus both kinds of improductive time; the
					// improductive total is the sum of the two improductive parts.
					string strTiempoJustificado = clsFunciones.SumarTiempo(strTiempoImputado, strTiempoImproductivoTodo);
					strTiempoJustificado = clsFunciones.SumarTiempo(strTiempoJustificado, strTiempoImproductivoTareas);
					strTiempoImproductivoTodo = clsFunciones.SumarTiempo(strTiempoImproductivoTodo, strTiempoImproductivoTareas);

					strSumarTiempoNormal = clsFunciones.SumarTiempo(strSumarTiempoNormal, strTiempoJustificado);
					strSumarTiempoImproductivo = clsFunciones.SumarTiempo(strSumarTiempoImproductivo, strTiempoImproductivoTodo);

					// Tiempo Imputado
					if (chkTiempoImputado.Checked == true)
					{
						if (i > 0)
						{
							w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(193) + ": <b>" + strTiempoJustificado + "</b>");
							w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(252) + ": <b>" + strTiempoImputado + "</b>");
							i += 1;
						}
						else
						{
							w.WriteLine(clsFunciones.ObtenerTraduccion(193) + ": <b>" + strTiempoJustificado + "</b>");
							w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(252) + ": <b>" + strTiempoImputado + "</b>");
							i += 1;
						}
					}
					
					// Tiempo Improductivo
					if (chkTiempoImputado.Checked == true && chkImprod.Checked == true)
					{
						if (i > 0)
						{
							w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(245) + ": <b>" + strTiempoImproductivoTodo + "</b>");
							i += 1;
						}
						else
						{
							w.WriteLine(clsFunciones.ObtenerTraduccion(245) + ": <b>" + strTiempoImproductivoTodo + "</b>");
							i += 1;
						}
					}

					// Tiempo de Descanso
					if (chkTiempoImputado.Checked == true)
					{
						// Tiempo Total Fichajes
						string strTiempoDescanso = clsFunciones.CalcularTiempoTotalFichajes(fecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
						// Rest time is the day's clocked total minus the expected duration; a
						// "#####" result is printed unchanged.
						if (strTiempoDescanso != "#####")
						{
							strTiempoDescanso = clsFunciones.RestarDosTiempos(strTiempoDescanso, strDuracion);
						}
						
						if (i > 0)
						{
							w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(254) + ": <b>" + strTiempoDescanso + "</b>");
							i += 1;
						}
						else
						{
							w.WriteLine(clsFunciones.ObtenerTraduccion(254) + ": <b>" + strTiempoDescanso + "</b>");
							i += 1;
						}
					}

					// Closes the row opened before the time items, under the same condition that
					// opened it.
					if (chkControlPresencia.Checked == true || chkTiempoImputado.Checked == true || chkImprod.Checked == true)
					{
						w.WriteLine("</td></tr>");
					}
					// Columna textos -------------------
					w.WriteLine("<tr><td width='100%' valign='top' colspan='3' bordercolor='#000000'>");
					if (chkGeneral.Checked == true)
					{
						// Detalle General
						w.WriteLine("<p align='left'><b><u>" + clsFunciones.ObtenerTraduccion(253) + "</b></u><br>");
						// The general section shows the time from ObtenerTiempoGeneral and the
						// diary text, with newlines turned into <br> so that line breaks survive
						// in HTML.
						w.WriteLine("<p align='left'>" + clsFunciones.ObtenerTraduccion(188) + ": " + clsFunciones.ObtenerTiempoGeneral(fecha) + "<br><br>");
						w.WriteLine(clsFunciones.ObtenerTextoDiario(fecha).Replace("\n", "<br>") + "<br>");
					}
					if (chkTareas.Checked == true)
					{
						// Tareas
						DataTable dtbTareasDeUnDia = clsFunciones.ObtenerTareasDeUnDia(fecha, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
						if (dtbTareasDeUnDia.Rows.Count > 0)
						{
							w.WriteLine("<p align='left'><b><u>" + clsFunciones.ObtenerTraduccion(217) + "</b></u><br><br>");

							foreach (DataRow dtbFilaTarea in dtbTareasDeUnDia.Rows)
							{
								// A task's time is written only when chkTiempoImputado is checked;
								// its ID, description and detail are always written.
								if (chkTiempoImputado.Checked == true)
								{
									w.WriteLine(clsFunciones.ObtenerTraduccion(187) + ": <b>" + dtbFilaTarea["IDTarea"].ToString().Trim() + "</b> -- " + clsFunciones.ObtenerTraduccion(188) + ": <b>" + dtbFilaTarea["Tiempo"].ToString().Trim() + "</b><br><br>");
								}
								else
								{
									w.WriteLine(clsFunciones.ObtenerTraduccion(187) + ": <b>" + dtbFilaTarea["IDTarea"].ToString().Trim() + "</b><br><br>");
								}
								w.WriteLine("<u>" + clsFunciones.ObtenerTraduccion(23) + ":</u> " + dtbFilaTarea["DescTarea"].ToString().Trim() + "<br><br>");
								w.WriteLine("<u>" + clsFunciones.ObtenerTraduccion(255) + ":</u> " + dtbFilaTarea["DescDetalle"].ToString().Trim().Replace("\n", "<br>") + "<br><br>");
							}
						}
					}
					if (chkImprod.Checked == true)
					{
						// Improductividad
						DataTable dtbImproductividadDeUnDia = clsFunciones.ObtenerImproductividadDeUnDia(fecha);
						if (dtbImproductividadDeUnDia.Rows.Count > 0)
						{
							w.WriteLine("<p align='left'><b><u>" + clsFunciones.ObtenerTraduccion(245) + "</b></u><br><br>");

							foreach (DataRow dtbFilaImper in dtbImproductividadDeUnDia.Rows)
							{
								// Each improductive entry's time follows the same
								// chkTiempoImputado rule as the task times.
								if (chkTiempoImputado.Checked == true)
								{
									w.WriteLine(clsFunciones.ObtenerTraduccion(256) + ": <b>" + dtbFilaImper["Tiempo"].ToString().Trim() + "</b><br><br>");
								}
								w.WriteLine(dtbFilaImper["DescImproductiva"].ToString().Trim().Replace("\n", "<br>") + "<br>");
							}
						}
					}
					if (chkControlPresencia.Checked == true)
					{
						// Presencia
						DataTable dtbPresenciaDeUnDia = clsFunciones.ObtenerPresenciaDeUnDia(fecha);
						if (dtbPresenciaDeUnDia.Rows.Count > 0)
						{
							w.WriteLine("<p align='left'><b><u>" + clsFunciones.ObtenerTraduccion(183) + "</b></u><br><br>");

							foreach (DataRow dtbFilaPresencia in dtbPresenciaDeUnDia.Rows)
							{
								// Lists each clocking record of the day as its description
								// followed by its Fichaje value.
								w.WriteLine("* " + dtbFilaPresencia["Descripcion"].ToString().Trim() + ": <b>" + dtbFilaPresencia["Fichaje"].ToString().Trim() + "</b><br><br>");
							}
						}
					}
					w.WriteLine("</td></tr>");
				}
				
				// Pie
				w.WriteLine("<tr><td width='100%' valign='top' colspan='3'><p align='center'>");
				// The justified total is always written; the improductive total needs chkImprod,
				// and the clocked total and the difference total need chkControlPresencia.
				w.WriteLine(clsFunciones.ObtenerTraduccion(193) + ": " + strSumarTiempoNormal);
				if (chkImprod.Checked == true)
				{
					w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(270) + ": " + strSumarTiempoImproductivo); 
				}
				if (chkControlPresencia.Checked == true)
				{
					w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(192) + ": " + strSumarTiempoImputado); 
					w.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(269) + ": " + strSumarTiempoTotal);
				}
				w.WriteLine("</p></td></tr>");
				
				w.WriteLine("<tr><td width='100%' valign='top' colspan='3'>");
				w.WriteLine("<p align='center'>" + clsFunciones.ObtenerTraduccion(257) + " " +
				            System.DateTime.Now.ToString("dd/MM/yyyy") + " " + clsFunciones.ObtenerTraduccion(258) + " " +
				            System.DateTime.Now.ToString("HH:mm:ss") + " --- Duty</td>");
				w.WriteLine("</tr>");
				
				w.WriteLine("</table>");				

				w.WriteLine("<p align='center'>©Duty (http://www.informes.example/)</p>");
				
				w.WriteLine("</div></body></html>");

				// Close flushes the writer and releases the file before it is handed off to be
				// opened.
				w.Close();
				
				// p is never started here; only its StartInfo, holding the file path and the Open
				// verb, is passed to AbrirEnEscritorio.
				Process p = new Process();
				p.StartInfo.FileName = Application.StartupPath + "\\Informes\\" + strNombreDoc;
				p.StartInfo.Verb = "Open";
				clsFunciones.AbrirEnEscritorio(p.StartInfo);
			}
			catch (System.Exception excepcion)
			{
				MessageBox.Show(excepcion.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
		}
		
		private void cmdAyuda_Click(object sender, System.EventArgs e)
		{
			// The help form is shown modally through LoadForm and disposed once it closes.
			frmPrincipal.gobjAyuda = new frmAyuda();
			frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(21);
			frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Consultar Diario");
			frmPrincipal.gobjAyuda.LoadForm();
			frmPrincipal.gobjAyuda.Dispose();
		}
		
		private void grdResultado_SelectionChanged(object sender, System.EventArgs e)
		{
			if (grdResultado.SelectedCells.Count > 0)
			{
				// Any selection is cleared as soon as it appears. ClearSelection raises
				// SelectionChanged again, but with no selected cells left the check stops the
				// repeat.
				grdResultado.ClearSelection();
			}
		}
		#endregion
		
		#region Otros Métodos
		/// <summary>
		/// Ejecutar la traduccion de texto
		/// </summary>
		private void EjecutarTraduccion()
		{
			// Formulario
			this.Text = clsFunciones.ObtenerTraduccion(21);
			
			// Controles
			fraCondiciones.Text = clsFunciones.ObtenerTraduccion(239);
			// Each caption is replaced with the translated text for its number, so captions set in
			// the designer are not what shows at run time.
			fraIncluir.Text = clsFunciones.ObtenerTraduccion(240);
			fraResultado.Text = clsFunciones.ObtenerTraduccion(241);
			lblFechaInicial.Text = clsFunciones.ObtenerTraduccion(222);
			lblFechaFinal.Text = clsFunciones.ObtenerTraduccion(223);
			// The label shows the translated text followed by " ...".
			lblTexto.Text = clsFunciones.ObtenerTraduccion(242) + " ...";
			chkGeneral.Text = clsFunciones.ObtenerTraduccion(243);
			chkTareas.Text = clsFunciones.ObtenerTraduccion(244);
			chkImprod.Text = clsFunciones.ObtenerTraduccion(245);
			chkControlPresencia.Text = clsFunciones.ObtenerTraduccion(183);
			chkTiempoImputado.Text = clsFunciones.ObtenerTraduccion(188);
			chkUsuario.Text = clsFunciones.ObtenerTraduccion(246);
			cmdBuscar.Text = clsFunciones.ObtenerTraduccion(237);
			cmdInforme.Text = clsFunciones.ObtenerTraduccion(238);
			cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
			// lblExplorer receives its text only here; the designer leaves it blank.
			lblExplorer.Text = clsFunciones.ObtenerTraduccion(322);
		}
		#endregion
	}
}
