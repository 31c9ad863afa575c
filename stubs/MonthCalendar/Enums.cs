// Stand-in for the month calendar control library used by frmCalendario and frmJornadas,
// written from its callers: only the types and members they use.
namespace MonthCalendar
{
    /// <summary>Fill style of a BackgroundStyle. The stand-in fills every style with StartColor.</summary>
    public enum EStyle { Solid, Top, Outlook, Office2007, FillSolid, Custom, TopToBottom }

    public enum GradientStyle { None, Horizontal }

    public enum HeaderAlign { Left, Center }

    /// <summary>How the footer shows today's date.</summary>
    public enum DateFormat { DayMonthYear, Long }

    public enum ExtendedSelection { Shift }

    public enum MonthImagePosition { Left, Center }

    /// <summary>Day: one day, the SelectedDate. MultiSelect: Ctrl+click adds or removes a day,
    /// Shift+click adds a range, into Selected.</summary>
    public enum SelectionMode { Day, MultiSelect }

    public enum ViewMode { Month, MonthSelect }

    public enum WeekNumberAlign { Center }
}
