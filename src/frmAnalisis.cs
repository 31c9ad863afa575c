/*
 * Analyses work records over a date range, for one user or for all users. It shows the totals in a
 * read-only text box and can also write them to an HTML report. On load the captions are
 * translated and the user combo is filled. A preset FechaInicial/FechaFinal pair locks the range
 * and user; otherwise only an administrator may change the user. cmdEjecutar_Click validates the
 * dates, then walks every day for each chosen user through clsFunciones lookups, collecting
 * counters, times, ratings and error lines in mobjAnalisis. GenerarInforme reads that same
 * mobjAnalisis, which is why the report button is enabled only once an analysis has finished.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Duty.Properties;

namespace Duty
{
    public class frmAnalisis : System.Windows.Forms.Form
    {
        #region Instanciación de Objetos a nivel de Formulario
        /// <summary>
        /// Static, so every instance of this form shares one calendar reference. Each date button
        /// replaces it with a new calendar before showing it.
        /// </summary>
        public static frmCalendario mobjCalendario;
        #endregion
        string _strFecha;
        /// <summary>
        /// Date exchange slot for the calendar dialog. A date button loads it with the field's
        /// value, or today, before opening the calendar, and copies it back into the field after
        /// the calendar closes.
        /// </summary>
        public string Fecha
        {
            get { return _strFecha; }
            set { _strFecha = value; }
        }
        string _strFechaInicial;
        /// <summary>
        /// Preset start of the range. When both this and FechaFinal are non-empty at load time, the
        /// range and user controls are locked. Both must be set, at least to an empty string,
        /// before the form loads, because frmAnalisis_Load reads their Length.
        /// </summary>
        public string FechaInicial
        {
            get { return _strFechaInicial; }
            set { _strFechaInicial = value; }
        }
        string _strFechaFinal;
        /// <summary>
        /// Preset end of the range; it only takes effect together with FechaInicial.
        /// </summary>
        public string FechaFinal
        {
            get { return _strFechaFinal; }
            set { _strFechaFinal = value; }
        }
        /// <summary>
        /// Holds the results of one analysis run. cmdEjecutar_Click resets every counter and time,
        /// fills them day by day, then turns the times into display text. GenerarInforme later
        /// writes these same values into the HTML file.
        /// </summary>
        clsFunciones.typAnalisis mobjAnalisis;

        
        #region Código generado por el Diseñador de Windows Forms
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.GroupBox fraBotones;
        public System.Windows.Forms.Button cmdSalir;
        public System.Windows.Forms.GroupBox fraCondiciones;
        private System.Windows.Forms.Button cmdFechaFinal;
        private System.Windows.Forms.Button cmdFechaInicial;
        private System.Windows.Forms.Label lblFechaFinal;
        private System.Windows.Forms.MaskedTextBox mskFechaFinal;
        private System.Windows.Forms.Label lblFechaInicial;
        private System.Windows.Forms.MaskedTextBox mskFechaInicial;
        public System.Windows.Forms.GroupBox fraResultado;
        public System.Windows.Forms.Button cmdEjecutar; 
        public System.Windows.Forms.Button cmdInforme;
        private System.Windows.Forms.RichTextBox objResultado;
        private System.Windows.Forms.ComboBox cmbUsuario;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.Label lblExplorer;

        public frmAnalisis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Blocks the caller until the dialog closes, then returns its DialogResult.
        /// </summary>
        public System.Windows.Forms.DialogResult LoadForm()
        {
                        
            //--- Se muestra el formulario actual en modo diálogo
            return this.ShowDialog();
        }

        /// <summary>
        /// Disposes the form held in frmPrincipal.gobjAnalisis and then this instance. FormClosing
        /// also calls it, passing null for both arguments, which neither dispose call uses.
        /// </summary>
        private void cmdSalir_Click(object sender, System.EventArgs e)
        {            
            frmPrincipal.gobjAnalisis.Dispose();
            this.Dispose();
        }

        /// <summary>
        /// Only a close started by the user is routed to the Salir clean-up; closes for other
        /// reasons skip it.
        /// </summary>
        private void frmAnalisis_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ---- La razón por la que se cierra el formulario es Windows
            if (e.CloseReason == CloseReason.UserClosing)
            {
                cmdSalir_Click(null, null);
            }
        }

        /// <summary>
        /// Runs once before the user can interact. Captions are set first, then the combo is
        /// filled, and only then is the preset range applied or the user lock chosen.
        /// </summary>
        private void frmAnalisis_Load(object sender, System.EventArgs e)
        {
            // ---- Establece el icono del formulario
            this.Icon = Duty.Properties.Resources.Analisis1;

            //---- Carga las etiquetas de los controles del cuadro de diálogo en el idioma seleccionado por el usuario
            EjecutarTraduccion();           

            // ---- Carga el combo Usuarios
            CargarComboUsuarios(ref this.cmbUsuario, false);

            //---- Si es un análisis de una tarea y viene rellena una fecha inicial, se ejecuta de oficio el análisis
            if (this._strFechaInicial.Length > 0 && this._strFechaFinal.Length > 0)
            {
                // Preset mode: neither the dates nor the user can be changed. Writing the two mask
                // texts raises TextChanged, which enables cmdEjecutar, so the run is still started
                // from that button.
                this.cmdFechaInicial.Enabled = false;
                this.mskFechaInicial.Enabled = false;
                this.cmdFechaFinal.Enabled = false;
                this.mskFechaFinal.Enabled = false;
                this.cmbUsuario.Enabled = false;
                this.mskFechaInicial.Text = this._strFechaInicial;
                this.mskFechaFinal.Text = this._strFechaFinal;
            }
            else
            {             
                // ---- Si el usuario es Administrador, puede cambiar el propietario de la tarea
                if (clsFunciones.EsUsuarioAdministrador(clsFunciones.gtypUsuarioActivo.gintIdUsuario))
                    this.cmbUsuario.Enabled = true;
                else
                    this.cmbUsuario.Enabled = false;

                // In free mode the cursor starts in the start-date field. The combo stays locked
                // to the active user unless that user is an administrator.
                mskFechaInicial.Focus();
            }

        }
        
        /// <summary>
        /// An empty 00/00/0000 mask keeps only its literals, so its text trims to "/  /". In that
        /// case Fecha is seeded with today as dd/MM/yyyy; otherwise it takes the typed value. The
        /// calendar is then shown modally, and Fecha is copied back into the field afterwards.
        /// </summary>
        private void cmdFechaInicial_Click(object sender, System.EventArgs e)
        {
            //---- Crea una instancia del Calendario
            mobjCalendario = new frmCalendario();
            mobjCalendario.FormPadre = "Analisis";

            //---- Rellena la fecha seleccionada del calendario visible
            if (this.mskFechaInicial.Text.Trim() == "/  /")
                this.Fecha = System.DateTime.Now.ToString("dd/MM/yyyy");
            else
                this.Fecha = this.mskFechaInicial.Text.Trim();
            mobjCalendario.LoadForm();
            mobjCalendario.Dispose();
            // Whatever Fecha holds once the modal calendar returns becomes the field text. If
            // Fecha was not changed meanwhile, the seeded value, possibly today's date, is written
            // back.
            mskFechaInicial.Text = this.Fecha;
            mskFechaInicial.Focus();
            mobjCalendario.Dispose();
        }

        /// <summary>
        /// Same flow as cmdFechaInicial_Click, applied to the end-date field.
        /// </summary>
        private void cmdFechaFinal_Click(object sender, System.EventArgs e)
        {
            //---- Crea una instancia del Calendario
            mobjCalendario = new frmCalendario();
            mobjCalendario.FormPadre = "Analisis";

            //---- Rellena la fecha seleccionada del calendario visible
            if (this.mskFechaFinal.Text.Trim() == "/  /")
                this.Fecha = System.DateTime.Now.ToString("dd/MM/yyyy");
            else
                this.Fecha = this.mskFechaFinal.Text.Trim();
            mobjCalendario.LoadForm();
            mobjCalendario.Dispose();
            mskFechaFinal.Text = this.Fecha;
            mskFechaFinal.Focus();
            mobjCalendario.Dispose();
        }

        /// <summary>
        /// Enables the run button when either date mask has any input, and disables it only when
        /// both are empty. The stricter check that both dates are present and valid happens in
        /// cmdEjecutar_Click.
        /// </summary>
        private void mskFechaInicial_TextChanged(object sender, System.EventArgs e)
        {
            if (mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /")
                cmdEjecutar.Enabled = true;
            else
                cmdEjecutar.Enabled = false;
        }

        /// <summary>
        /// Same rule as mskFechaInicial_TextChanged, so editing either field keeps the button state
        /// consistent.
        /// </summary>
        private void mskFechaFinal_TextChanged(object sender, System.EventArgs e)
        {
            if (mskFechaInicial.Text.Trim() != "/  /" || mskFechaFinal.Text.Trim() != "/  /")
                cmdEjecutar.Enabled = true;
            else
                cmdEjecutar.Enabled = false;
        }

        /// <summary>
        /// The wait cursor wraps the report build. GenerarInforme catches its own exceptions, so
        /// control always reaches the cursor reset.
        /// </summary>
        private void cmdInforme_Click(object sender, System.EventArgs e)
        {
            // ---- Se pone el cursor en modo espera
            this.Cursor = Cursors.WaitCursor;

            // ---- Preparar y abrir el informe
            GenerarInforme();

            // ---- Se pone el cursor en modo normal
            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Fills the combo with clsCodigoItem entries in this order: an optional blank entry with
        /// code "0", an "all users" entry with code "A", then one entry per Usuarios row sorted by
        /// name, with the user id as Codigo. If the query returns no rows, the combo is left with
        /// no entries at all. Any exception is shown in a warning box, and the combo keeps whatever
        /// it held at that moment.
        /// </summary>
        private void CargarComboUsuarios(ref System.Windows.Forms.ComboBox pobjCombo, bool pbolLineaVacia)
        {
            clsCodigoItem objItem;
            clsAccesoDatos objDatos;
            string SQL;

            try
            {
                // Connection settings come from the global clsFunciones.gtypAccesoDatos. The
                // database folder is BD under the application's startup path.
                objDatos = new clsAccesoDatos(clsFunciones.gtypAccesoDatos.gstrProveedor, clsFunciones.gtypAccesoDatos.gstrBaseDatos, Application.StartupPath + "\\BD\\", clsFunciones.gtypAccesoDatos.gstrSistemaBD, clsFunciones.gtypAccesoDatos.gstrUsuario, clsFunciones.gtypAccesoDatos.gstrContrasena);

                //---- Se obtienen los registros de la tabla Usuarios
                SQL = "SELECT IdUsuario, NomUsuario FROM Usuarios ORDER BY NomUsuario ASC";
                objDatos.EjecutarSQL(SQL);

                //---- Primero se eliminan los registros ya existentes del Combo
                pobjCombo.Items.Clear();

                //---- Se carga el Combo
                if (objDatos.DatosRetorno.HasRows)
                {
                    //---- Si procede, añadir una línea en blanco
                    if (pbolLineaVacia)
                    {
                        // The blank entry exists only when pbolLineaVacia is true. Load passes
                        // false, so this form's combo never contains it.
                        objItem = new clsCodigoItem();
                        objItem.Codigo = "0";
                        objItem.Descripcion = "";
                        pobjCombo.Items.Add(objItem);
                        objItem = null;
                    }

                    //---- Añadir el todos
                    objItem = new clsCodigoItem();
                    // The code "A" is the marker cmdEjecutar_Click relies on: selecting it expands
                    // the run to every user, and the marker itself is never analysed as a user.
                    objItem.Codigo = "A";
                    objItem.Descripcion = clsFunciones.ObtenerTraduccion(266);
                    pobjCombo.Items.Add(objItem);
                    objItem = null;

                    // Each row becomes a new item. objItem is only a temporary reference,
                    // reassigned on every pass, and the active user's name is then chosen as the
                    // selected text.
                    while (objDatos.DatosRetorno.Read())
                    {
                        objItem = new clsCodigoItem();
                        objItem.Codigo = objDatos.DatosRetorno["IdUsuario"].ToString();
                        objItem.Descripcion = objDatos.DatosRetorno["NomUsuario"].ToString();
                        pobjCombo.Items.Add(objItem);
                        objItem = null;
                    }

                    // ---- Establecer el usuario activo como seleccionado
                    this.cmbUsuario.Text = clsFunciones.gtypUsuarioActivo.gstrUsuario;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
        }

        /// <summary>
        /// Writes the current mobjAnalisis summary as one HTML page under Informes in the startup
        /// folder, then opens it. The page has a three-cell header table with logos, then a
        /// bordered table with the title, the same sections as the on-screen result, and a
        /// timestamp line. Any exception from the folder, the file or a helper is shown in a
        /// warning box, and the method returns.
        /// </summary>
        private void GenerarInforme()
        {
            string strNombreArchivo;
            StreamWriter objInfTar;
            string strRutaLogoPrincipal;
            string strHtmlLogoPrincipal;
            string strRutaLogoCentral;
            string strHtmlLogoCentral;
            string strImagenLogoDuty;
            string strHtmlLogoDuty;
            System.Diagnostics.Process objProcessMain;

            try
            {
                // ---- Si no existe el directorio Informes se crea
                if (!System.IO.Directory.Exists(Application.StartupPath + "\\Informes"))
                {
                    // The folder is created first because File.AppendText cannot create missing
                    // directories.
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Informes");
                }

                // ---- Se crea el fichero en HTML de la consulta
                strNombreArchivo = "InfTar" + DateTime.Now.Year.ToString().Trim() + DateTime.Now.Month.ToString().Trim() + DateTime.Now.Day.ToString().Trim() + ".htm";

                // The file name has no zero padding: month 3 and day 5 add "35" after the year
                // digits. Deleting an existing file first makes AppendText start from an empty
                // file, so a second report on the same day replaces the first rather than being
                // added to its end.
                if (File.Exists(Application.StartupPath + "\\Informes\\" + strNombreArchivo))
                {
                    File.Delete(Application.StartupPath + "\\Informes\\" + strNombreArchivo);
                }

                // File.AppendText writes UTF-8, which matches the charset declared in the meta tag
                // two lines below.
                objInfTar = File.AppendText(Application.StartupPath + "\\Informes\\" + strNombreArchivo);

                objInfTar.WriteLine("<html><head>");
                objInfTar.WriteLine("<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                objInfTar.WriteLine("<title>" + clsFunciones.ObtenerTraduccion(247) + "</title></head>");

                objInfTar.WriteLine("<body style='font-family: Arial' bgcolor='#FFFFFF' text='#000000'>");

                objInfTar.WriteLine("<div align='center'>");
                objInfTar.WriteLine("<table border='0' width='95%' cellpadding='5' bordercolor='#FFFFFF'  style='font-size: 9 pt'>");
                objInfTar.WriteLine("<tr>");
                objInfTar.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
                objInfTar.WriteLine("<p align='left'>");

                // ---- Carga la imagen en el Header
                strRutaLogoPrincipal = Application.StartupPath + "\\" + clsFunciones.ObtenerLogoPrincipal();
                // The principal and central logos are optional and are skipped when their file
                // does not exist. The helper's return value is placed directly in the img src
                // attribute.
                if (File.Exists(strRutaLogoPrincipal))
                {
                    strHtmlLogoPrincipal = clsFunciones.ConvertImageFileToBase64HTML(Path.GetFileName(strRutaLogoPrincipal), Path.GetDirectoryName(strRutaLogoPrincipal));
                    objInfTar.WriteLine("<img alt='Embedded Image' src='" + strHtmlLogoPrincipal + "' />");
                    strHtmlLogoPrincipal = null;
                }

                objInfTar.WriteLine("</td>");
                objInfTar.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
                objInfTar.WriteLine("<p align='center'>");

                // ---- Carga la imagen en el Header
                strRutaLogoCentral = Application.StartupPath + "\\" + clsFunciones.ObtenerLogoCentral();
                // Centre header cell, built the same way as the left one but from
                // ObtenerLogoCentral.
                if (File.Exists(strRutaLogoCentral))
                {
                    strHtmlLogoCentral = clsFunciones.ConvertImageFileToBase64HTML(Path.GetFileName(strRutaLogoCentral), Path.GetDirectoryName(strRutaLogoCentral));
                    objInfTar.WriteLine("<img alt='Embedded Image' src='" + strHtmlLogoCentral + "' />");
                    strHtmlLogoCentral = null;
                }

                objInfTar.WriteLine("</td>");
                objInfTar.WriteLine("<td width='33%' valign='top' colspan='3' style='font-size: 12 pt'>");
                objInfTar.WriteLine("<p align='right'>");

                // ---- Carga la imagen en el Header
                strImagenLogoDuty = "LogoDuty.png";
                // Right-hand header cell: the product logo taken from the Iconos folder under the
                // startup path.
                strHtmlLogoDuty = clsFunciones.ConvertImageFileToBase64HTML(strImagenLogoDuty, Application.StartupPath + "\\Iconos\\");
                objInfTar.WriteLine("<img alt='Embedded Image' src='" + strHtmlLogoDuty + "' /></p>");

                objInfTar.WriteLine("</td>");
                objInfTar.WriteLine("</tr>");
                objInfTar.WriteLine("</table>");                          

                // Second table: a heading row, a summary cell with a black border colour, and a
                // footer row with the generation time.
                objInfTar.WriteLine("<table border='1' width='95%' cellpadding='5' bordercolor='#FFFFFF'  style='font-size: 9 pt'>");
                
                objInfTar.WriteLine("<tr><td width='100%' valign='top' colspan='3' style='font-size: 12 pt'>");
                objInfTar.WriteLine("<p align='center'><b>" + clsFunciones.ObtenerTraduccion(278) + "</b></td>");
                objInfTar.WriteLine("</tr>");

                objInfTar.WriteLine("<tr><td width='100%' valign='top' colspan='3' bordercolor='#000000'>");
                objInfTar.WriteLine("<p align='left'>--- " + clsFunciones.ObtenerTraduccion(184) + " ---<BR><BR>");
             
                // These values are read straight from mobjAnalisis. The three time fields
                // therefore already carry the translated hour and minute words added at the end of
                // cmdEjecutar_Click. The labels reuse the translation keys of the on-screen
                // summary.
                objInfTar.WriteLine(clsFunciones.ObtenerTraduccion(282) + ": " + this.mobjAnalisis.DiasLaborables.ToString() + " --- " + clsFunciones.ObtenerTraduccion(283) + ": " + this.mobjAnalisis.HorasLaborables + " --- ");
                objInfTar.WriteLine(clsFunciones.ObtenerTraduccion(192) + ": " + this.mobjAnalisis.TiempoRealPresencia + " --- " + clsFunciones.ObtenerTraduccion(288) + ": " + this.mobjAnalisis.TiempoRealImputado + "<BR><BR>");
                objInfTar.WriteLine(clsFunciones.ObtenerTraduccion(270) + ": " + this.mobjAnalisis.TiempoTotalImprod + " (" + this.mobjAnalisis.PorcentajeImprod.ToString().Trim() + "%)<BR><BR>");
                objInfTar.WriteLine(clsFunciones.ObtenerTraduccion(284) + ": " + this.mobjAnalisis.DiasVacaciones.ToString() + " --- " + clsFunciones.ObtenerTraduccion(285) + ": " + this.mobjAnalisis.HorasVacaciones + "<BR><BR>");
                objInfTar.WriteLine(clsFunciones.ObtenerTraduccion(286) + ": " + this.mobjAnalisis.DiasNoLaborables.ToString() + "<BR><BR>");

                objInfTar.WriteLine("--- " + clsFunciones.ObtenerTraduccion(289) + " ---<BR><BR>");
                objInfTar.WriteLine(clsFunciones.ObtenerTraduccion(290) + ": " + this.mobjAnalisis.CalificacionMedia.ToString() + "/100 --- " + clsFunciones.ObtenerTraduccion(293) + ": " + this.mobjAnalisis.NumeroCalificaciones.ToString() + "<BR><BR>");
                objInfTar.WriteLine(clsFunciones.ObtenerTraduccion(291) + ": " + this.mobjAnalisis.CalificacionMasAlta.ToString() + "/100<BR><BR>");
                objInfTar.WriteLine(clsFunciones.ObtenerTraduccion(292) + ": " + this.mobjAnalisis.CalificacionMasBaja.ToString() + "/100<BR><BR>");
                
                objInfTar.WriteLine("--- " +  clsFunciones.ObtenerTraduccion(298) + " ---<BR><BR>");
                // ListaErrores separates entries with blank lines. Replacing "\n\n" with <BR><BR>
                // keeps those entries apart in HTML. After a completed run the list is never
                // empty, because it holds at least message 310.
                if(this.mobjAnalisis.ListaErrores != null)
                    objInfTar.WriteLine(this.mobjAnalisis.ListaErrores.Replace("\n\n", "<BR><BR>"));
                
                objInfTar.WriteLine("</p></td></tr>");

                objInfTar.WriteLine("<tr><td width='100%' valign='top' colspan='3'>");
                // Footer line stamped with the current date and time at the moment the report is
                // written.
                objInfTar.WriteLine("<p align='center'>" + clsFunciones.ObtenerTraduccion(257) + " " + DateTime.Now.ToString("dd/MM/yyyy") + " " + clsFunciones.ObtenerTraduccion(258) + " " + DateTime.Now.ToString("HH:mm:ss") + " --- Duty</td>");
                objInfTar.WriteLine("</tr>");

                objInfTar.WriteLine("</table>");

                objInfTar.WriteLine("<p align='center'>©Duty (http://www.vendor.example/product/)</p>");
                objInfTar.WriteLine("</div></body></html>");

                // The writer must be closed before the file is opened, so that its buffered text
                // has reached the disk.
                objInfTar.Close();

                // ---- Se lanza the archivo .HTML
                objProcessMain = new System.Diagnostics.Process();
                // The StartInfo, with the Open verb, is handed to clsFunciones.AbrirEnEscritorio
                // rather than being started here.
                objProcessMain.StartInfo.FileName = Application.StartupPath + "\\Informes\\" + strNombreArchivo;
                objProcessMain.StartInfo.Verb = "Open";
                clsFunciones.AbrirEnEscritorio(objProcessMain.StartInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
        }
        
        /// <summary>
        /// Creates a new help form for each request and sets its topic id (from translation key 22)
        /// and its description. It shows the form modally and disposes it on return.
        /// </summary>
        private void cmdAyuda_Click(object sender, EventArgs e)
        {
            // ---- Invocar la Ayuda inicializando el índice correspondiente al tema actual del Módulo
            frmPrincipal.gobjAyuda = new frmAyuda();
            frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTraduccion(22);
            frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Consultar Recursos");
            frmPrincipal.gobjAyuda.LoadForm();
            frmPrincipal.gobjAyuda.Dispose();
        }
        
        /// <summary>
        /// Replaces each designer caption with text looked up by numeric key in the user's
        /// language. The form title and the report heading share key 278.
        /// </summary>
        private void EjecutarTraduccion()
        {
            // ---- Títulos de formulario
            this.Text = clsFunciones.ObtenerTraduccion(278);
            fraCondiciones.Text = clsFunciones.ObtenerTraduccion(279);
            fraResultado.Text = clsFunciones.ObtenerTraduccion(280);
            lblFechaInicial.Text = clsFunciones.ObtenerTraduccion(222);
            lblFechaFinal.Text = clsFunciones.ObtenerTraduccion(223);
            lblUsuario.Text = clsFunciones.ObtenerTraduccion(4);
            lblExplorer.Text = clsFunciones.ObtenerTraduccion(322);

            //---- Botones de Comando
            cmdEjecutar.Text = clsFunciones.ObtenerTraduccion(281);
            cmdInforme.Text = clsFunciones.ObtenerTraduccion(238);
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
        }

        /// <summary>
        /// Runs the analysis. Four checks run first, in order; each one shows a translated warning,
        /// focuses a field and returns: a date is empty (303), the start date is not valid (304),
        /// the end date is not valid (305), or the end is before the start (306). The results are
        /// then reset and the users to analyse are collected. A single loop visits every day of the
        /// range once per user, so two users over three days make six passes, and all totals are
        /// summed across users.
        /// </summary>
        private void cmdEjecutar_Click(object sender, System.EventArgs e)
        {
            if (mskFechaInicial.Text.Trim() == "/  /" || mskFechaFinal.Text.Trim() == "/  /") 
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(303), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskFechaInicial.Focus();
                return;
            }

            if (clsFunciones.ValidarFecha(mskFechaInicial.Text.Trim()) == false)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(304), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskFechaInicial.Focus();
                return;
            }

            if (clsFunciones.ValidarFecha(mskFechaFinal.Text.Trim()) == false)
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(305), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskFechaFinal.Focus();
                return;
            }

            if (Convert.ToDateTime(mskFechaFinal.Text.Trim()) < Convert.ToDateTime(mskFechaInicial.Text.Trim()))
            {
                MessageBox.Show(clsFunciones.ObtenerTraduccion(306), "Duty", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                mskFechaInicial.Focus();
                return;
            }

            // ---- Pone el cursor en modo espera
            this.Cursor = Cursors.WaitCursor;
                       
            // ---- Ejecutar el análisis
            DateTime datFecha;
            DateTime datFechaFinal;

            string strInformacion;
            bool bolPrimeraVez;
            bool bolEsJornadaLaboral;
            short intIdTipoJornada;
            string strTiempoDiaImputado;
            string strTiempoImproductivo;
            string strTiempoImproductivoTareas;
            clsFunciones.typDatosAnalisis objDatosAnalisis;
            
            DataTable objFichajesDia;
            DataTable objTareasDia;
            string strIdEstadoActualTarea;
            string strHorasAnalisis;         
            string strHorasProgramacion;     
            string strHorasEstimadas;
            string strTiempoImputadoTarea;
            string strFechaEstimadaTarea;
            int intMinutosRealTarea;
            int intMinutosEstimadosTarea;
            int intMediaCalificacion;

            // ---- Convertimos las fechas en fechas NETs
            datFecha = Convert.ToDateTime(this.mskFechaInicial.Text);
            datFechaFinal = Convert.ToDateTime(this.mskFechaFinal.Text);

            // bolPrimeraVez starts false and turns true in the first pass. The summary is shown
            // only if the loop body ran at least once.
            strInformacion = "";

            // ---- Establecemos la variable bolPrimeraVez a su estado inicial
            bolPrimeraVez = false;

            // ---- Inicializacón de valores
            intIdTipoJornada = 0;
            // Per-day working times start as zero HH:MM strings and are overwritten on every pass.
            strTiempoDiaImputado = "00:00";
            strTiempoImproductivo = "00:00";
            strTiempoImproductivoTareas = "00:00";

            this.mobjAnalisis.TiempoRealPresencia = "00:00";
            this.mobjAnalisis.TiempoRealImputado = "00:00";
            this.mobjAnalisis.TiempoTotalImprod = "00:00";
            // 101 is a sentinel: the first rating of 100 or less replaces it. If no day gets a
            // rating, the sentinel is changed back to 0 after the loop.
            this.mobjAnalisis.CalificacionMasBaja = 101;
            this.mobjAnalisis.ListaErrores = "";
            this.mobjAnalisis.HorasLaborables = "00:00";
            this.mobjAnalisis.HorasVacaciones = "00:00";
            this.mobjAnalisis.NumeroCalificaciones = 0;
            this.mobjAnalisis.PorcentajeImprod = 0;
            this.mobjAnalisis.CalificacionMasAlta = 0;
            // CalificacionMedia holds the running sum of ratings during the loop. It is divided by
            // NumeroCalificaciones only after the loop ends.
            this.mobjAnalisis.CalificacionMedia = 0;
            this.mobjAnalisis.DiasLaborables = 0;
            this.mobjAnalisis.DiasVacaciones = 0;
            this.mobjAnalisis.DiasNoLaborables = 0;

            // ---- Usuarios analizados: el elegido, o todos los del combo si se elige "A" (todos)
            System.Collections.Generic.List<clsCodigoItem> lstUsuarios = new System.Collections.Generic.List<clsCodigoItem>();
            // With a single user selected, only that item is taken. With the "A" item selected,
            // every item except "A" itself is taken, in combo order. Load adds no blank "0" item,
            // so every taken code is a user id from the Usuarios table.
            foreach (clsCodigoItem objUsuario in this.cmbUsuario.Items)
                if (objUsuario.Codigo != "A" && (objUsuario == this.cmbUsuario.SelectedItem || ((clsCodigoItem)this.cmbUsuario.SelectedItem).Codigo == "A"))
                    lstUsuarios.Add(objUsuario);
            // Index into lstUsuarios of the user whose range is currently being walked.
            int intUsuario = 0;
                                
            //---- Bucle a lo largo del rango de fechas establecido
            while (datFecha <= datFechaFinal)
            {
                // The id is read again on every pass, because intUsuario moves forward when a
                // user's range ends.
                short intIdUsuario = Convert.ToInt16(lstUsuarios[intUsuario].Codigo);
                string strTipoJornada = "";
                string strIdTipoJornada = "";
                strInformacion = "";
                
                // ---- Establecemos la variable bolPrimeraVez a su estado final
                bolPrimeraVez = true;

                //---- Averiguamos si la fecha del bucle corresponde a un día laborable
                clsFunciones.ObtenerTipoJornadaDia(datFecha.ToString("dd/MM/yyyy"), intIdUsuario, ref strTipoJornada, ref strIdTipoJornada);

                // ObtenerTipoJornadaDia gives a day-type code and, for working days, a workday
                // type id. "L" counts a working day and adds that type's hours. "V" counts a
                // vacation day and adds the hours of type 1. "F" counts a holiday. Any other code
                // falls back to the user's weekly calendar: a working weekday counts with type 1,
                // otherwise the day is non-working. Each pass adds exactly one day to exactly one
                // of the three day counters.
                if(strTipoJornada == "L")   // ---- Día Laborable
                {
                    this.mobjAnalisis.DiasLaborables += 1;
                    // intIdTipoJornada keeps its last value on non-working days. It is read again
                    // only where bolEsJornadaLaboral is true.
                    intIdTipoJornada = Convert.ToInt16(strIdTipoJornada);
                    this.mobjAnalisis.HorasLaborables = clsFunciones.SumarTiempo(this.mobjAnalisis.HorasLaborables, clsFunciones.ObtenerHorasTipoJornada(intIdTipoJornada, intIdUsuario));
               
                    bolEsJornadaLaboral = true;
                }
                else
                {
                    if (strTipoJornada == "V")   // ---- Día de Vacaciones
                    {
                        this.mobjAnalisis.DiasVacaciones += 1;
                        this.mobjAnalisis.HorasVacaciones = clsFunciones.SumarTiempo(this.mobjAnalisis.HorasVacaciones, clsFunciones.ObtenerHorasTipoJornada(1, intIdUsuario));
                            
                        bolEsJornadaLaboral = false;
                    }
                    else
                    {
                        if (strTipoJornada == "F")   // ---- Día Festivo
                        {
                            this.mobjAnalisis.DiasNoLaborables += 1;

                            bolEsJornadaLaboral = false;
                        }
                        else                         // ---- Ni se ha encontrado en los ficheros, ni es vacaciones
                        {
                            // DayOfWeek cast to short runs from 0 for Sunday to 6 for Saturday.
                            if (clsFunciones.ObtenerDiaSemanaLaborable((short)datFecha.DayOfWeek, intIdUsuario) == true)
                            {
                                this.mobjAnalisis.DiasLaborables += 1;
                                intIdTipoJornada = 1;
                                this.mobjAnalisis.HorasLaborables = clsFunciones.SumarTiempo(this.mobjAnalisis.HorasLaborables, clsFunciones.ObtenerHorasTipoJornada(intIdTipoJornada, intIdUsuario));
                    
                                bolEsJornadaLaboral = true;
                            }
                            else
                            {
                                this.mobjAnalisis.DiasNoLaborables += 1;

                                bolEsJornadaLaboral = false;
                            }
                        }
                    }
                }

                // Data checks run on working days only. A day with no information at all adds
                // message 299. Presence records that are missing add 301, and an odd count of them
                // adds 302. The task checks below still run when the presence count is zero or
                // odd.
                if (bolEsJornadaLaboral == true)
                {
                    if (clsFunciones.ExisteInformacionDia(datFecha.ToString("dd/MM/yyyy"), intIdUsuario) == false)
                        this.mobjAnalisis.ListaErrores += datFecha.ToString("dd/MM/yyyy") + " --- " + clsFunciones.ObtenerTraduccion(299) + "\n\n";
                    else
                    {
                        objFichajesDia = clsFunciones.ObtenerPresenciaDeUnDia(datFecha.ToString("dd/MM/yyyy"), intIdUsuario);

                        int intFichajes = objFichajesDia.Rows.Count;

                        if (intFichajes == 0)
                            this.mobjAnalisis.ListaErrores += datFecha.ToString("dd/MM/yyyy") + " --- " + clsFunciones.ObtenerTraduccion(301) + "\n\n";
                        else
                        {
                            if (intFichajes % 2 != 0)
                                this.mobjAnalisis.ListaErrores += datFecha.ToString("dd/MM/yyyy") + " --- " + clsFunciones.ObtenerTraduccion(302) + "\n\n";
                        }
                        
                        // A null task table just skips the overrun check for this day.
                        objTareasDia = clsFunciones.ObtenerTareasDeUnDia(datFecha.ToString("dd/MM/yyyy"), intIdUsuario);
                        if (objTareasDia != null)
                        {
                            foreach (DataRow dtbFilaTarea in objTareasDia.Rows)
                            {
                                strIdEstadoActualTarea = clsFunciones.ObtenerIdEstadoActual(dtbFilaTarea["IdTarea"].ToString());
                                // The overrun check runs only for tasks whose current state is 3,
                                // 5 or 6; all other tasks are passed over.
                                if (strIdEstadoActualTarea == "3" || strIdEstadoActualTarea == "5" || strIdEstadoActualTarea == "6")   // ---- En Cancelación, En Fabricación Y Finalizadas
                                {
                                    strHorasAnalisis = dtbFilaTarea["HorasAnalisis"].ToString();
                                    strHorasProgramacion = dtbFilaTarea["HorasProgramacion"].ToString();

                                    // Hour counts stored without a colon become HH:MM text for
                                    // SumarTiempo, so "8" turns into "0008:00". Values that
                                    // already contain a colon pass through unchanged.
                                    if (strHorasAnalisis.Contains(":") == false)
                                        strHorasAnalisis = strHorasAnalisis.PadLeft(4, '0') + ":00";

                                    if (strHorasProgramacion.Contains(":") == false)
                                        strHorasProgramacion = strHorasProgramacion.PadLeft(4, '0') + ":00";

                                    // The estimate is analysis hours plus programming hours, and
                                    // both sides are compared in minutes. An overrun is listed
                                    // only on the day equal to the date of the task's current
                                    // state, so a task seen on many days is reported at most once
                                    // per user. For example, an estimate of 10:00 (600 minutes)
                                    // against 11:30 imputed (690) lists an excess of
                                    // ConvertirAHora(90, true).
                                    strHorasEstimadas = clsFunciones.SumarTiempo(strHorasAnalisis, strHorasProgramacion);
                                    strTiempoImputadoTarea = clsFunciones.CalcularTiempoImputadoTarea(dtbFilaTarea["IdTarea"].ToString());
                                    strFechaEstimadaTarea = clsFunciones.ObtenerFechaEstadoActual(dtbFilaTarea["IdTarea"].ToString(), intIdUsuario).ToString("dd/MM/yyyy");
                                    intMinutosRealTarea = clsFunciones.ConvertirAMinutos(strTiempoImputadoTarea);
                                    intMinutosEstimadosTarea = clsFunciones.ConvertirAMinutos(strHorasEstimadas);

                                    if (intMinutosRealTarea > intMinutosEstimadosTarea && strFechaEstimadaTarea == datFecha.ToString("dd/MM/yyyy"))
                                        this.mobjAnalisis.ListaErrores += clsFunciones.ObtenerTraduccion(187) + ": " + dtbFilaTarea["IdTarea"].ToString().Trim() + " --- " + clsFunciones.ObtenerTraduccion(307) + ". " + clsFunciones.ObtenerTraduccion(308) + ": " + clsFunciones.ConvertirAHora(intMinutosRealTarea - intMinutosEstimadosTarea, true) + "\n\n";
                                }
                            }
                        }
                    }
                }

                //---- Nos traemos el bloque de información principal
                this.mobjAnalisis.TiempoRealPresencia = clsFunciones.SumarTiempo(this.mobjAnalisis.TiempoRealPresencia, clsFunciones.CalcularTiempoTotalFichajes(datFecha.ToString("dd/MM/yyyy"), intIdUsuario));

                // Presence time is added to the total for every day, working or not. On a working
                // day, presence below the hours of the workday type adds message 311. The &&
                // short-circuits, so intIdTipoJornada is used only on working days.
                if(bolEsJornadaLaboral && clsFunciones.ConvertirAMinutos(clsFunciones.CalcularTiempoTotalFichajes(datFecha.ToString("dd/MM/yyyy"), intIdUsuario)) < clsFunciones.ConvertirAMinutos(clsFunciones.ObtenerHorasTipoJornada(intIdTipoJornada, intIdUsuario)))
                    this.mobjAnalisis.ListaErrores += datFecha.ToString("dd/MM/yyyy") + " --- " + clsFunciones.ObtenerTraduccion(311) + "\n\n";

                // A day's imputed time is task time plus both kinds of improductive time. That
                // pair is also added on its own to TiempoTotalImprod, so the later percentage
                // compares improductive time with an imputed total that already includes it.
                strTiempoDiaImputado = clsFunciones.CalcularTiempoImputado(datFecha.ToString("dd/MM/yyyy"), intIdUsuario);
                strTiempoImproductivo = clsFunciones.ObtenerTiempoImproductividad(datFecha.ToString("dd/MM/yyyy"), intIdUsuario);
                strTiempoDiaImputado = clsFunciones.SumarTiempo(strTiempoDiaImputado, strTiempoImproductivo);
                strTiempoImproductivoTareas = clsFunciones.ObtenerTiempoImproductividadTareas(datFecha.ToString("dd/MM/yyyy"), intIdUsuario);
                strTiempoDiaImputado = clsFunciones.SumarTiempo(strTiempoDiaImputado, strTiempoImproductivoTareas);

                this.mobjAnalisis.TiempoRealImputado = clsFunciones.SumarTiempo(this.mobjAnalisis.TiempoRealImputado, strTiempoDiaImputado);
                this.mobjAnalisis.TiempoTotalImprod = clsFunciones.SumarTiempo(this.mobjAnalisis.TiempoTotalImprod, clsFunciones.SumarTiempo(strTiempoImproductivo, strTiempoImproductivoTareas));
                                         
                //---- Nos traemos el bloque de análisis
                if (bolEsJornadaLaboral && clsFunciones.ExisteInformacionDia(datFecha.ToString("dd/MM/yyyy"), intIdUsuario))
                {
                    // A day is rated only if it is a working day with information. Each rated day
                    // updates the highest and lowest ratings, the running sum and the count.
                    objDatosAnalisis.PresenciaReal = clsFunciones.CalcularTiempoTotalFichajes(datFecha.ToString("dd/MM/yyyy"), intIdUsuario);
                    // The hour count is padded to two digits and given a minutes part, so "8"
                    // becomes "08:00".
                    objDatosAnalisis.DuracionJornada = clsFunciones.ObtenerHorasTipoJornada(intIdTipoJornada, intIdUsuario).PadLeft(2, '0') + ":00";
                    objDatosAnalisis.TiempoImputado = strTiempoDiaImputado;
                    objDatosAnalisis.Tareas = clsFunciones.ObtenerTareasDeUnDia(datFecha.ToString("dd/MM/yyyy"), intIdUsuario);
                    objDatosAnalisis.TiempoImproductivo = clsFunciones.SumarTiempo(strTiempoImproductivo, strTiempoImproductivoTareas);
                    objDatosAnalisis.TotalRecursos = clsFunciones.ObtenerTotalRecursosDia(datFecha.ToString("dd/MM/yyyy"), intIdUsuario);

                    // EjecutarAnalisis turns the day's figures into one integer rating, shown as a
                    // score out of 100.
                    intMediaCalificacion = clsFunciones.EjecutarAnalisis(objDatosAnalisis);
                    if (intMediaCalificacion > this.mobjAnalisis.CalificacionMasAlta)
                        this.mobjAnalisis.CalificacionMasAlta = intMediaCalificacion;

                    if (intMediaCalificacion < this.mobjAnalisis.CalificacionMasBaja)
                        this.mobjAnalisis.CalificacionMasBaja = intMediaCalificacion;
                    this.mobjAnalisis.CalificacionMedia = this.mobjAnalisis.CalificacionMedia + intMediaCalificacion;
                    this.mobjAnalisis.NumeroCalificaciones += 1;
                }
                
                //---- Se actualiza la fecha
                datFecha = datFecha.AddDays(1);

                //---- Con todos los usuarios, acabado el rango de uno se vuelve a empezar con el siguiente
                if (datFecha > datFechaFinal && intUsuario < lstUsuarios.Count - 1)
                {
                    // When the moving day passes the end date and more users remain, the next user
                    // starts again from the start date. For the last user, the while condition
                    // ends the walk instead.
                    intUsuario += 1;
                    datFecha = Convert.ToDateTime(this.mskFechaInicial.Text);
                }
            }

            // ---- Cálculo de valores
            if(this.mobjAnalisis.NumeroCalificaciones != 0)
                this.mobjAnalisis.CalificacionMedia = this.mobjAnalisis.CalificacionMedia / this.mobjAnalisis.NumeroCalificaciones;
            
            // The mean uses the sum built in the loop: ratings 80, 90 and 75 give 245 over 3 rated
            // days.
            if(this.mobjAnalisis.CalificacionMasBaja == 101)
                this.mobjAnalisis.CalificacionMasBaja = 0;

            // The percentage is computed while the times are still in HH:MM form, and only when
            // improductive time is non-zero; otherwise it stays 0.
            if(this.mobjAnalisis.TiempoTotalImprod.Length > 0 && this.mobjAnalisis.TiempoTotalImprod != "00:00")
                this.mobjAnalisis.PorcentajeImprod = clsFunciones.PorcentajeEntreHoras(this.mobjAnalisis.TiempoTotalImprod, this.mobjAnalisis.TiempoRealImputado);

            // From here on, these three times are display text. "12:30" becomes "12", the key-294
            // word, "30" and the key-287 word, so nothing should parse them as HH:MM afterwards.
            // HorasLaborables and HorasVacaciones keep their colon form.
            this.mobjAnalisis.TiempoRealPresencia = this.mobjAnalisis.TiempoRealPresencia.Replace(":", " " + clsFunciones.ObtenerTraduccion(294) + " ") + " " + clsFunciones.ObtenerTraduccion(287); ;
            this.mobjAnalisis.TiempoRealImputado = this.mobjAnalisis.TiempoRealImputado.Replace(":", " " + clsFunciones.ObtenerTraduccion(294) + " ") + " " + clsFunciones.ObtenerTraduccion(287); ;
            this.mobjAnalisis.TiempoTotalImprod = this.mobjAnalisis.TiempoTotalImprod.Replace(":", " " + clsFunciones.ObtenerTraduccion(294) + " ") + " " + clsFunciones.ObtenerTraduccion(287); ;
            
            // ---- Se pasan los datos obtenidos a la cadena de resultados
            if (bolPrimeraVez == true)
            {
                // The on-screen text follows the HTML report section by section, using "\n\n"
                // where the report uses <BR><BR>.
                strInformacion = "--- " + clsFunciones.ObtenerTraduccion(184) + " ---\n\n";
                strInformacion += clsFunciones.ObtenerTraduccion(282) + ": " + this.mobjAnalisis.DiasLaborables.ToString() + " --- "  + clsFunciones.ObtenerTraduccion(283) + ": " + this.mobjAnalisis.HorasLaborables;
                strInformacion += " --- " + clsFunciones.ObtenerTraduccion(192) + ": " + this.mobjAnalisis.TiempoRealPresencia + " --- " + clsFunciones.ObtenerTraduccion(288) + ": " + this.mobjAnalisis.TiempoRealImputado + "\n\n";
                strInformacion += clsFunciones.ObtenerTraduccion(270) + ": " + this.mobjAnalisis.TiempoTotalImprod + " (" + this.mobjAnalisis.PorcentajeImprod.ToString().Trim() + "%)\n\n";
                strInformacion += clsFunciones.ObtenerTraduccion(284) + ": " + this.mobjAnalisis.DiasVacaciones.ToString() + " --- " + clsFunciones.ObtenerTraduccion(285) + ": " + this.mobjAnalisis.HorasVacaciones + "\n\n";
                strInformacion += clsFunciones.ObtenerTraduccion(286) + ": " + this.mobjAnalisis.DiasNoLaborables.ToString() + "\n\n";

                strInformacion += "--- " + clsFunciones.ObtenerTraduccion(289) + " ---\n\n";
                strInformacion += clsFunciones.ObtenerTraduccion(290) + ": " + this.mobjAnalisis.CalificacionMedia.ToString() + "/100 --- " + clsFunciones.ObtenerTraduccion(293) + ": " + this.mobjAnalisis.NumeroCalificaciones.ToString() + "\n\n";
                strInformacion += clsFunciones.ObtenerTraduccion(291) + ": " + this.mobjAnalisis.CalificacionMasAlta.ToString() + "/100" + "\n\n";
                strInformacion += clsFunciones.ObtenerTraduccion(292) + ": " + this.mobjAnalisis.CalificacionMasBaja.ToString() + "/100" + "\n\n";
             
                strInformacion += "--- " + clsFunciones.ObtenerTraduccion(298) + " ---\n\n";
                if(this.mobjAnalisis.ListaErrores != null)
                {
                    // An empty or null error list is replaced with message 310, so both the text
                    // box and the report show a line under the errors heading.
                    if(this.mobjAnalisis.ListaErrores.Length == 0)
                        this.mobjAnalisis.ListaErrores = clsFunciones.ObtenerTraduccion(310) + "\n\n";
                }
                else
                    this.mobjAnalisis.ListaErrores = clsFunciones.ObtenerTraduccion(310) + "\n\n";
                strInformacion += this.mobjAnalisis.ListaErrores;

                // The report button is enabled only here, once mobjAnalisis holds the final,
                // formatted values that GenerarInforme reads.
                this.objResultado.Text = strInformacion;

                //---- Habitar el botñón para abrir el Informe en HTML
                this.cmdInforme.Enabled = true; 
            }

            //---- Devolver el Cursor a su ser natural
            this.Cursor = Cursors.Default;
        }
        #endregion
        
        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on the Dispose() path, when disposing is true;
            // the base class call runs in both cases.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            // The base Form disposal runs last, after this form's own components are released.
            base.Dispose( disposing );
        }
        #endregion
        
        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnalisis));
            this.fraBotones = new System.Windows.Forms.GroupBox();
            this.cmdEjecutar = new System.Windows.Forms.Button();
            this.cmdInforme = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.fraCondiciones = new System.Windows.Forms.GroupBox();
            this.cmbUsuario = new System.Windows.Forms.ComboBox();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.cmdFechaFinal = new System.Windows.Forms.Button();
            this.cmdFechaInicial = new System.Windows.Forms.Button();
            this.lblFechaFinal = new System.Windows.Forms.Label();
            this.mskFechaFinal = new System.Windows.Forms.MaskedTextBox();
            this.lblFechaInicial = new System.Windows.Forms.Label();
            this.mskFechaInicial = new System.Windows.Forms.MaskedTextBox();
            this.fraResultado = new System.Windows.Forms.GroupBox();
            this.objResultado = new System.Windows.Forms.RichTextBox();
            this.lblExplorer = new System.Windows.Forms.Label();
            this.fraBotones.SuspendLayout();
            this.fraCondiciones.SuspendLayout();
            this.fraResultado.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraBotones
            // 
            this.fraBotones.Controls.Add(this.cmdEjecutar);
            this.fraBotones.Controls.Add(this.cmdInforme);
            this.fraBotones.Controls.Add(this.cmdSalir);
            this.fraBotones.Location = new System.Drawing.Point(12, 644);
            this.fraBotones.Name = "fraBotones";
            this.fraBotones.Size = new System.Drawing.Size(737, 53);
            this.fraBotones.TabIndex = 8;
            this.fraBotones.TabStop = false;
            // 
            // cmdEjecutar
            // 
            this.cmdEjecutar.Enabled = false;
            this.cmdEjecutar.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdEjecutar.Image = global::Duty.Properties.Resources.Execute;
            this.cmdEjecutar.Location = new System.Drawing.Point(19, 12);
            this.cmdEjecutar.Name = "cmdEjecutar";
            this.cmdEjecutar.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdEjecutar.Size = new System.Drawing.Size(99, 35);
            this.cmdEjecutar.TabIndex = 9;
            this.cmdEjecutar.Text = "Ejecutar";
            this.cmdEjecutar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEjecutar.UseVisualStyleBackColor = true;
            this.cmdEjecutar.Click += new System.EventHandler(this.cmdEjecutar_Click);
            // 
            // cmdInforme
            // 
            this.cmdInforme.Enabled = false;
            this.cmdInforme.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdInforme.Image = global::Duty.Properties.Resources.Printer1;
            this.cmdInforme.Location = new System.Drawing.Point(124, 12);
            this.cmdInforme.Name = "cmdInforme";
            this.cmdInforme.Padding = new System.Windows.Forms.Padding(9, 0, 0, 0);
            this.cmdInforme.Size = new System.Drawing.Size(99, 35);
            this.cmdInforme.TabIndex = 10;
            this.cmdInforme.Text = "&Informe";
            this.cmdInforme.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdInforme.UseVisualStyleBackColor = true;
            this.cmdInforme.Click += new System.EventHandler(this.cmdInforme_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Image = global::Duty.Properties.Resources.salir;
            this.cmdSalir.Location = new System.Drawing.Point(619, 12);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(14, 0, 0, 0);
            this.cmdSalir.Size = new System.Drawing.Size(99, 35);
            this.cmdSalir.TabIndex = 11;
            this.cmdSalir.Text = "&Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // fraCondiciones
            // 
            this.fraCondiciones.Controls.Add(this.cmbUsuario);
            this.fraCondiciones.Controls.Add(this.lblUsuario);
            this.fraCondiciones.Controls.Add(this.cmdFechaFinal);
            this.fraCondiciones.Controls.Add(this.cmdFechaInicial);
            this.fraCondiciones.Controls.Add(this.lblFechaFinal);
            this.fraCondiciones.Controls.Add(this.mskFechaFinal);
            this.fraCondiciones.Controls.Add(this.lblFechaInicial);
            this.fraCondiciones.Controls.Add(this.mskFechaInicial);
            this.fraCondiciones.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraCondiciones.Location = new System.Drawing.Point(12, 5);
            this.fraCondiciones.Name = "fraCondiciones";
            this.fraCondiciones.Size = new System.Drawing.Size(737, 57);
            this.fraCondiciones.TabIndex = 0;
            this.fraCondiciones.TabStop = false;
            this.fraCondiciones.Text = " Condiciones de Búsqueda ";
            // 
            // cmbUsuario
            // 
            this.cmbUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUsuario.FormattingEnabled = true;
            this.cmbUsuario.Location = new System.Drawing.Point(512, 23);
            this.cmbUsuario.Name = "cmbUsuario";
            this.cmbUsuario.Size = new System.Drawing.Size(206, 23);
            this.cmbUsuario.TabIndex = 5;
            this.cmbUsuario.TabStop = false;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(455, 26);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(51, 15);
            this.lblUsuario.TabIndex = 38;
            this.lblUsuario.Text = "Usuario";
            // 
            // cmdFechaFinal
            // 
            this.cmdFechaFinal.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechaFinal.Image")));
            this.cmdFechaFinal.Location = new System.Drawing.Point(392, 21);
            this.cmdFechaFinal.Name = "cmdFechaFinal";
            this.cmdFechaFinal.Size = new System.Drawing.Size(30, 25);
            this.cmdFechaFinal.TabIndex = 4;
            this.cmdFechaFinal.UseVisualStyleBackColor = true;
            this.cmdFechaFinal.Click += new System.EventHandler(this.cmdFechaFinal_Click);
            // 
            // cmdFechaInicial
            // 
            this.cmdFechaInicial.Image = ((System.Drawing.Image)(resources.GetObject("cmdFechaInicial.Image")));
            this.cmdFechaInicial.Location = new System.Drawing.Point(172, 21);
            this.cmdFechaInicial.Name = "cmdFechaInicial";
            this.cmdFechaInicial.Size = new System.Drawing.Size(30, 25);
            this.cmdFechaInicial.TabIndex = 2;
            this.cmdFechaInicial.UseVisualStyleBackColor = true;
            this.cmdFechaInicial.Click += new System.EventHandler(this.cmdFechaInicial_Click);
            // 
            // lblFechaFinal
            // 
            this.lblFechaFinal.AutoSize = true;
            this.lblFechaFinal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaFinal.Location = new System.Drawing.Point(239, 26);
            this.lblFechaFinal.Name = "lblFechaFinal";
            this.lblFechaFinal.Size = new System.Drawing.Size(71, 15);
            this.lblFechaFinal.TabIndex = 27;
            this.lblFechaFinal.Text = "Fecha Final";
            // 
            // mskFechaFinal
            // 
            this.mskFechaFinal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskFechaFinal.Location = new System.Drawing.Point(313, 23);
            this.mskFechaFinal.Mask = "00/00/0000";
            this.mskFechaFinal.Name = "mskFechaFinal";
            this.mskFechaFinal.Size = new System.Drawing.Size(77, 21);
            this.mskFechaFinal.TabIndex = 3;
            this.mskFechaFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskFechaFinal.ValidatingType = typeof(System.DateTime);
            this.mskFechaFinal.TextChanged += new System.EventHandler(this.mskFechaFinal_TextChanged);
            // 
            // lblFechaInicial
            // 
            this.lblFechaInicial.AutoSize = true;
            this.lblFechaInicial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFechaInicial.Location = new System.Drawing.Point(15, 26);
            this.lblFechaInicial.Name = "lblFechaInicial";
            this.lblFechaInicial.Size = new System.Drawing.Size(76, 15);
            this.lblFechaInicial.TabIndex = 26;
            this.lblFechaInicial.Text = "Fecha Inicial";
            // 
            // mskFechaInicial
            // 
            this.mskFechaInicial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskFechaInicial.Location = new System.Drawing.Point(93, 23);
            this.mskFechaInicial.Mask = "00/00/0000";
            this.mskFechaInicial.Name = "mskFechaInicial";
            this.mskFechaInicial.Size = new System.Drawing.Size(77, 21);
            this.mskFechaInicial.TabIndex = 1;
            this.mskFechaInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskFechaInicial.TextChanged += new System.EventHandler(this.mskFechaInicial_TextChanged);
            // 
            // fraResultado
            // 
            this.fraResultado.Controls.Add(this.lblExplorer);
            this.fraResultado.Controls.Add(this.objResultado);
            this.fraResultado.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraResultado.Location = new System.Drawing.Point(12, 68);
            this.fraResultado.Name = "fraResultado";
            this.fraResultado.Size = new System.Drawing.Size(737, 570);
            this.fraResultado.TabIndex = 6;
            this.fraResultado.TabStop = false;
            this.fraResultado.Text = " Resultado de la Búsqueda ";
            // 
            // objResultado
            // 
            this.objResultado.BackColor = System.Drawing.SystemColors.Menu;
            this.objResultado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.objResultado.Location = new System.Drawing.Point(19, 31);
            this.objResultado.Name = "objResultado";
            this.objResultado.ReadOnly = true;
            this.objResultado.Size = new System.Drawing.Size(699, 505);
            this.objResultado.TabIndex = 7;
            this.objResultado.Text = "";
            // 
            // lblExplorer
            // 
            this.lblExplorer.Location = new System.Drawing.Point(18, 542);
            this.lblExplorer.Name = "lblExplorer";
            this.lblExplorer.Size = new System.Drawing.Size(700, 18);
            this.lblExplorer.TabIndex = 8;
            this.lblExplorer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmAnalisis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 707);
            this.Controls.Add(this.fraResultado);
            this.Controls.Add(this.fraCondiciones);
            this.Controls.Add(this.fraBotones);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAnalisis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Analizar Datos";
            this.Load += new System.EventHandler(this.frmAnalisis_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnalisis_FormClosing);
            this.fraBotones.ResumeLayout(false);
            this.fraCondiciones.ResumeLayout(false);
            this.fraCondiciones.PerformLayout();
            this.fraResultado.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
