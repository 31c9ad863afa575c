/*
 * Marks every date selected on any of the twelve month calendars, January through December, in one
 * button press. Each calendar is handled in turn with the same steps. Each selected date is passed
 * to GrabarItem with "L" and 2. Any display item already shown for that date is replaced by a new
 * one drawn as white text on a solid khaki background. Once all of a calendar's dates are handled,
 * they are removed from its selection. The form-level flag mbolCambios and the cmdGrabar button
 * are set first, so the form counts as changed even when nothing is selected.
 */
namespace Duty
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using MonthCalendar;

	public partial class frmJornadas : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each month block is its own copy of the same steps against its own calendar control, so
		/// a change to how dates are marked has to be made in all twelve blocks to keep the months
		/// consistent.
		/// </summary>
		private void btnLaborable2_Click(object sender, System.EventArgs e)
		{
			// This runs before any selection is checked, so pressing the button with nothing
			// selected still flags unsaved changes and enables saving.
			mbolCambios = true;
			cmdGrabar.Enabled = true;
			
			// The January selection is walked by the foreach below and trimmed only after the
			// loop, because removing entries while the enumerator walks them would change the
			// collection under it.
			SelectedItemsCollection colSelected = calEnero.Selected;
			// An empty selection skips the whole block, including the trimming loop.
			if ((colSelected.Count > 0)){

				// Counts only dates that were actually marked; this count later decides how many
				// selection entries are removed.
				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					// The string parses to midnight on 1 January of year 1, the same value as
					// DateTime.MinValue and the default of an unset DateTime; such entries are
					// skipped and not counted.
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						// Called before the display is touched, so if it throws, this date and
						// every later month are left unmarked on screen.
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						// The style takes the January control in its constructor, so each month
						// builds its own style from its own calendar.
						BackgroundStyle bgSelected = new BackgroundStyle(calEnero);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							// Any item already shown for this date is taken out first, so the
							// calendar ends up holding only the new item for it.
							foreach (DateItem diL in calEnero.Dates)
							{
								if (diL.Date == dt)
								{
									calEnero.Dates.Remove(diL);
									// Leaving right after the removal keeps the enumeration from
									// moving on over the collection it has just changed; only the
									// first matching item is removed.
									break;
									}
							}
						}
						calEnero.Dates.Add(di);
						i++;
					}
				}
				// Removes i entries from the front of the selection; each call shifts the rest
				// down, which is why index 0 is used every time. Example: three selected dates,
				// none skipped, give i = 3 and three RemoveAt(0) calls, which empty the selection.
				for (int j=0; j < i; j++)
				{
					calEnero.Selected.RemoveAt(0);
				}
			}
			
			// The variable is reused for February; from here each month repeats the January steps
			// against its own calendar.
			colSelected = calFebrero.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calFebrero);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calFebrero.Dates)
							{
								if (diL.Date == dt)
								{
									calFebrero.Dates.Remove(diL);
									break;
									}
							}
						}
						calFebrero.Dates.Add(di);
						i++;
					}
				}
				for (int j=0; j < i; j++)
				{
					calFebrero.Selected.RemoveAt(0);
				}
			}
			
			// The selection is read fresh from calMarzo, so dates handled for earlier months play
			// no part here.
			colSelected = calMarzo.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calMarzo);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calMarzo.Dates)
							{
								if (diL.Date == dt)
								{
									calMarzo.Dates.Remove(diL);
									break;
									}
							}
						}
						calMarzo.Dates.Add(di);
						i++;
					}
				}
				for (int j=0; j < i; j++)
				{
					calMarzo.Selected.RemoveAt(0);
				}
			}
			
			colSelected = calAbril.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						// Every month passes the same "L" and 2 to GrabarItem, so the calls differ
						// only by date.
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calAbril);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calAbril.Dates)
							{
								if (diL.Date == dt)
								{
									calAbril.Dates.Remove(diL);
									break;
									}
							}
						}
						calAbril.Dates.Add(di);
						i++;
					}
				}
				for (int j=0; j < i; j++)
				{
					calAbril.Selected.RemoveAt(0);
				}
			}
			
			colSelected = calMayo.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calMayo);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calMayo.Dates)
							{
								if (diL.Date == dt)
								{
									calMayo.Dates.Remove(diL);
									break;
									}
							}
						}
						calMayo.Dates.Add(di);
						i++;
					}
				}
				for (int j=0; j < i; j++)
				{
					calMayo.Selected.RemoveAt(0);
				}
			}
			
			colSelected = calJunio.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						// Dates are handled in the order the selection gives them; if the same
						// date appears twice, the search below finds the item added on the first
						// pass and replaces it.
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calJunio);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calJunio.Dates)
							{
								if (diL.Date == dt)
								{
									calJunio.Dates.Remove(diL);
									break;
									}
							}
						}
						calJunio.Dates.Add(di);
						i++;
					}
				}
				for (int j=0; j < i; j++)
				{
					calJunio.Selected.RemoveAt(0);
				}
			}
			
			colSelected = calJulio.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calJulio);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calJulio.Dates)
							{
								if (diL.Date == dt)
								{
									calJulio.Dates.Remove(diL);
									break;
									}
							}
						}
						calJulio.Dates.Add(di);
						i++;
					}
				}
				for (int j=0; j < i; j++)
				{
					calJulio.Selected.RemoveAt(0);
				}
			}
			
			colSelected = calAgosto.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						// If GrabarItem throws here, the exception ends the handler before the
						// trimming loop, so August's selection keeps all its entries.
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calAgosto);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calAgosto.Dates)
							{
								if (diL.Date == dt)
								{
									calAgosto.Dates.Remove(diL);
									break;
									}
							}
						}
						calAgosto.Dates.Add(di);
						i++;
					}
				}
				for (int j=0; j < i; j++)
				{
					calAgosto.Selected.RemoveAt(0);
				}
			}
			
			colSelected = calSeptiembre.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calSeptiembre);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calSeptiembre.Dates)
							{
								if (diL.Date == dt)
								{
									calSeptiembre.Dates.Remove(diL);
									break;
									}
							}
						}
						calSeptiembre.Dates.Add(di);
						i++;
					}
				}
				// The count covers only dates marked in this block. Example: four selected
				// entries, one of them the year-1 value, give i = 3, and three entries are removed
				// from the front.
				for (int j=0; j < i; j++)
				{
					calSeptiembre.Selected.RemoveAt(0);
				}
			}
			
			colSelected = calOctubre.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calOctubre);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calOctubre.Dates)
							{
								if (diL.Date == dt)
								{
									calOctubre.Dates.Remove(diL);
									break;
									}
							}
						}
						calOctubre.Dates.Add(di);
						i++;
					}
				}
				for (int j=0; j < i; j++)
				{
					calOctubre.Selected.RemoveAt(0);
				}
			}
			
			colSelected = calNoviembre.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calNoviembre);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calNoviembre.Dates)
							{
								if (diL.Date == dt)
								{
									calNoviembre.Dates.Remove(diL);
									break;
									}
							}
						}
						calNoviembre.Dates.Add(di);
						i++;
					}
				}
				for (int j=0; j < i; j++)
				{
					calNoviembre.Selected.RemoveAt(0);
				}
			}
			
			// December is the last block; after it the handler ends with all twelve calendars
			// updated and their handled selections trimmed.
			colSelected = calDiciembre.Selected;
			if ((colSelected.Count > 0)){

				int i = 0;
				foreach (DateTime dt in colSelected)
				{
					if (dt != Convert.ToDateTime("01/01/0001"))
					{
						GrabarItem(dt, "L", 2);
						DateItem di = new DateItem();
						di.Date = dt;
						di.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle bgSelected = new BackgroundStyle(calDiciembre);
						di.ForeColor = Color.White;
						bgSelected.StartColor = Color.Khaki;
						di.Background = bgSelected;
						bgSelected.Style = EStyle.Solid;
						{
							foreach (DateItem diL in calDiciembre.Dates)
							{
								if (diL.Date == dt)
								{
									calDiciembre.Dates.Remove(diL);
									break;
									}
							}
						}
						calDiciembre.Dates.Add(di);
						i++;
					}
				}
				for (int j=0; j < i; j++)
				{
					calDiciembre.Selected.RemoveAt(0);
				}
			}
		}
	}
}
