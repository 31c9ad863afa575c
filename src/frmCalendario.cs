/*
 * A modal date picker that hands a date back to the form that opened it. On load it sets the
 * calendar's culture and first weekday from the active language. It then preselects the date held
 * by the caller that FormPadre names. A double-click writes the chosen date, as a string, into
 * that caller's Fecha and closes the dialog. Set FormPadre before calling LoadForm, because the
 * Load handler reads it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;

namespace Duty
{
    public class frmCalendario : Form
    {
        private System.ComponentModel.IContainer components;
        private MonthCalendar.Calendar calCalendario;
        /// <summary>
        /// Caller key, compared as an exact string in both the Load and DoubleClick handlers, so
        /// the two lists of keys must stay in step.
        /// </summary>
        private string _strFormPadre;
        /// <summary>
        /// Written only when FormPadre matches none of the known keys; that date then stays on this
        /// form, readable through Fecha.
        /// </summary>
        private string _strFecha;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Culture, FirstDayOfWeek and SelectedDate set here are defaults: the Load handler
        /// replaces the first two, and the date is kept only when the caller has no date.
        /// </summary>
        private void InitializeComponent()
        {
            calCalendario = new MonthCalendar.Calendar();
            SuspendLayout();
            // 
            // calCalendario
            // 
            calCalendario.Border.BorderColor = Color.Black;
            calCalendario.Border.Parent = calCalendario;
            calCalendario.Border.Transparency = 255;
            calCalendario.Border.Visible = false;
            calCalendario.CanSelectTrailingDates = true;
            calCalendario.Culture = new CultureInfo("es-ES");
            calCalendario.FirstDayOfWeek = Day.Default;
            calCalendario.Footer.Align = MonthCalendar.HeaderAlign.Left;
            calCalendario.Footer.Background.EndColor = Color.Black;
            calCalendario.Footer.Background.Gradient = MonthCalendar.GradientStyle.None;
            calCalendario.Footer.Background.Parent = calCalendario.Footer;
            calCalendario.Footer.Background.StartColor = Color.White;
            calCalendario.Footer.Background.Style = MonthCalendar.EStyle.Solid;
            calCalendario.Footer.Background.TransparencyEndColor = 255;
            calCalendario.Footer.Background.TransparencyStartColor = 255;
            calCalendario.Footer.Border.BorderColor = Color.White;
            calCalendario.Footer.Border.Parent = calCalendario.Footer;
            calCalendario.Footer.Border.Transparency = 255;
            calCalendario.Footer.Border.Visible = false;
            calCalendario.Footer.DateFormat = MonthCalendar.DateFormat.DayMonthYear;
            calCalendario.Footer.Font = new Font("Tahoma", 9F);
            calCalendario.Footer.ForeColor = Color.Blue;
            calCalendario.Footer.Padding = new Padding(20, 5, 20, 5);
            calCalendario.Footer.Text = "";
            calCalendario.Footer.TextTransparency = 255;
            calCalendario.Footer.Visible = true;
            calCalendario.Header.Align = MonthCalendar.HeaderAlign.Center;
            calCalendario.Header.Background.EndColor = Color.Black;
            calCalendario.Header.Background.Gradient = MonthCalendar.GradientStyle.None;
            calCalendario.Header.Background.Parent = calCalendario.Header;
            calCalendario.Header.Background.StartColor = Color.White;
            calCalendario.Header.Background.Style = MonthCalendar.EStyle.Solid;
            calCalendario.Header.Background.TransparencyEndColor = 255;
            calCalendario.Header.Background.TransparencyStartColor = 255;
            calCalendario.Header.Border.BorderColor = Color.Black;
            calCalendario.Header.Border.Parent = calCalendario.Header;
            calCalendario.Header.Border.Transparency = 255;
            calCalendario.Header.Border.Visible = false;
            calCalendario.Header.Font = new Font("Microsoft Sans Serif", 8.25F);
            calCalendario.Header.ForeColor = Color.FromArgb(155, 155, 155);
            calCalendario.Header.HoverColor = Color.DarkGray;
            calCalendario.Header.Padding.Horizontal = 10;
            calCalendario.Header.Padding.Vertical = 6;
            calCalendario.Header.ShowNav = true;
            calCalendario.Header.TextTransparency = 255;
            calCalendario.Header.Visible = true;
            calCalendario.ImageList = null;
            calCalendario.Keyboard.AllowKeyboardSteering = true;
            calCalendario.Keyboard.Down = Keys.Down;
            calCalendario.Keyboard.GoToday = Keys.F12;
            calCalendario.Keyboard.Left = Keys.Left;
            calCalendario.Keyboard.MultipleSelection = MonthCalendar.ExtendedSelection.Shift;
            calCalendario.Keyboard.NavNext = Keys.Insert;
            calCalendario.Keyboard.NavPrev = Keys.Delete;
            calCalendario.Keyboard.NextMonth = Keys.Home;
            calCalendario.Keyboard.NextYear = Keys.Prior;
            calCalendario.Keyboard.PrevMonth = Keys.End;
            calCalendario.Keyboard.PrevYear = Keys.Next;
            calCalendario.Keyboard.Right = Keys.Right;
            calCalendario.Keyboard.Select = Keys.Space;
            calCalendario.Keyboard.Up = Keys.Up;
            calCalendario.Keyboard.Zoomin = Keys.Subtract;
            calCalendario.Keyboard.ZoomOut = Keys.Add;
            calCalendario.Location = new Point(12, 13);
            calCalendario.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            calCalendario.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            calCalendario.MonthDays.Align = ContentAlignment.MiddleCenter;
            calCalendario.MonthDays.Background.EndColor = Color.Black;
            calCalendario.MonthDays.Background.Gradient = MonthCalendar.GradientStyle.None;
            calCalendario.MonthDays.Background.Parent = calCalendario.MonthDays;
            calCalendario.MonthDays.Background.StartColor = Color.White;
            calCalendario.MonthDays.Background.Style = MonthCalendar.EStyle.Solid;
            calCalendario.MonthDays.Background.TransparencyEndColor = 255;
            calCalendario.MonthDays.Background.TransparencyStartColor = 255;
            calCalendario.MonthDays.Border.BorderColor = Color.Black;
            calCalendario.MonthDays.Border.Parent = calCalendario.MonthDays;
            calCalendario.MonthDays.Border.Transparency = 255;
            calCalendario.MonthDays.Border.Visible = false;
            calCalendario.MonthDays.DaysPadding.Horizontal = 2;
            calCalendario.MonthDays.DaysPadding.Vertical = 2;
            calCalendario.MonthDays.Font = new Font("Microsoft Sans Serif", 8.25F);
            calCalendario.MonthDays.ForeColor = Color.Black;
            calCalendario.MonthDays.HoverStyle.Background.EndColor = Color.Black;
            calCalendario.MonthDays.HoverStyle.Background.Gradient = MonthCalendar.GradientStyle.None;
            calCalendario.MonthDays.HoverStyle.Background.Parent = calCalendario.MonthDays.HoverStyle;
            calCalendario.MonthDays.HoverStyle.Background.StartColor = Color.Blue;
            calCalendario.MonthDays.HoverStyle.Background.Style = MonthCalendar.EStyle.Top;
            calCalendario.MonthDays.HoverStyle.Background.TransparencyEndColor = 255;
            calCalendario.MonthDays.HoverStyle.Background.TransparencyStartColor = 128;
            calCalendario.MonthDays.HoverStyle.Border.BorderColor = Color.DarkBlue;
            calCalendario.MonthDays.HoverStyle.Border.Parent = calCalendario.MonthDays.HoverStyle;
            calCalendario.MonthDays.HoverStyle.Border.Transparency = 128;
            calCalendario.MonthDays.HoverStyle.Border.Visible = true;
            calCalendario.MonthDays.MarkHover = true;
            calCalendario.MonthDays.MarkSaturday = false;
            calCalendario.MonthDays.MarkSelectedDay = true;
            calCalendario.MonthDays.MarkSunday = true;
            calCalendario.MonthDays.MarkToday = true;
            calCalendario.MonthDays.Padding = new Padding(2);
            calCalendario.MonthDays.SaturdayColor = Color.DarkGoldenrod;
            calCalendario.MonthDays.SelectedDay.Background.EndColor = Color.Black;
            calCalendario.MonthDays.SelectedDay.Background.Gradient = MonthCalendar.GradientStyle.None;
            calCalendario.MonthDays.SelectedDay.Background.Parent = calCalendario.MonthDays.SelectedDay;
            calCalendario.MonthDays.SelectedDay.Background.StartColor = Color.FromArgb(230, 222, 185);
            calCalendario.MonthDays.SelectedDay.Background.Style = MonthCalendar.EStyle.Top;
            calCalendario.MonthDays.SelectedDay.Background.TransparencyEndColor = 255;
            calCalendario.MonthDays.SelectedDay.Background.TransparencyStartColor = 255;
            calCalendario.MonthDays.SelectedDay.Border.BorderColor = Color.White;
            calCalendario.MonthDays.SelectedDay.Border.Parent = calCalendario.MonthDays.SelectedDay;
            calCalendario.MonthDays.SelectedDay.Border.Transparency = 255;
            calCalendario.MonthDays.SelectedDay.Border.Visible = false;
            calCalendario.MonthDays.SelectedDay.Font = new Font("Tahoma", 9F);
            calCalendario.MonthDays.SelectedDay.ForeColor = Color.Black;
            calCalendario.MonthDays.ShowTrailingDays = true;
            calCalendario.MonthDays.SundayColor = Color.Red;
            calCalendario.MonthDays.TextTransparency = 255;
            calCalendario.MonthDays.TodayColor = Color.Blue;
            calCalendario.MonthDays.TrailingDays.Background.EndColor = Color.Black;
            calCalendario.MonthDays.TrailingDays.Background.Gradient = MonthCalendar.GradientStyle.None;
            calCalendario.MonthDays.TrailingDays.Background.Parent = calCalendario.MonthDays.TrailingDays;
            calCalendario.MonthDays.TrailingDays.Background.StartColor = Color.White;
            calCalendario.MonthDays.TrailingDays.Background.Style = MonthCalendar.EStyle.Solid;
            calCalendario.MonthDays.TrailingDays.Background.TransparencyEndColor = 255;
            calCalendario.MonthDays.TrailingDays.Background.TransparencyStartColor = 255;
            calCalendario.MonthDays.TrailingDays.Border.BorderColor = Color.White;
            calCalendario.MonthDays.TrailingDays.Border.Parent = calCalendario.MonthDays.TrailingDays;
            calCalendario.MonthDays.TrailingDays.Border.Transparency = 255;
            calCalendario.MonthDays.TrailingDays.Border.Visible = false;
            calCalendario.MonthDays.TrailingDays.Font = new Font("Tahoma", 9F);
            calCalendario.MonthDays.TrailingDays.ForeColor = Color.FromArgb(140, 140, 140);
            calCalendario.MonthImages.AprilImage = null;
            calCalendario.MonthImages.AugustImage = null;
            calCalendario.MonthImages.DecemberImage = null;
            calCalendario.MonthImages.FebruaryImage = null;
            calCalendario.MonthImages.ImagePosition = MonthCalendar.MonthImagePosition.Center;
            calCalendario.MonthImages.ImagesHeight = 68;
            calCalendario.MonthImages.JanuaryImage = null;
            calCalendario.MonthImages.JulyImage = null;
            calCalendario.MonthImages.JuneImage = null;
            calCalendario.MonthImages.MarchImage = null;
            calCalendario.MonthImages.MayImage = null;
            calCalendario.MonthImages.NovemberImage = null;
            calCalendario.MonthImages.OctoberImage = null;
            calCalendario.MonthImages.SeptemberImage = null;
            calCalendario.MonthImages.UseImages = false;
            calCalendario.Name = "calCalendario";
            calCalendario.OnlyMonthMode = false;
            calCalendario.SelectedDate = new DateTime(2016, 1, 18, 0, 0, 0, 0);
            calCalendario.SelectionMode = MonthCalendar.SelectionMode.Day;
            calCalendario.Size = new Size(263, 194);
            calCalendario.StartWithZoom = MonthCalendar.ViewMode.Month;
            calCalendario.TabIndex = 0;
            calCalendario.WeekDays.Align = MonthCalendar.HeaderAlign.Center;
            calCalendario.WeekDays.Background.EndColor = Color.Black;
            calCalendario.WeekDays.Background.Gradient = MonthCalendar.GradientStyle.None;
            calCalendario.WeekDays.Background.Parent = calCalendario.WeekDays;
            calCalendario.WeekDays.Background.StartColor = Color.White;
            calCalendario.WeekDays.Background.Style = MonthCalendar.EStyle.Solid;
            calCalendario.WeekDays.Background.TransparencyEndColor = 255;
            calCalendario.WeekDays.Background.TransparencyStartColor = 255;
            calCalendario.WeekDays.Border.BorderColor = Color.Black;
            calCalendario.WeekDays.Border.Parent = calCalendario.WeekDays;
            calCalendario.WeekDays.Border.Transparency = 255;
            calCalendario.WeekDays.Border.Visible = true;
            calCalendario.WeekDays.Font = new Font("Microsoft Sans Serif", 8.25F);
            calCalendario.WeekDays.ForeColor = Color.FromArgb(155, 155, 155);
            calCalendario.WeekDays.TextTransparency = 255;
            calCalendario.WeekDays.Visible = true;
            calCalendario.Weeknumbers.Align = MonthCalendar.WeekNumberAlign.Center;
            calCalendario.Weeknumbers.Background.EndColor = Color.Black;
            calCalendario.Weeknumbers.Background.Gradient = MonthCalendar.GradientStyle.None;
            calCalendario.Weeknumbers.Background.Parent = calCalendario.Weeknumbers;
            calCalendario.Weeknumbers.Background.StartColor = Color.White;
            calCalendario.Weeknumbers.Background.Style = MonthCalendar.EStyle.Solid;
            calCalendario.Weeknumbers.Background.TransparencyEndColor = 255;
            calCalendario.Weeknumbers.Background.TransparencyStartColor = 255;
            calCalendario.Weeknumbers.Border.BorderColor = Color.Black;
            calCalendario.Weeknumbers.Border.Parent = calCalendario.Weeknumbers;
            calCalendario.Weeknumbers.Border.Transparency = 255;
            calCalendario.Weeknumbers.Border.Visible = true;
            calCalendario.Weeknumbers.Font = new Font("Microsoft Sans Serif", 8.25F);
            calCalendario.Weeknumbers.ForeColor = Color.FromArgb(155, 155, 155);
            calCalendario.Weeknumbers.Padding = 5;
            calCalendario.Weeknumbers.TextTransparency = 255;
            calCalendario.Weeknumbers.Visible = false;
            calCalendario.DoubleClick += new EventHandler(calCalendario_DoubleClick);
            // 
            // frmCalendario
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(287, 219);
            ControlBox = false;
            Controls.Add(calCalendario);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "frmCalendario";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Calendario";
            Load += new EventHandler(frmCalendario_Load);
            ResumeLayout(false);
        }

        public frmCalendario()
        {
            InitializeComponent();
        }


        public string Fecha
        {
            get { return _strFecha; }
            set { _strFecha = value; }
        }


        public string FormPadre
        {
            get { return _strFormPadre; }
            set { _strFormPadre = value; }
        }

        private void frmCalendario_Load(object sender, EventArgs e)
        {
            Text = clsFunciones.ObtenerTraduccion(12);

            //Cargar el calendario en función del idioma (lunes/domingo)
            if (clsFunciones.gstrIdiomaActivo == "es")
            {
                calCalendario.FirstDayOfWeek = Day.Monday;
                calCalendario.Culture = CultureInfo.GetCultureInfo("es-ES");
            }
            else
            {
                // Any language other than "es" lands here, giving Sunday-first weeks with en-GB
                // culture.
                calCalendario.FirstDayOfWeek = Day.Sunday;
                calCalendario.Culture = CultureInfo.GetCultureInfo("en-GB"); //(en-US)EEUU-(en-GB)Inglaterra
            }

            // A Fecha starting with a space marks no date, so the designer default stays selected.
            // Otherwise Convert.ToDateTime parses with the current thread culture, and a string it
            // cannot parse throws. The return stops the checks once a key has matched.
            if (FormPadre == "IntroducirDatos")
            {
                if (!frmPrincipal.gobjIntroducirDatos.Fecha.StartsWith(" ")) calCalendario.SelectedDate = Convert.ToDateTime(frmPrincipal.gobjIntroducirDatos.Fecha);
                return;
            }

            if (FormPadre == "Fecha") 
            {
                if (!frmPrincipal.gobjFecha.Fecha.StartsWith(" ")) calCalendario.SelectedDate = Convert.ToDateTime(frmPrincipal.gobjFecha.Fecha);
                return;
            }

            if (FormPadre == "GestionTareas") 
            {
                if (!frmPrincipal.gobjGestionTareas.Fecha.StartsWith(" ")) calCalendario.SelectedDate = Convert.ToDateTime(frmPrincipal.gobjGestionTareas.Fecha);
                return;
            }

            if (FormPadre == "Recursos") 
            {
                if (!frmPrincipal.gobjRecursos.Fecha.StartsWith(" ")) calCalendario.SelectedDate = Convert.ToDateTime(frmPrincipal.gobjRecursos.Fecha);
                return;
            }

            if (FormPadre == "ConsultarDiario") 
            {
                if (!frmPrincipal.gobjConsultarDiario.Fecha.StartsWith(" ")) calCalendario.SelectedDate = Convert.ToDateTime(frmPrincipal.gobjConsultarDiario.Fecha);
                return;
            }

            if (FormPadre == "ConsultarRecursos") 
            {
                if (!frmPrincipal.gobjConsultarRecursos.Fecha.StartsWith(" ")) calCalendario.SelectedDate = Convert.ToDateTime(frmPrincipal.gobjConsultarRecursos.Fecha);
                return;
            }

            if (FormPadre == "Analisis") 
            {
                if (!frmPrincipal.gobjAnalisis.Fecha.StartsWith(" ")) calCalendario.SelectedDate = Convert.ToDateTime(frmPrincipal.gobjAnalisis.Fecha);
                return;
            }

            if (FormPadre == "GestionAvisos") 
            {
                if (!frmPrincipal.gobjAvisos.Fecha.StartsWith(" ")) calCalendario.SelectedDate = Convert.ToDateTime(frmPrincipal.gobjAvisos.Fecha);
                return;
            }
        }

        /// <summary>
        /// Blocks until the form closes. Close on a modal form yields DialogResult.Cancel, so the
        /// result does not show whether a date was picked.
        /// </summary>
        public DialogResult LoadForm()
        {
            return ShowDialog();
        }


        /// <summary>
        /// Convert.ToString formats the DateTime, time included, with the current culture. The Load
        /// handler's Convert.ToDateTime reads it back correctly only while that culture is
        /// unchanged.
        /// </summary>
        private void calCalendario_DoubleClick(object sender, EventArgs e)
        {
            if (FormPadre == "IntroducirDatos") frmPrincipal.gobjIntroducirDatos.Fecha = Convert.ToString(calCalendario.SelectedDate);
            else if (FormPadre == "Fecha") frmPrincipal.gobjFecha.Fecha = Convert.ToString(calCalendario.SelectedDate);
            else if (FormPadre == "GestionTareas") frmPrincipal.gobjGestionTareas.Fecha = Convert.ToString(calCalendario.SelectedDate);
            else if (FormPadre == "Recursos") frmPrincipal.gobjRecursos.Fecha = Convert.ToString(calCalendario.SelectedDate);
            else if (FormPadre == "ConsultarDiario") frmPrincipal.gobjConsultarDiario.Fecha = Convert.ToString(calCalendario.SelectedDate);
            else if (FormPadre == "ConsultarRecursos") frmPrincipal.gobjConsultarRecursos.Fecha = Convert.ToString(calCalendario.SelectedDate);
            else if (FormPadre == "Analisis") frmPrincipal.gobjAnalisis.Fecha = Convert.ToString(calCalendario.SelectedDate);
            else if (FormPadre == "GestionAvisos") frmPrincipal.gobjAvisos.Fecha = Convert.ToString(calCalendario.SelectedDate);
            else _strFecha = Convert.ToString(calCalendario.SelectedDate);
            // Ends ShowDialog, which returns control to the code that called LoadForm.
            Close();
        }
    }
}
