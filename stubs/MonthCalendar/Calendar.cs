// Stand-in for the month calendar control library used by frmCalendario and frmJornadas,
// written from its callers: only the types and members they use.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace MonthCalendar
{
    /// <summary>
    /// Month calendar control. It draws the month of SelectedDate: a header with the month name
    /// and year in Culture (with previous/next arrows when Header.ShowNav and not OnlyMonthMode),
    /// the week-day names from FirstDayOfWeek, six weeks of days and a footer. Each DateItem in
    /// Dates colours its day. A left click on a day makes it the SelectedDate and selects it into
    /// Selected (see SelectionMode); a double click on a day raises DoubleClick.
    /// </summary>
    public class Calendar : Control
    {
        private DateTime _selectedDate = DateTime.Today;
        private CultureInfo _culture = CultureInfo.CurrentCulture;
        private Day _firstDayOfWeek = Day.Default;
        private DateTime? _hover;
        private DateTime? _anchor;
        private bool _downOnDay;

        public Calendar()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint
                     | ControlStyles.ResizeRedraw | ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, true);
            Border = new CalendarBorder(this);
            Dates = new DateItemCollection(this);
            Selected = new SelectedItemsCollection(this);
            Size = new Size(200, 160);
        }

        public CalendarBorder Border { get; }
        public HeaderPart Header { get; } = new HeaderPart();
        public FooterPart Footer { get; } = new FooterPart();
        public WeekDaysPart WeekDays { get; } = new WeekDaysPart();
        /// <summary>
        /// Week numbers are never drawn in this stub, whatever Visible holds; the library draws
        /// them in a column beside the days.
        /// </summary>
        public WeeknumbersPart Weeknumbers { get; } = new WeeknumbersPart { Visible = false };
        public MonthDaysPart MonthDays { get; } = new MonthDaysPart();
        /// <summary>
        /// Keyboard, MonthImages, ImageList and StartWithZoom are kept but never read here, so they
        /// have no effect; in the library they drive keyboard navigation, month images and the
        /// starting view.
        /// </summary>
        public KeyboardSettings Keyboard { get; } = new KeyboardSettings();
        public MonthImageSettings MonthImages { get; } = new MonthImageSettings();
        public ImageList ImageList { get; set; }
        public bool CanSelectTrailingDates { get; set; } = true;
        public bool OnlyMonthMode { get; set; }
        public SelectionMode SelectionMode { get; set; } = SelectionMode.Day;
        public ViewMode StartWithZoom { get; set; } = ViewMode.Month;
        public DateTime MinDate { get; set; } = new DateTime(1753, 1, 1);
        public DateTime MaxDate { get; set; } = new DateTime(9998, 12, 31);

        /// <summary>Marked days, painted with their own colours.</summary>
        public DateItemCollection Dates { get; }

        /// <summary>Days picked by the user. Setting SelectedDate does not change it.</summary>
        public SelectedItemsCollection Selected { get; }

        /// <summary>The day shown as current; its month is the month drawn. In SelectionMode.Day
        /// it is the day painted as selected.</summary>
        public DateTime SelectedDate
        {
            get { return _selectedDate; }
            set { _selectedDate = value; Invalidate(); }
        }

        /// <summary>Month and week-day names. Null means the current culture.</summary>
        public CultureInfo Culture
        {
            get { return _culture; }
            set { _culture = value ?? CultureInfo.CurrentCulture; Invalidate(); }
        }

        /// <summary>First column of the grid; Day.Default takes it from Culture.</summary>
        public Day FirstDayOfWeek
        {
            get { return _firstDayOfWeek; }
            set { _firstDayOfWeek = value; Invalidate(); }
        }

        // ---- layout ----

        private DateTime ShownMonth
        {
            get
            {
                DateTime d = _selectedDate < MinDate ? MinDate : _selectedDate > MaxDate ? MaxDate : _selectedDate;
                return new DateTime(d.Year, d.Month, 1);
            }
        }

        private DayOfWeek WeekStart
        {
            get
            {
                // System.Windows.Forms.Day counts from Monday = 0 to Sunday = 6.
                return _firstDayOfWeek == Day.Default ? _culture.DateTimeFormat.FirstDayOfWeek
                                                      : (DayOfWeek)(((int)_firstDayOfWeek + 1) % 7);
            }
        }

        private DateTime GridStart
        {
            get
            {
                DateTime first = ShownMonth;
                return first.AddDays(-(((int)first.DayOfWeek - (int)WeekStart + 7) % 7));
            }
        }

        private Rectangle HeaderRect
        {
            get { return new Rectangle(0, 0, ClientSize.Width, Header.Visible ? Header.Font.Height + 2 * Header.Padding.Vertical : 0); }
        }

        private Rectangle WeekDaysRect
        {
            get { return new Rectangle(0, HeaderRect.Bottom, ClientSize.Width, WeekDays.Visible ? WeekDays.Font.Height + 4 : 0); }
        }

        private Rectangle FooterRect
        {
            get
            {
                int h = Footer.Visible ? Footer.Font.Height + Footer.Padding.Vertical : 0;
                return new Rectangle(0, ClientSize.Height - h, ClientSize.Width, h);
            }
        }

        private Rectangle GridRect
        {
            get
            {
                int top = WeekDaysRect.Bottom;
                return new Rectangle(0, top, ClientSize.Width, Math.Max(0, FooterRect.Top - top));
            }
        }

        private RectangleF CellRect(int index)
        {
            Rectangle g = GridRect;
            float w = g.Width / 7f, h = g.Height / 6f;
            return new RectangleF(g.Left + (index % 7) * w, g.Top + (index / 7) * h, w, h);
        }

        private DateTime? DayAt(Point p)
        {
            Rectangle g = GridRect;
            if (!g.Contains(p) || g.Width == 0 || g.Height == 0) return null;
            int col = Math.Min(6, (p.X - g.Left) * 7 / g.Width);
            int row = Math.Min(5, (p.Y - g.Top) * 6 / g.Height);
            return GridStart.AddDays(row * 7 + col);
        }

        private bool NavShown { get { return Header.Visible && Header.ShowNav && !OnlyMonthMode; } }

        // ---- painting ----

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DateTime month = ShownMonth;
            Fill(g, ClientRectangle, MonthDays.Background);

            if (Header.Visible)
            {
                Rectangle r = HeaderRect;
                Fill(g, r, Header.Background);
                string name = _culture.DateTimeFormat.GetMonthName(month.Month);
                if (name.Length > 0) name = char.ToUpper(name[0], _culture) + name.Substring(1);
                Rectangle text = Rectangle.Inflate(r, -Header.Padding.Horizontal, 0);
                DrawText(g, name + " " + month.Year, Header.Font, Header.ForeColor, Header.TextTransparency, text,
                         Header.Align == HeaderAlign.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter);
                if (NavShown)
                {
                    int cy = r.Top + r.Height / 2, s = Math.Max(3, r.Height / 4), x1 = r.Left + 6, x2 = r.Right - 6;
                    using (var b = new SolidBrush(Header.ForeColor))
                    {
                        g.FillPolygon(b, new[] { new Point(x1, cy), new Point(x1 + s, cy - s), new Point(x1 + s, cy + s) });
                        g.FillPolygon(b, new[] { new Point(x2, cy), new Point(x2 - s, cy - s), new Point(x2 - s, cy + s) });
                    }
                }
                DrawBorder(g, r, Header.Border);
            }

            if (WeekDays.Visible)
            {
                Rectangle r = WeekDaysRect;
                Fill(g, r, WeekDays.Background);
                string[] names = _culture.DateTimeFormat.ShortestDayNames;
                for (int i = 0; i < 7; i++)
                {
                    RectangleF c = CellRect(i);
                    var cell = new RectangleF(c.Left, r.Top, c.Width, r.Height);
                    DrawText(g, names[((int)WeekStart + i) % 7], WeekDays.Font, WeekDays.ForeColor, WeekDays.TextTransparency, cell,
                             WeekDays.Align == HeaderAlign.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter);
                }
                if (WeekDays.Border.Visible)
                    using (var p = new Pen(Alpha(WeekDays.Border.Transparency, WeekDays.Border.BorderColor)))
                        g.DrawLine(p, r.Left + 2, r.Bottom - 1, r.Right - 3, r.Bottom - 1);
            }

            DateTime start = GridStart;
            for (int i = 0; i < 42; i++)
            {
                DateTime day = start.AddDays(i);
                bool inMonth = day.Month == month.Month;
                if (!inMonth && !MonthDays.ShowTrailingDays) continue;
                RectangleF cell = CellRect(i);
                cell.Inflate(-MonthDays.DaysPadding.Horizontal / 2f, -MonthDays.DaysPadding.Vertical / 2f);
                Font font = MonthDays.Font;
                Color fore = MonthDays.ForeColor;
                ContentAlignment align = MonthDays.Align;
                if (!inMonth)
                {
                    Fill(g, cell, MonthDays.TrailingDays.Background);
                    font = MonthDays.TrailingDays.Font;
                    fore = MonthDays.TrailingDays.ForeColor;
                }
                else if (MonthDays.MarkSunday && day.DayOfWeek == DayOfWeek.Sunday) fore = MonthDays.SundayColor;
                else if (MonthDays.MarkSaturday && day.DayOfWeek == DayOfWeek.Saturday) fore = MonthDays.SaturdayColor;

                DateItem item = FindItem(day);
                if (item != null)
                {
                    if (item.Background != null) Fill(g, cell, item.Background);
                    if (!item.ForeColor.IsEmpty) fore = item.ForeColor;
                    align = item.TextAlign;
                }
                if (MonthDays.MarkSelectedDay && IsSelected(day))
                {
                    Fill(g, cell, MonthDays.SelectedDay.Background);
                    DrawBorder(g, cell, MonthDays.SelectedDay.Border);
                    font = MonthDays.SelectedDay.Font;
                    fore = MonthDays.SelectedDay.ForeColor;
                }
                if (MonthDays.MarkToday && day == DateTime.Today)
                {
                    using (var p = new Pen(MonthDays.TodayColor)) g.DrawRectangle(p, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                    if (item == null && !IsSelected(day)) fore = MonthDays.TodayColor;
                }
                if (MonthDays.MarkHover && Enabled && _hover == day && (inMonth || CanSelectTrailingDates))
                {
                    Fill(g, cell, MonthDays.HoverStyle.Background);
                    DrawBorder(g, cell, MonthDays.HoverStyle.Border);
                }
                DrawText(g, day.Day.ToString(_culture), font, Enabled ? fore : SystemColors.GrayText, MonthDays.TextTransparency, cell, align);
            }
            DrawBorder(g, GridRect, MonthDays.Border);

            if (Footer.Visible)
            {
                Rectangle r = FooterRect;
                Fill(g, r, Footer.Background);
                string text = !string.IsNullOrEmpty(Footer.Text) ? Footer.Text
                    : DateTime.Today.ToString(Footer.DateFormat == DateFormat.Long ? "D" : "dd/MM/yyyy", _culture);
                var inner = new Rectangle(r.Left + Footer.Padding.Left, r.Top, Math.Max(0, r.Width - Footer.Padding.Horizontal), r.Height);
                DrawText(g, text, Footer.Font, Footer.ForeColor, Footer.TextTransparency, inner,
                         Footer.Align == HeaderAlign.Left ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter);
                DrawBorder(g, r, Footer.Border);
            }
            DrawBorder(g, ClientRectangle, Border);
        }

        private bool IsSelected(DateTime day)
        {
            return SelectionMode == SelectionMode.Day ? day == _selectedDate.Date : Selected.Contains(day);
        }

        private DateItem FindItem(DateTime day)
        {
            for (int i = Dates.Count - 1; i >= 0; i--)
                if (Dates[i] != null && Dates[i].Date.Date == day) return Dates[i];
            return null;
        }

        private static Color Alpha(int alpha, Color c)
        {
            return Color.FromArgb(Math.Max(0, Math.Min(255, alpha)), c);
        }

        private static void Fill(Graphics g, RectangleF r, BackgroundStyle style)
        {
            using (var b = new SolidBrush(Alpha(style.TransparencyStartColor, style.StartColor))) g.FillRectangle(b, r);
        }

        private static void DrawBorder(Graphics g, RectangleF r, CalendarBorder border)
        {
            if (!border.Visible) return;
            using (var p = new Pen(Alpha(border.Transparency, border.BorderColor))) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, int alpha, RectangleF r, ContentAlignment align)
        {
            int a = (int)align;
            using (var b = new SolidBrush(Alpha(alpha, color)))
            using (var f = new StringFormat(StringFormatFlags.NoWrap))
            {
                // ContentAlignment: 0x007 top row, 0x070 middle row, 0x700 bottom row; 0x111 left, 0x222 centre, 0x444 right.
                f.Alignment = (a & 0x111) != 0 ? StringAlignment.Near : (a & 0x444) != 0 ? StringAlignment.Far : StringAlignment.Center;
                f.LineAlignment = (a & 0x007) != 0 ? StringAlignment.Near : (a & 0x700) != 0 ? StringAlignment.Far : StringAlignment.Center;
                f.Trimming = StringTrimming.None;
                g.DrawString(text, font, b, r, f);
            }
        }

        // ---- mouse ----

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _downOnDay = false;
            if (e.Button != MouseButtons.Left) return;
            if (CanFocus) Focus();
            Rectangle header = HeaderRect;
            if (header.Contains(e.Location))
            {
                if (NavShown && e.X < header.Left + header.Height) Navigate(-1);
                else if (NavShown && e.X > header.Right - header.Height) Navigate(1);
                return;
            }
            DateTime? day = DayAt(e.Location);
            if (day == null || day < MinDate.Date || day > MaxDate.Date) return;
            if (day.Value.Month != ShownMonth.Month && (!CanSelectTrailingDates || !MonthDays.ShowTrailingDays)) return;
            _downOnDay = true;
            SelectDay(day.Value, ModifierKeys);
        }

        /// <summary>A plain click selects only that day. In MultiSelect, Ctrl+click adds or
        /// removes the day and Shift+click adds every day from the last clicked one.</summary>
        private void SelectDay(DateTime day, Keys modifiers)
        {
            bool multi = SelectionMode == SelectionMode.MultiSelect;
            if (multi && (modifiers & Keys.Control) != 0)
            {
                if (Selected.Contains(day)) Selected.Remove(day); else Selected.Add(day);
                _anchor = day;
            }
            else if (multi && (modifiers & Keys.Shift) != 0 && _anchor != null)
            {
                DateTime from = _anchor.Value < day ? _anchor.Value : day, to = _anchor.Value < day ? day : _anchor.Value;
                for (DateTime d = from; d <= to; d = d.AddDays(1))
                    if (!Selected.Contains(d)) Selected.Add(d);
            }
            else
            {
                Selected.Clear();
                Selected.Add(day);
                _anchor = day;
            }
            SelectedDate = day;
        }

        private void Navigate(int months)
        {
            DateTime d = (_selectedDate < MinDate ? MinDate : _selectedDate > MaxDate ? MaxDate : _selectedDate).AddMonths(months);
            if (d < MinDate) d = MinDate;
            if (d > MaxDate) d = MaxDate;
            SelectedDate = d;
        }

        /// <summary>Raised only for a double click on a selectable day.</summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            if (_downOnDay) base.OnDoubleClick(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DateTime? day = DayAt(e.Location);
            if (day != _hover) { _hover = day; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hover != null) { _hover = null; Invalidate(); }
        }
    }
}
