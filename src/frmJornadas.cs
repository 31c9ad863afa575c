/*
 * Configures a user's working calendar: which weekdays are working days, the hours of four workday
 * types, and dates marked on twelve month calendars for the current year. On load the form reads
 * the stored weekday flags and workday hours; if every flag is off and every hour is "00:00", it
 * stores Monday to Friday as working days and "08:00" for type 1. Clicking a button over calendar
 * selections records each selected date in the in-memory array mtypJornada and repaints it. The
 * save handler writes the weekdays, the hours and the packed array. The static flag mbolCambios
 * links the edit handlers to the save and exit logic.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MonthCalendar;

namespace Duty
{
	public partial class frmJornadas : System.Windows.Forms.Form
	{
		
		#region Código generado por el Diseñador de Windows Forms
		
		/// <summary>
		/// Set by every edit handler and cleared after load and after saving; cmdSalir_Click asks
		/// before discarding only while it is true. It is static, so it is shared by all instances
		/// of this form.
		/// </summary>
		public static bool mbolCambios;
		
		public frmJornadas() : base()
		{
			
			//El Diseñador de Windows Forms requiere esta llamada.
			InitializeComponent();
			
		}
		
		/// <summary>
		/// Container for the save, help, exit and load buttons.
		/// </summary>
		public System.Windows.Forms.GroupBox fraBotones;
		public System.Windows.Forms.Button cmdGrabar;
		public System.Windows.Forms.Button cmdAyuda;
		public System.Windows.Forms.Button cmdSalir;
		private System.Windows.Forms.GroupBox grpCalendario;
		//Requerido por el Diseñador de Windows Forms
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblDiasLaborables;
		private System.Windows.Forms.CheckBox chkDomingo;
		private System.Windows.Forms.CheckBox chkSabado;
		private System.Windows.Forms.CheckBox chkViernes;
		private System.Windows.Forms.CheckBox chkJueves;
		private System.Windows.Forms.CheckBox chkMiercoles;
		private System.Windows.Forms.CheckBox chkMartes;
		private System.Windows.Forms.CheckBox chkLunes;
		/// <summary>
		/// One calendar per month; InicializarFechas points each at the first day of its month in
		/// the current year, and btnLaborable1_Click reads the selection of each one in turn.
		/// </summary>
		private MonthCalendar.Calendar calFebrero;
		private MonthCalendar.Calendar calEnero;
		private MonthCalendar.Calendar calMarzo;
		private MonthCalendar.Calendar calJunio;
		private MonthCalendar.Calendar calMayo;
		private MonthCalendar.Calendar calAbril;
		private MonthCalendar.Calendar calAgosto;
		private MonthCalendar.Calendar calJulio;
		private MonthCalendar.Calendar calDiciembre;
		private MonthCalendar.Calendar calNoviembre;
		private MonthCalendar.Calendar calOctubre;
		private MonthCalendar.Calendar calSeptiembre;
		private System.Windows.Forms.Label lblLaborable_1;
		private System.Windows.Forms.Label lblL1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblLaborable_2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblLaborable_3;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblLaborable_4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label lblVacaciones;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblFestivo;
		private System.Windows.Forms.Label lbl7;
		private System.Windows.Forms.Label lblNoLaborable;
		private System.Windows.Forms.Label lblJornada2;
		private System.Windows.Forms.Label lblJornada1;
		private System.Windows.Forms.Label lblJornada4;
		private System.Windows.Forms.Label lblJornada3;
		/// <summary>
		/// Buttons for the day types offered on the form; of these, only btnLaborable1 has a
		/// handler in this class.
		/// </summary>
		public System.Windows.Forms.Button btnLaborable2;
		public System.Windows.Forms.Button btnLaborable1;
		public System.Windows.Forms.Button btnLaborable4;
		public System.Windows.Forms.Button btnLaborable3;
		public System.Windows.Forms.Button btnVacaciones;
		public System.Windows.Forms.Button btnFestivo;
		public System.Windows.Forms.Button btnNoLaboral;
		/// <summary>
		/// Hours of workday types 1 to 4, loaded by CargarTiposJornada and saved by
		/// cmdGenerar_Click; the load logic treats the text "00:00" as an unset type.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox txtJornada4;
		private System.Windows.Forms.MaskedTextBox txtJornada3;
		private System.Windows.Forms.MaskedTextBox txtJornada2;
		private System.Windows.Forms.MaskedTextBox txtJornada1;
		public System.Windows.Forms.Button cmdCargar;
		
		#endregion
		
		#region "Procedimientos ..."
		
		/// <summary>
		/// Shows the form modally and returns the dialog result; the caller is blocked until the
		/// form closes or is disposed.
		/// </summary>
		public DialogResult LoadForm()
		{
			
			return this.ShowDialog();
			
		}
		
		/// <summary>
		/// Exit handler, also reached from frmJornadas_FormClosing with null arguments. With
		/// unsaved changes it asks, defaulting to the second button, and does nothing on "No";
		/// otherwise it disposes both the shared calendar object on frmPrincipal and this form.
		/// </summary>
		private void cmdSalir_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			if (mbolCambios) {
				if (MessageBox.Show(clsFunciones.ObtenerTraduccion(67), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion,
				                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes) {
					// The shared calendar on frmPrincipal is disposed together with this form. The
					// changes are given up, so the closing that Dispose raises doesn't ask again.
					mbolCambios = false;
					frmPrincipal.gobjCalendarioLaboral.Dispose();
					this.Dispose();
					
				}
				
			} else {
				frmPrincipal.gobjCalendarioLaboral.Dispose();
				this.Dispose();
			}
			
		}
		
		/// <summary>
		/// Routes a close by the user (title bar button, Alt+F4) through the same confirmation as
		/// the exit button. Closes for other reasons, such as a system shutdown, skip the prompt
		/// and go ahead.
		/// </summary>
		private void frmJornadas_FormClosing(object sender, FormClosingEventArgs e)
		{
			
			if (e.CloseReason == CloseReason.UserClosing) {
				// The sender and event arguments are passed as null, which works because
				// cmdSalir_Click doesn't read them. Answered "No", the form stays open.
				cmdSalir_Click(null, null);
				// After cmdSalir_Click the form is disposed only if the user confirmed or there
				// were no changes; cancelling otherwise keeps it open.
				e.Cancel = !IsDisposed;
			}
			
		}
		
		/// <summary>
		/// Order matters here: the hours are loaded before the weekday flags because both steps can
		/// set mblnCalendarioCargado, and only when neither did are defaults written.
		/// </summary>
		private void frmJornadas_Load(System.Object eventSender, System.EventArgs eventArgs)
		{
		        	
			// se traducen los controles
			this.EjecutarTraduccion();
						
			
			//ahora en función de si existe calendario se cargarán los valores de la BD o 
			//cargaremos en por defecto. estos están puestos cuando se crea la BD :
			//lunes, martes, miercoles, jueves y viernes
			InicializarFechas();
			//incluimos las jornadas este caso.
			this.CargarTiposJornada();
			
			
			
			// Weekdays are numbered 1 for Monday through 7 for Sunday, the same numbering
			// MarcarDiasNoLaborables builds from DayOfWeek. Setting Checked raises the
			// CheckedChanged handlers, which set mbolCambios and enable cmdGrabar.
			this.chkLunes.Checked = clsFunciones.ObtenerDiaSemanaLaborable(1, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			this.chkMartes.Checked = clsFunciones.ObtenerDiaSemanaLaborable(2, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			this.chkMiercoles.Checked = clsFunciones.ObtenerDiaSemanaLaborable(3, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			this.chkJueves.Checked = clsFunciones.ObtenerDiaSemanaLaborable(4, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			this.chkViernes.Checked = clsFunciones.ObtenerDiaSemanaLaborable(5, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			this.chkSabado.Checked = clsFunciones.ObtenerDiaSemanaLaborable(6, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			this.chkDomingo.Checked = clsFunciones.ObtenerDiaSemanaLaborable(7, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			
			// One checked weekday is enough to count the stored calendar as existing.
			if (this.chkLunes.Checked || this.chkMartes.Checked || this.chkMiercoles.Checked || this.chkJueves.Checked || 
			    this.chkViernes.Checked || this.chkSabado.Checked || this.chkDomingo.Checked) {
				mblnCalendarioCargado = true;
			}
			
			// Reached only when all seven flags came back false and all four hours were "00:00",
			// for example for a user with nothing stored yet.
			if (!mblnCalendarioCargado) {
				//no existen, por tanto, se ponen los valores por defecto
				clsFunciones.ModificarDiaSemanaFestivo(1, true);
				clsFunciones.ModificarDiaSemanaFestivo(2, true);
				clsFunciones.ModificarDiaSemanaFestivo(3, true);
				clsFunciones.ModificarDiaSemanaFestivo(4, true);
				clsFunciones.ModificarDiaSemanaFestivo(5, true);
				
				this.chkLunes.Checked = true;
				this.chkMartes.Checked = true;
				this.chkMiercoles.Checked = true;
				this.chkJueves.Checked = true;
				this.chkViernes.Checked = true;
				
				
				
				// Only type 1 gets a default value; types 2 to 4 keep whatever CargarTiposJornada
				// loaded, which in this branch is "00:00".
				clsFunciones.ModificarTipoJornada(1, "08:00");
				
				this.txtJornada1.Text = "08:00";
			}
			
			// Cancels the change flag raised by the Checked assignments above, so just opening the
			// form never counts as an unsaved edit and the save button starts disabled.
			mbolCambios = false;
			this.cmdGrabar.Enabled = false;
			
		}
		
		/// <summary>
		/// Save handler for cmdGrabar. It writes the seven weekday flags, then the four hour texts,
		/// then every recorded date in mtypJornada, clears mbolCambios and shows a confirmation.
		/// The button stays disabled until the next edit enables it again.
		/// </summary>
		private void cmdGenerar_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			this.cmdGrabar.Enabled = false;
			
			// Cursor.Current shows the wait cursor only while this handler runs and blocks the
			// message loop; it is put back to Default before the message box.
			System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
			
			
			//grabamos temas generales
			clsFunciones.ModificarDiaSemanaFestivo(1, this.chkLunes.Checked);
			clsFunciones.ModificarDiaSemanaFestivo(2, this.chkMartes.Checked);
			clsFunciones.ModificarDiaSemanaFestivo(3, this.chkMiercoles.Checked);
			clsFunciones.ModificarDiaSemanaFestivo(4, this.chkJueves.Checked);
			clsFunciones.ModificarDiaSemanaFestivo(5, this.chkViernes.Checked);
			clsFunciones.ModificarDiaSemanaFestivo(6, this.chkSabado.Checked);
			clsFunciones.ModificarDiaSemanaFestivo(7, this.chkDomingo.Checked);
			
			//grabamos la información de tipos de jornada
			clsFunciones.ModificarTipoJornada(1, this.txtJornada1.Text);
			// Each text is stored as typed in the masked box, with no check here that it forms a
			// valid time.
			clsFunciones.ModificarTipoJornada(2, this.txtJornada2.Text);
			clsFunciones.ModificarTipoJornada(3, this.txtJornada3.Text);
			clsFunciones.ModificarTipoJornada(4, this.txtJornada4.Text);
			
			// GrabarItem fills slots from index 0 without gaps, so the first slot still holding
			// 01/01/0001 marks the end of the recorded dates; with three dates recorded, slots 0
			// to 2 are saved and the loop stops at slot 3.
			foreach (clsFunciones.typJornada typJornadaDia in mtypJornada) {
				if (typJornadaDia.datFecha == Convert.ToDateTime("01/01/0001"))
					break;
				clsFunciones.AltaModificacionJornada(typJornadaDia);
			}
			
			mbolCambios = false;
			System.Windows.Forms.Cursor.Current = Cursors.Default;
			
			MessageBox.Show(clsFunciones.ObtenerTraduccion(68), Application.ProductName + " " + clsFunciones.gtypDatosAplicacion.gstrVersion,
			                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1);
			
		}
		
		/// <summary>
		/// Each weekday checkbox handler only marks the form dirty and enables saving; the new
		/// value reaches storage only in cmdGenerar_Click.
		/// </summary>
		private void chkLunes_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			mbolCambios = true;
			this.cmdGrabar.Enabled = true;
			
		}
		
		private void chkMartes_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			mbolCambios = true;
			this.cmdGrabar.Enabled = true;
			
		}
		
		private void chkMiercoles_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			mbolCambios = true;
			this.cmdGrabar.Enabled = true;
			
		}
		
		private void chkJueves_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			mbolCambios = true;
			this.cmdGrabar.Enabled = true;
			
		}
		
		private void chkViernes_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			mbolCambios = true;
			this.cmdGrabar.Enabled = true;
			
		}
		
		private void chkSabado_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			mbolCambios = true;
			this.cmdGrabar.Enabled = true;
			
		}
		
		private void chkDomingo_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			mbolCambios = true;
			this.cmdGrabar.Enabled = true;
			
		}
		
		/// <summary>
		/// Moves each month calendar to the first day of its month in the current year.
		/// </summary>
		private void InicializarFechas()
		{
			
			string strAno = System.DateTime.Now.Year.ToString();
			string strfecha = "";
			
			
			// Convert.ToDateTime parses with the current culture, so this string is read as the
			// first of January only under a day-first date order; the same holds for every month
			// below, where "01/02/" means the first of February.
			strfecha = "01/01/" + strAno;
			this.calEnero.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/02/" + strAno;
			this.calFebrero.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/03/" + strAno;
			this.calMarzo.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/04/" + strAno;
			this.calAbril.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/05/" + strAno;
			this.calMayo.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/06/" + strAno;
			this.calJunio.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/07/" + strAno;
			this.calJulio.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/08/" + strAno;
			this.calAgosto.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/09/" + strAno;
			this.calSeptiembre.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/10/" + strAno;
			this.calOctubre.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/11/" + strAno;
			this.calNoviembre.SelectedDate = Convert.ToDateTime(strfecha);
			
			strfecha = "01/12/" + strAno;
			this.calDiciembre.SelectedDate = Convert.ToDateTime(strfecha);
			
		}
		
		/// <summary>
		/// Walks every day of the current year and adds to that month's calendar a white-text item
		/// coloured light green when its weekday is stored as a working day and indian red when it
		/// is not. In a leap year the loop runs 366 times, in other years 365.
		/// </summary>
		private void MarcarDiasNoLaborables()
		{
			
			//para indicar los dias con trabajo.....
			
			string ano = System.Convert.ToString(System.DateTime.Now.Year);
			// Both bounds come from day-first strings; "31/12/" only parses under a culture whose
			// date order puts the day first.
			DateTime fInicio = Convert.ToDateTime("01/01/" + ano);
			DateTime fFin = Convert.ToDateTime("31/12/" + ano);
			DateTime fRecorre;
			
			MonthCalendar.DateItem elemento = null;
			MonthCalendar.BackgroundStyle back = null;
			
			for (fRecorre = fInicio; fRecorre <= fFin; fRecorre = fRecorre.AddDays(1)) {
				
				elemento = new MonthCalendar.DateItem();
				elemento.Date = fRecorre;
				elemento.TextAlign = ContentAlignment.MiddleCenter;
				
				//comprobamos si el dia es no laborable en cuyo caso grancamos en rojo de lo contrario en verde :)
				
				int intDiaSemana = fRecorre.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)fRecorre.DayOfWeek;
				// Sunday is mapped to 7 because DayOfWeek numbers it 0; Monday to Saturday already
				// equal 1 to 6. For example a Sunday asks for day 7, the flag shown by chkDomingo.
				// The stored flag is read again for every date, so a full year makes 365 or 366
				// lookups.
				if (clsFunciones.ObtenerDiaSemanaLaborable(intDiaSemana, clsFunciones.gtypUsuarioActivo.gintIdUsuario)) {
					//marcamos en verde
					back = new MonthCalendar.BackgroundStyle(calEnero);
					
					// Each item gets its own BackgroundStyle object; all of them are created
					// against calEnero whichever month calendar receives the item.
					elemento.ForeColor = Color.White;
					back.StartColor = Color.LightGreen;
					elemento.Background = back;
					back.Style = EStyle.TopToBottom;
					
				} else {
					//marcamos en rojo
					back = new MonthCalendar.BackgroundStyle(calEnero);
					
					elemento.ForeColor = Color.White;
					back.StartColor = Color.IndianRed;
					elemento.Background = back;
					back.Style = EStyle.TopToBottom;
				}
				
				// Routes the item to the calendar of its month; DateTime.Month is always 1 to 12,
				// so every case is covered.
				switch (fRecorre.Month) {
					case 1:
						calEnero.Dates.Add(elemento);
						break;
					case 2:
						calFebrero.Dates.Add(elemento);
						break;
					case 3:
						calMarzo.Dates.Add(elemento);
						break;
					case 4:
						calAbril.Dates.Add(elemento);
						break;
					case 5:
						calMayo.Dates.Add(elemento);
						break;
					case 6:
						calJunio.Dates.Add(elemento);
						break;
					case 7:
						calJulio.Dates.Add(elemento);
						break;
					case 8:
						calAgosto.Dates.Add(elemento);
						break;
					case 9:
						calSeptiembre.Dates.Add(elemento);
						break;
					case 10:
						calOctubre.Dates.Add(elemento);
						break;
					case 11:
						calNoviembre.Dates.Add(elemento);
						break;
					case 12:
						calDiciembre.Dates.Add(elemento);
						break;
				}
			}
			
		}
		
		/// <summary>
		/// Fills the four hour boxes from storage for the active user and flags the calendar as
		/// loaded when any of them differs from "00:00".
		/// </summary>
		private void CargarTiposJornada()
		{
			
			this.txtJornada1.Text = clsFunciones.ObtenerHorasTipoJornada(1, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			this.txtJornada2.Text = clsFunciones.ObtenerHorasTipoJornada(2, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			this.txtJornada3.Text = clsFunciones.ObtenerHorasTipoJornada(3, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			this.txtJornada4.Text = clsFunciones.ObtenerHorasTipoJornada(4, clsFunciones.gtypUsuarioActivo.gintIdUsuario);
			
			// For example loaded hours "00:00", "07:30", "00:00", "00:00" set the flag because
			// type 2 is set; all four at "00:00" leave it as it was.
			if (this.txtJornada1.Text != "00:00" || this.txtJornada2.Text != "00:00" || this.txtJornada3.Text != "00:00" || this.txtJornada4.Text != "00:00") {
				mblnCalendarioCargado = true;
			}
			
		}
		
		/// <summary>
		/// For each of the twelve calendars in turn, records every selected date as type "L" with
		/// workday type 1, replaces its coloured item with a green one and then drops the handled
		/// dates from the selection. The same block is repeated per month with only the calendar
		/// changed.
		/// </summary>
		private void btnLaborable1_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			
			mbolCambios = true;
			this.cmdGrabar.Enabled = true;
			
			// Assigning the button itself makes the rest of the save and exit logic treat the form
			// as changed even when no calendar has a selection.
			MonthCalendar.SelectedItemsCollection cuadroSelected = calEnero.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					// A selection entry equal to 01/01/0001, the default DateTime, is skipped and
					// not counted.
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						// Recording happens before the repaint, so the date is in mtypJornada even
						// if building the item fails.
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calEnero);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calEnero.Dates) {
							// Only the first item for this date is removed; the break also ends
							// the enumeration right after Remove, so the foreach never continues
							// over a collection it just changed.
							if (cuadro.Date == calendarioDateTime) {
								calEnero.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calEnero.Dates.Add(elemento);
						
						// The number of dates handled decides how many selection entries are
						// removed afterwards.
						intValoresQuitados++;
					}
					
				}
				
				// Removal is deferred until the foreach over the selection has ended, because the
				// collection cannot change while it is being enumerated; each pass takes the
				// current first entry, so three handled dates remove three entries from the front.
				for (int a = 0; a < intValoresQuitados; a++) {
					calEnero.Selected.RemoveAt(0);
				}
				
			}
			
			// The same steps as for January, applied to February's calendar and items.
			cuadroSelected = calFebrero.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calFebrero);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calFebrero.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calFebrero.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calFebrero.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calFebrero.Selected.RemoveAt(0);
				}
				
			}
			
			cuadroSelected = calMarzo.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calMarzo);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calMarzo.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calMarzo.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calMarzo.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calMarzo.Selected.RemoveAt(0);
				}
				
			}
			
			cuadroSelected = calAbril.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calAbril);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calAbril.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calAbril.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calAbril.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calAbril.Selected.RemoveAt(0);
				}
				
			}
			
			cuadroSelected = calMayo.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calMayo);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calMayo.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calMayo.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calMayo.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calMayo.Selected.RemoveAt(0);
				}
				
			}
			
			cuadroSelected = calJunio.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calJunio);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calJunio.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calJunio.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calJunio.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calJunio.Selected.RemoveAt(0);
				}
				
			}
			
			cuadroSelected = calJulio.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calJulio);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calJulio.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calJulio.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calJulio.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calJulio.Selected.RemoveAt(0);
				}
				
			}
			
			cuadroSelected = calAgosto.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calAgosto);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calAgosto.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calAgosto.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calAgosto.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calAgosto.Selected.RemoveAt(0);
				}
				
			}
			
			cuadroSelected = calSeptiembre.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calSeptiembre);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calSeptiembre.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calSeptiembre.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calSeptiembre.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calSeptiembre.Selected.RemoveAt(0);
				}
				
			}
			
			cuadroSelected = calOctubre.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calOctubre);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calOctubre.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calOctubre.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calOctubre.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calOctubre.Selected.RemoveAt(0);
				}
				
			}
			
			cuadroSelected = calNoviembre.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calNoviembre);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calNoviembre.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calNoviembre.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calNoviembre.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calNoviembre.Selected.RemoveAt(0);
				}
				
			}
			
			// December is the last calendar handled; a date selected in several calendars is
			// recorded once, since GrabarItem overwrites by date.
			cuadroSelected = calDiciembre.Selected;
			
			if (cuadroSelected.Count > 0) {
				int intValoresQuitados = 0;
				
				foreach (DateTime calendarioDateTime in cuadroSelected) {
					if (calendarioDateTime != Convert.ToDateTime("01/01/0001")) {
						//primero grabamos la fecha.....
						GrabarItem(calendarioDateTime, "L", 1);
						
						MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
						elemento.Date = calendarioDateTime;
						elemento.TextAlign = ContentAlignment.MiddleCenter;
						//marcamos en verde
						MonthCalendar.BackgroundStyle back = new MonthCalendar.BackgroundStyle(calDiciembre);
						
						elemento.ForeColor = Color.White;
						back.StartColor = Color.LightGreen;
						elemento.Background = back;
						back.Style = EStyle.TopToBottom;
						
						//eliminamos el ultimo valor
						foreach (MonthCalendar.DateItem cuadro in calDiciembre.Dates) {
							if (cuadro.Date == calendarioDateTime) {
								calDiciembre.Dates.Remove(cuadro);
								break;
							}
						}
						//agregamos el que toca......
						calDiciembre.Dates.Add(elemento);
						
						intValoresQuitados++;
					}
					
				}
				
				for (int a = 0; a < intValoresQuitados; a++) {
					calDiciembre.Selected.RemoveAt(0);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Records or updates one date in mtypJornada. Slots are used from index 0 without gaps, so
		/// a date already present is always found before the first empty slot. For example with
		/// slots [3 Jan, 5 Jan, empty], recording 5 Jan overwrites slot 1 and recording 7 Jan fills
		/// slot 2. If all 366 slots hold other dates, the call stores nothing.
		/// </summary>
		private void GrabarItem(System.DateTime pdatFecha, string pstrTipoDia, short pintTipoJornada)
		{
			
			for (int a = 0; a < mtypJornada.Length; a++) {
				// A slot whose date still equals 01/01/0001 counts as empty; it is checked first
				// at each index, so the scan stops at the end of the packed dates.
				if (mtypJornada[a].datFecha == Convert.ToDateTime("01/01/0001")) {
					//insertamos el valor en la matriz
					mtypJornada[a].datFecha = pdatFecha;
					mtypJornada[a].strTipo = pstrTipoDia;
					mtypJornada[a].intTipoJornada = pintTipoJornada;
					break;
				} else {
					// A repeated date keeps its slot and takes the new type values, so a date is
					// never stored twice.
					if (mtypJornada[a].datFecha == pdatFecha) {
						//insertamos el valor en la matriz
						mtypJornada[a].datFecha = pdatFecha;
						mtypJornada[a].strTipo = pstrTipoDia;
						mtypJornada[a].intTipoJornada = pintTipoJornada;
						break;
					}
				}
			}
			
		}
		#endregion
		/// <summary>
		/// True when any workday hours or weekday flags were found in storage during load; when
		/// false, frmJornadas_Load writes the defaults.
		/// </summary>
		private bool mblnCalendarioCargado;
		/// <summary>
		/// In-memory list of dates recorded by the day-type buttons, waiting for cmdGenerar_Click
		/// to save them; 366 slots is one per day of a leap year, and a slot dated 01/01/0001 is
		/// unused.
		/// </summary>
		private clsFunciones.typJornada[] mtypJornada = new clsFunciones.typJornada[366];
	}
}
