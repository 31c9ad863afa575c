using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.IO;
using System.Diagnostics;

namespace Duty
{
	public partial class frmConsultarRecursos : Form
	{
		public static frmCalendario mobjCalendario;

		private string _strFecha;

		public string Fecha {
			get { return _strFecha; }
			set { _strFecha = value; }
		}
		
		private string mstrFechaInicial;
		private string mstrFechaFinal;
		private string mstrClaves;

		public frmConsultarRecursos() : base()
		{
			InitializeComponent();
		}

		public DialogResult LoadForm()
		{
			return this.ShowDialog();
		}

		private void cmdSalir_Click(System.Object sender, System.EventArgs e)
		{
			frmPrincipal.gobjConsultarRecursos.Dispose();
			this.Dispose();
		}

		private void frmConsultarRecursos_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing) {
				cmdSalir_Click(null, null);
			}
		}

		private void cmdBuscar_Click(System.Object sender, System.EventArgs e)
		{
			//Validar información de las celdas
			if (chkFaq.Checked == false && chkHowTo.Checked == false && chkInformacion.Checked == false) {
				MessageBox.Show(clsFunciones.ObtenerTraduccion(260), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			if (mskFechaInicial.Text.Trim() != "/  /" && mskFechaInicial.Text.Length > 0) {
				if (clsFunciones.ValidarFecha(mskFechaInicial.Text.Trim()) == false) {
					MessageBox.Show(clsFunciones.ObtenerTraduccion(304), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					mskFechaInicial.Focus();
					return;
				}
			}
			if (mskFechaFinal.Text.Trim() != "/  /" && mskFechaFinal.Text.Length > 0) {
				if (clsFunciones.ValidarFecha(mskFechaFinal.Text.Trim()) == false) {
					MessageBox.Show(clsFunciones.ObtenerTraduccion(305), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					mskFechaFinal.Focus();
					return;
				}
			}
			if (mskFechaInicial.Text.Trim() != "/  /" && mskFechaInicial.Text.Length > 0 && mskFechaFinal.Text.Trim() != "/  /" && mskFechaFinal.Text.Length > 0) {
				if (Convert.ToDateTime(mskFechaFinal.Text.Trim()) < Convert.ToDateTime(mskFechaInicial.Text.Trim())) {
					MessageBox.Show(clsFunciones.ObtenerTraduccion(306), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					mskFechaInicial.Focus();
					return;
				}
			}

			grdResultado.DataSource = BuscarRecursos();
			if (grdResultado.Rows.Count > 0) {
				grdResultado.MultiSelect = false;
				grdResultado.Columns[0].Visible = false;
				grdResultado.Columns[0].ReadOnly = true;
				grdResultado.Columns[0].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[0].HeaderText = clsFunciones.ObtenerTraduccion(228);
				grdResultado.Columns[1].Width = 90;
				grdResultado.Columns[1].ReadOnly = true;
				grdResultado.Columns[1].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[1].HeaderText = clsFunciones.ObtenerTraduccion(150);
				grdResultado.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grdResultado.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grdResultado.Columns[2].Width = 40;
				grdResultado.Columns[2].ReadOnly = true;
				grdResultado.Columns[2].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[2].HeaderText = clsFunciones.ObtenerTraduccion(261);
				grdResultado.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grdResultado.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				grdResultado.Columns[3].Width = 630;
				grdResultado.Columns[3].ReadOnly = true;
				grdResultado.Columns[3].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[3].HeaderText = clsFunciones.ObtenerTraduccion(229);
				grdResultado.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
				grdResultado.Columns[4].ReadOnly = true;
				grdResultado.Columns[4].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				grdResultado.Columns[4].HeaderText = clsFunciones.ObtenerTraduccion(316);
				grdResultado.Columns[5].Visible = false;
				grdResultado.Columns[5].ReadOnly = true;
				grdResultado.Columns[5].Resizable = DataGridViewTriState.False;
				grdResultado.Columns[5].HeaderText = clsFunciones.ObtenerTraduccion(116);
			} else {
				grdResultado.DataSource = null;
			}
			grdResultado.Refresh();

			if (grdResultado.Rows.Count > 0) {
				cmdInforme.Enabled = true;
				grdResultado.Rows[0].Selected = false;
			} else {
				cmdInforme.Enabled = false;
			}

			mstrFechaInicial = mskFechaInicial.Text.Trim();
			mstrFechaFinal = mskFechaFinal.Text.Trim();
			mstrClaves = txtTexto.Text.Trim();

			cmdBuscar.Enabled = false;
		}

		private void frmConsultarRecursos_Load(System.Object sender, System.EventArgs e)
		{
			this.Icon = Properties.Resources.Recurso1;
			EjecutarTraduccion();
			chkFaq.Checked = true;
			chkHowTo.Checked = true;
			chkInformacion.Checked = true;
			mskFechaInicial.Focus();
		}

		private void cmdFechaInicial_Click(System.Object sender, System.EventArgs e)
		{
			mobjCalendario = new frmCalendario();
			mobjCalendario.FormPadre = "ConsultarRecursos";
			if (mskFechaInicial.Text.Trim() == "/  /") {
				Fecha = DateTime.Now.ToString("dd/MM/yyyy");
			} else {
				Fecha = mskFechaInicial.Text.Trim();
			}
			mobjCalendario.LoadForm();
			mobjCalendario.Dispose();
			mskFechaInicial.Text = Fecha;
			mskFechaInicial.Focus();
			mobjCalendario.Dispose();
		}

		private void cmdFechaFinal_Click(System.Object sender, System.EventArgs e)
		{
			mobjCalendario = new frmCalendario();
			mobjCalendario.FormPadre = "ConsultarRecursos";
			if (mskFechaFinal.Text.Trim() == "/  /") {
				Fecha = DateTime.Now.ToString("dd/MM/yyyy");
			} else {
				Fecha = mskFechaFinal.Text.Trim();
			}
			mobjCalendario.LoadForm();
			mobjCalendario.Dispose();
			mskFechaFinal.Text = Fecha;
			mskFechaFinal.Focus();
			mobjCalendario.Dispose();
		}

		private void mskFechaInicial_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /" || txtTexto.Text.Trim().Length > 0) {
				cmdBuscar.Enabled = true;
			} else {
				cmdBuscar.Enabled = true;
			}
		}

		private void mskFechaFinal_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /" || txtTexto.Text.Trim().Length > 0) {
				cmdBuscar.Enabled = true;
			} else {
				cmdBuscar.Enabled = true;
			}
		}

		private void txtTexto_TextChanged(System.Object sender, System.EventArgs e)
		{
			if (mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /" || txtTexto.Text.Trim().Length > 0) {
				cmdBuscar.Enabled = true;
			} else {
				cmdBuscar.Enabled = true;
			}
		}
		
		private DataTable BuscarRecursos()
		{
			clsAccesoDatos mobjAccesoDatos = null;
			DataTable objDataTable = new DataTable();
			string mstrSQL;
			string mstrWhere = "";

			try {
				mobjAccesoDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + @"\BD\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);
				if (mskFechaInicial.Text.Trim() != "/  /") {
					mstrWhere = mstrWhere + "AND Fecha >= Format('" + mskFechaInicial.Text.Replace("'", "''") + "','dd/MM/yyyy') ";
				}
				if (mskFechaFinal.Text.Trim() != "/  /") {
					mstrWhere = mstrWhere + "AND Fecha <= Format('" + mskFechaFinal.Text.Replace("'", "''") + "','dd/MM/yyyy') ";
				}
				if (txtTexto.Text.Trim().Length > 0) {
					string[] mstrAuxCadena = txtTexto.Text.Trim().Split(Convert.ToChar(" "));
					for (int mintInd = 0; mintInd <= mstrAuxCadena.Length - 1; mintInd++) {
						string mstrPalabra = mstrAuxCadena[mintInd].Trim().Replace("'", "''");
						mstrWhere = mstrWhere + "AND ( DescBreve LIKE '%" + mstrPalabra + "%' OR Descripcion LIKE '%" + mstrPalabra + "%' ) ";
					}
				}
				if (chkFaq.Checked == false) {
					mstrWhere = mstrWhere + "AND IdTipoRecurso <> 'F' ";
				}
				if (chkHowTo.Checked == false) {
					mstrWhere = mstrWhere + "AND IdTipoRecurso <> 'H' ";
				}
				if (chkInformacion.Checked == false) {
					mstrWhere = mstrWhere + "AND IdTipoRecurso <> 'I' ";
				}

				mstrSQL = "SELECT Recursos.IdInformacion, Format(Fecha,'dd/MM/yyyy') AS FechaRecurso, IdTipoRecurso, DescBreve, RecursosCuenta.Cuenta AS Cuenta, Descripcion ";
				mstrSQL = mstrSQL + "FROM Recursos LEFT JOIN RecursosCuenta ON Recursos.IdInformacion = RecursosCuenta.IdInformacion ";
				mstrSQL = mstrSQL + "WHERE Recursos.IdInformacion > 0 " + mstrWhere + "ORDER BY Fecha ASC";

				mobjAccesoDatos.EjecutarSQL(mstrSQL);
				if (mobjAccesoDatos.DatosRetorno.HasRows == true) {
					objDataTable.Load(mobjAccesoDatos.DatosRetorno);
					mobjAccesoDatos.Conexion.Close();
					return objDataTable;
				} else {
					mobjAccesoDatos.Conexion.Close();
					return null;
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				if (mobjAccesoDatos != null) mobjAccesoDatos.Conexion.Close();
				return null;
			}
		}

		private void cmdInforme_Click(System.Object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			GenerarInforme();
			this.Cursor = Cursors.Default;
		}

		private void GenerarInforme()
		{
			string mstrArchivo;
			int mintIND = 0;
			string mstrFecha = "";

			try {
				if (Directory.Exists(Application.StartupPath + @"\Informes") == false) {
					Directory.CreateDirectory(Application.StartupPath + @"\Informes");
				}
				mstrArchivo = "InfRec" + DateTime.Now.Year.ToString().Trim() + DateTime.Now.Month.ToString().Trim() + DateTime.Now.Day.ToString().Trim() + ".htm";
				if (File.Exists(Application.StartupPath + @"\Informes\" + mstrArchivo) == true) {
					File.Delete(Application.StartupPath + @"\Informes\" + mstrArchivo);
				}
				StreamWriter ficheroInforme = File.AppendText(Application.StartupPath + @"\Informes\" + mstrArchivo);
				ficheroInforme.WriteLine("<html><head>");
				ficheroInforme.WriteLine("<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
				ficheroInforme.WriteLine("<title>" + clsFunciones.ObtenerTraduccion(247) + "</title></head>");
				ficheroInforme.WriteLine("<body style='font-family: Arial' bgcolor='#FFFFFF' text='#000000'>");
				ficheroInforme.WriteLine("<div align='center'>");
				ficheroInforme.WriteLine("<table border='0' width='95%' cellpadding='5' bordercolor='#FFFFFF'  style='font-size: 9 pt'>");
				ficheroInforme.WriteLine("<tr>");
				ficheroInforme.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
				ficheroInforme.WriteLine("<p align='left'>");
				var mstrImagen = Application.StartupPath + @"\" + clsFunciones.ObtenerLogoPrincipal();
				if (File.Exists(mstrImagen)) {
					string strImagenLogo = clsFunciones.ConvertImageFileToBase64HTML(System.IO.Path.GetFileName(mstrImagen), System.IO.Path.GetDirectoryName(mstrImagen));
					ficheroInforme.WriteLine("<img alt='Embedded Image' src='" + strImagenLogo + "' />");
				}
				ficheroInforme.WriteLine("</td>");
				ficheroInforme.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
				ficheroInforme.WriteLine("<p align='center'>");
				mstrImagen = Application.StartupPath + @"\" + clsFunciones.ObtenerLogoCentral();
				if (File.Exists(mstrImagen)) {
					string strImagenEmpresa = clsFunciones.ConvertImageFileToBase64HTML(System.IO.Path.GetFileName(mstrImagen), System.IO.Path.GetDirectoryName(mstrImagen));
					ficheroInforme.WriteLine("<img alt='Embedded Image' src='" + strImagenEmpresa + "' />");
				}
				ficheroInforme.WriteLine("</td>");
				ficheroInforme.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
				ficheroInforme.WriteLine("<p align='right'>");
				mstrImagen = "LogoDuty.png";
				string strImagenDuty = clsFunciones.ConvertImageFileToBase64HTML(mstrImagen, Application.StartupPath + @"\Iconos\");
				ficheroInforme.WriteLine("<img alt='Embedded Image' src='" + strImagenDuty + "' />");

				ficheroInforme.WriteLine("</td>");
				ficheroInforme.WriteLine("</tr>");
				ficheroInforme.WriteLine("</table>");
				ficheroInforme.WriteLine("<table border='1' width='95%' cellpadding='5' bordercolor='#FFFFFF'  style='font-size: 9 pt'>");
				ficheroInforme.WriteLine("<tr><td width='100%' valign='top' colspan='3' style='font-size: 12 pt'>");
				ficheroInforme.WriteLine("<p align='center'><b>" + clsFunciones.ObtenerTraduccion(20) + "</b></td>");
				ficheroInforme.WriteLine("</tr>");
				ficheroInforme.WriteLine("<tr><td width='100%' valign='top' colspan='3' bordercolor='#000000'>");
				ficheroInforme.WriteLine("<p align='center'>");
				if (mstrFechaInicial != "/  /") {
					ficheroInforme.WriteLine(clsFunciones.ObtenerTraduccion(249) + ": <b>" + mstrFechaInicial + "</b>");
				}
				if (mstrFechaFinal != "/  /") {
					if (mstrFechaInicial != "/  /") {
						ficheroInforme.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(250) + ": <b>" + mstrFechaFinal + "</b>");
					} else {
						ficheroInforme.WriteLine(clsFunciones.ObtenerTraduccion(250) + ": <b>" + mstrFechaFinal + "</b>");
					}
				}
				if (mstrClaves.Trim().Length > 0) {
					if (mstrFechaInicial != "/  /" || mstrFechaFinal != "/  /") {
						ficheroInforme.WriteLine(" -- " + clsFunciones.ObtenerTraduccion(251) + ": <b>" + mstrClaves + "</b>");
					} else {
						ficheroInforme.WriteLine(clsFunciones.ObtenerTraduccion(251) + ": <b>" + mstrClaves + "</b>");
					}
				}
				ficheroInforme.WriteLine("</p></td></tr>");

				ficheroInforme.WriteLine("<tr>");
				for (mintIND = 0; mintIND <= grdResultado.Rows.Count - 1; mintIND++) {
					mstrFecha = Convert.ToString(grdResultado.Rows[mintIND].Cells[1].Value).Substring(0, 10);
					ficheroInforme.WriteLine("<tr>");
					string mstrCuenta;
					if (grdResultado.Rows[mintIND].Cells[4].Value != DBNull.Value) {
						mstrCuenta = grdResultado.Rows[mintIND].Cells[4].Value.ToString().Trim();
					} else {
						mstrCuenta = "-";
					}
					ficheroInforme.WriteLine("<td width='20%' valign='top' bordercolor='#C0C0C0'><p align='center'><b>" + mstrFecha + "</b> -- " + clsFunciones.ObtenerTraduccion(316) + ": " + mstrCuenta + "</p></td>");
					ficheroInforme.WriteLine("<td width='80%' valign='top' bordercolor='#000000'>");
					ficheroInforme.WriteLine(grdResultado.Rows[mintIND].Cells[3].Value.ToString().Trim());
					ficheroInforme.WriteLine("</td></tr>");
					ficheroInforme.WriteLine("<tr><td width='100%' valign='top' colspan='3' bordercolor='#000000'>");
					ficheroInforme.WriteLine("<p align='left'><b><u>" + clsFunciones.ObtenerTraduccion(116) + "</b></u><br><br>");
					ficheroInforme.WriteLine(grdResultado.Rows[mintIND].Cells[5].Value.ToString().Trim().Replace("\n", "<br>") + "<br><br>");
					ficheroInforme.WriteLine("</td></tr>");
				}
				ficheroInforme.WriteLine("<tr><td width='100%' valign='top' colspan='3'>");
				ficheroInforme.WriteLine("<p align='center'>" + clsFunciones.ObtenerTraduccion(257) + " " + DateTime.Now.ToString("dd/MM/yyyy") + " " + clsFunciones.ObtenerTraduccion(258) + " " + DateTime.Now.ToString("HH:mm:ss") + " --- Duty</td>");
				ficheroInforme.WriteLine("</tr>");
				ficheroInforme.WriteLine("</table>");
				ficheroInforme.WriteLine("<p align='center'>©Duty (http://www.app-home.example/app/)</p>");
				ficheroInforme.WriteLine("</div></body></html>");
				//Pasar el control al programa externo
				ficheroInforme.Close();
				Process proceso = new Process();
				proceso.StartInfo.FileName = Application.StartupPath + @"\Informes\" + mstrArchivo;
				proceso.StartInfo.Verb = "Open";
				clsFunciones.AbrirEnEscritorio(proceso.StartInfo);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
			}
		}

		private void cmdAyuda_Click(System.Object sender, System.EventArgs e)
		{
			frmPrincipal.gobjAyuda = new frmAyuda();
			frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(22);
			frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda(@"Consultar Recursos");
			frmPrincipal.gobjAyuda.LoadForm();
			frmPrincipal.gobjAyuda.Dispose();
		}

		private void grdResultado_SelectionChanged(System.Object sender, System.EventArgs e)
		{
			if (grdResultado.SelectedCells.Count > 0) {
				grdResultado.ClearSelection();
			}
		}

		private void EjecutarTraduccion()
		{
			this.Text = clsFunciones.ObtenerTraduccion(22);
			fraCondiciones.Text = clsFunciones.ObtenerTraduccion(239);
			fraIncluir.Text = clsFunciones.ObtenerTraduccion(240);
			fraResultado.Text = clsFunciones.ObtenerTraduccion(241);
			lblFechaInicial.Text = clsFunciones.ObtenerTraduccion(222);
			lblFechaFinal.Text = clsFunciones.ObtenerTraduccion(223);
			lblTexto.Text = clsFunciones.ObtenerTraduccion(242) + " ...";
			lblMensaje.Text = clsFunciones.ObtenerTraduccion(259);
			chkInformacion.Text = clsFunciones.ObtenerTraduccion(184);
			chkFaq.Text = clsFunciones.ObtenerTraduccion(226);
			chkHowTo.Text = clsFunciones.ObtenerTraduccion(227);
			cmdBuscar.Text = clsFunciones.ObtenerTraduccion(237);
			cmdInforme.Text = clsFunciones.ObtenerTraduccion(238);
			cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);
			cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
			lblExplorer.Text = clsFunciones.ObtenerTraduccion(322);
		}
	}
}
