// Stand-in for the month calendar control library used by frmCalendario and frmJornadas,
// written from its callers: only the types and members they use.
using System.Drawing;
using System.Windows.Forms;

namespace MonthCalendar
{
    /// <summary>Colours of an area or of a DateItem. Painted as a solid StartColor with
    /// TransparencyStartColor as alpha, whatever the Style and Gradient.</summary>
    public class BackgroundStyle
    {
        public BackgroundStyle(object parent) { Parent = parent; }
        public object Parent { get; set; }
        public Color StartColor { get; set; } = Color.White;
        public Color EndColor { get; set; } = Color.White;
        public GradientStyle Gradient { get; set; } = GradientStyle.None;
        public EStyle Style { get; set; } = EStyle.Solid;
        public int TransparencyStartColor { get; set; } = 255;
        public int TransparencyEndColor { get; set; } = 255;
    }

    /// <summary>Outline of an area, drawn when Visible.</summary>
    public class CalendarBorder
    {
        public CalendarBorder(object parent) { Parent = parent; }
        public object Parent { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public int Transparency { get; set; } = 255;
        public bool Visible { get; set; }
    }

    /// <summary>Spacing in pixels: Header.Padding and MonthDays.DaysPadding.</summary>
    public class ItemPadding
    {
        public int Horizontal { get; set; } = 2;
        public int Vertical { get; set; } = 2;
    }

    /// <summary>Look of a kind of day: MonthDays.HoverStyle, SelectedDay and TrailingDays.</summary>
    public class DayStyle
    {
        public DayStyle()
        {
            Background = new BackgroundStyle(this);
            Border = new CalendarBorder(this);
        }
        public BackgroundStyle Background { get; }
        public CalendarBorder Border { get; }
        public Font Font { get; set; } = Control.DefaultFont;
        public Color ForeColor { get; set; } = Color.Black;
    }

    /// <summary>An area of the control with text: header, footer, week days, week numbers, days.</summary>
    public class CalendarPart : DayStyle
    {
        public int TextTransparency { get; set; } = 255;
        public bool Visible { get; set; } = true;
    }

    public class HeaderPart : CalendarPart
    {
        public HeaderAlign Align { get; set; } = HeaderAlign.Center;
        public Color HoverColor { get; set; } = Color.DarkGray;
        public ItemPadding Padding { get; } = new ItemPadding { Horizontal = 10, Vertical = 6 };
        /// <summary>Shows the previous/next month arrows (not in OnlyMonthMode).</summary>
        public bool ShowNav { get; set; } = true;
    }

    public class FooterPart : CalendarPart
    {
        public HeaderAlign Align { get; set; } = HeaderAlign.Left;
        public DateFormat DateFormat { get; set; } = DateFormat.DayMonthYear;
        public Padding Padding { get; set; } = new Padding(20, 5, 20, 5);
        /// <summary>Footer text; when empty the footer shows today's date in DateFormat.</summary>
        public string Text { get; set; } = "";
    }

    public class WeekDaysPart : CalendarPart
    {
        public HeaderAlign Align { get; set; } = HeaderAlign.Center;
    }

    /// <summary>Week numbers: plain settings, not drawn (both callers hide them).</summary>
    public class WeeknumbersPart : CalendarPart
    {
        public WeekNumberAlign Align { get; set; } = WeekNumberAlign.Center;
        public int Padding { get; set; } = 5;
    }

    public class MonthDaysPart : CalendarPart
    {
        public ContentAlignment Align { get; set; } = ContentAlignment.MiddleCenter;
        public ItemPadding DaysPadding { get; } = new ItemPadding();
        public DayStyle HoverStyle { get; } = new DayStyle();
        public DayStyle SelectedDay { get; } = new DayStyle();
        public DayStyle TrailingDays { get; } = new DayStyle { ForeColor = Color.Gray };
        public bool MarkHover { get; set; } = true;
        public bool MarkSaturday { get; set; }
        public bool MarkSelectedDay { get; set; } = true;
        public bool MarkSunday { get; set; }
        public bool MarkToday { get; set; }
        public Padding Padding { get; set; } = new Padding(2);
        public Color SaturdayColor { get; set; } = Color.DarkGoldenrod;
        public Color SundayColor { get; set; } = Color.Red;
        public Color TodayColor { get; set; } = Color.Blue;
        public bool ShowTrailingDays { get; set; } = true;
    }

    /// <summary>Key bindings: plain settings, the stand-in has no keyboard steering.</summary>
    public class KeyboardSettings
    {
        public bool AllowKeyboardSteering { get; set; } = true;
        public ExtendedSelection MultipleSelection { get; set; } = ExtendedSelection.Shift;
        public Keys Up { get; set; } = Keys.Up;
        public Keys Down { get; set; } = Keys.Down;
        public Keys Left { get; set; } = Keys.Left;
        public Keys Right { get; set; } = Keys.Right;
        public Keys Select { get; set; } = Keys.Space;
        public Keys GoToday { get; set; } = Keys.F12;
        public Keys NavNext { get; set; } = Keys.Insert;
        public Keys NavPrev { get; set; } = Keys.Delete;
        public Keys NextMonth { get; set; } = Keys.Home;
        public Keys PrevMonth { get; set; } = Keys.End;
        public Keys NextYear { get; set; } = Keys.Prior;
        public Keys PrevYear { get; set; } = Keys.Next;
        public Keys Zoomin { get; set; } = Keys.Subtract;
        public Keys ZoomOut { get; set; } = Keys.Add;
    }

    /// <summary>Month pictures: plain settings, not drawn (both callers set UseImages false).</summary>
    public class MonthImageSettings
    {
        public bool UseImages { get; set; }
        public MonthImagePosition ImagePosition { get; set; } = MonthImagePosition.Left;
        public int ImagesHeight { get; set; } = 68;
        public Image JanuaryImage { get; set; }
        public Image FebruaryImage { get; set; }
        public Image MarchImage { get; set; }
        public Image AprilImage { get; set; }
        public Image MayImage { get; set; }
        public Image JuneImage { get; set; }
        public Image JulyImage { get; set; }
        public Image AugustImage { get; set; }
        public Image SeptemberImage { get; set; }
        public Image OctoberImage { get; set; }
        public Image NovemberImage { get; set; }
        public Image DecemberImage { get; set; }
    }
}
