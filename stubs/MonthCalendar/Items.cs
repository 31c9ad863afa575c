// Stand-in for the month calendar control library used by frmCalendario and frmJornadas,
// written from its callers: only the types and members they use.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace MonthCalendar
{
    /// <summary>A marked day: its cell is filled with Background and its number drawn in
    /// ForeColor (when not Empty) with TextAlign. When several items share a date, the last
    /// one added is painted.</summary>
    public class DateItem
    {
        public DateTime Date { get; set; }
        public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
        public Color ForeColor { get; set; } = Color.Empty;
        public BackgroundStyle Background { get; set; }
    }

    /// <summary>Calendar.Dates. Any change repaints the calendar.</summary>
    public class DateItemCollection : Collection<DateItem>
    {
        private readonly Calendar _owner;
        public DateItemCollection(Calendar owner) { _owner = owner; }
        protected override void InsertItem(int index, DateItem item) { base.InsertItem(index, item); _owner.Invalidate(); }
        protected override void SetItem(int index, DateItem item) { base.SetItem(index, item); _owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); _owner.Invalidate(); }
    }

    /// <summary>Calendar.Selected: the days the user picked, in the order picked. Any change
    /// repaints the calendar.</summary>
    public class SelectedItemsCollection : Collection<DateTime>
    {
        private readonly Calendar _owner;
        public SelectedItemsCollection(Calendar owner) { _owner = owner; }
        protected override void InsertItem(int index, DateTime item) { base.InsertItem(index, item); _owner.Invalidate(); }
        protected override void SetItem(int index, DateTime item) { base.SetItem(index, item); _owner.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _owner.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); _owner.Invalidate(); }
    }
}
