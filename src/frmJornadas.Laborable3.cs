/*
 * Marks the days selected in twelve month calendars with the "L" code and value 3. The click
 * handler runs the same block once per calendar, from January to December. Each block reads that
 * calendar's Selected collection and passes each real date to GrabarItem. It then replaces any
 * DateItem already held for that date in the calendar's Dates with a newly styled one, and drops
 * the handled days from the selection. The form members mbolCambios and cmdGrabar are set once at
 * the start, and each calendar is handled on its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MonthCalendar;
using System.Collections.Generic;

namespace Duty
{
    public partial class frmJornadas : Form
    {
		/// <summary>
		/// Uses neither sender nor e and returns nothing; its effects appear only through
		/// GrabarItem, the calendars' Dates and Selected collections, and the two form members set
		/// first.
		/// </summary>
		private void btnLaborable3_Click(System.Object sender, System.EventArgs e)
		{
			// Set before any calendar is examined, so the flag and the enabled cmdGrabar stay set
			// even when no calendar has a selected day.
			mbolCambios = true;
			cmdGrabar.Enabled = true;
			
			MonthCalendar.SelectedItemsCollection colSelDias = calEnero.Selected;
			// An empty January selection skips this whole block, so nothing is recorded or redrawn
			// for that month.
			if (colSelDias.Count > 0)
			{
				// iSel counts only the dates actually recorded and redrawn, and later sets how
				// many selection entries are removed.
				int iSel = 0;
				foreach (DateTime Dia in colSelDias)
				{
					// Convert.ToDateTime of "01/01/0001" gives 1 January of year 1 in either
					// day-month order; selection entries holding that value are passed over,
					// neither recorded nor counted.
					if (Dia != System.Convert.ToDateTime("01/01/0001"))
					{
						// The day is stored through GrabarItem first; the steps after it only
						// change how the day is drawn in calEnero.
						this.GrabarItem(Dia, "L", 3);
						// A new DateItem is built for every day rather than editing an existing
						// one: centred text, white foreground and a solid light blue background
						// tied to calEnero.
						DateItem DiaAux = new DateItem();
						DiaAux.Date = Dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calEnero);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						// Removes an earlier DateItem for this date so the new one takes its
						// place; the scan breaks right after the removal, so it does not continue
						// over the collection it just changed, and at most one earlier item goes
						// per day.
						foreach (DateItem Dia1 in calEnero.Dates)
						{
							if (Dia1.Date == Dia)
							{
								calEnero.Dates.Remove(Dia1);
								break;
							}

						}
						// Added after the removal, so a day that was already marked ends up with
						// the new white-on-light-blue item in place of its first matching one.
						calEnero.Dates.Add(DiaAux);
						iSel++;
					}

				}
				// Removes iSel entries from the front of calEnero.Selected. For example, 3 entries
				// of which one holds the year-1 value give iSel = 2, two RemoveAt(0) calls and one
				// entry left.
				for (int i = 0; i < iSel; i++)
				{
					calEnero.Selected.RemoveAt(0);
				}
			}
			// February repeats the January steps against calFebrero; colSelDias is pointed at the
			// next selection and a fresh iSel starts at zero.
			colSelDias = calFebrero.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calFebrero);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calFebrero.Dates)
						{
							if (Dia1.Date == dia)
							{
								calFebrero.Dates.Remove(Dia1);
								break;
							}

						}
						calFebrero.Dates.Add(DiaAux);
						iSel++;
					}

				}
				for (int i = 0; i < iSel; i++)
				{
					calFebrero.Selected.RemoveAt(0);
				}
			}
			// calMarzo gets its own pass; an empty selection in an earlier month does not stop the
			// later months from being processed.
			colSelDias = calMarzo.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calMarzo);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calMarzo.Dates)
						{
							if (Dia1.Date == dia)
							{
								calMarzo.Dates.Remove(Dia1);
								break;
							}

						}
						calMarzo.Dates.Add(DiaAux);
						iSel++;
					}

				}
				for (int i = 0; i < iSel; i++)
				{
					calMarzo.Selected.RemoveAt(0);
				}
			}
			colSelDias = calAbril.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calAbril);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calAbril.Dates)
						{
							// Dates are matched by exact DateTime equality, so only an item
							// holding the same date and time value is replaced.
							if (Dia1.Date == dia)
							{
								calAbril.Dates.Remove(Dia1);
								break;
							}

						}
						calAbril.Dates.Add(DiaAux);
						iSel++;
					}

				}
				for (int i = 0; i < iSel; i++)
				{
					calAbril.Selected.RemoveAt(0);
				}
			}
			// GrabarItem is called once per real selected day, so n such days in calMayo mean n
			// calls with "L" and 3.
			colSelDias = calMayo.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calMayo);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calMayo.Dates)
						{
							if (Dia1.Date == dia)
							{
								calMayo.Dates.Remove(Dia1);
								break;
							}

						}
						calMayo.Dates.Add(DiaAux);
						iSel++;
					}

				}
				for (int i = 0; i < iSel; i++)
				{
					calMayo.Selected.RemoveAt(0);
				}
			}
			// As in every block, the new BackgroundStyle is built with the calendar the item is
			// added to, here calJunio.
			colSelDias = calJunio.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calJunio);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calJunio.Dates)
						{
							if (Dia1.Date == dia)
							{
								calJunio.Dates.Remove(Dia1);
								break;
							}

						}
						calJunio.Dates.Add(DiaAux);
						iSel++;
					}

				}
				for (int i = 0; i < iSel; i++)
				{
					calJunio.Selected.RemoveAt(0);
				}
			}
			colSelDias = calJulio.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calJulio);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calJulio.Dates)
						{
							if (Dia1.Date == dia)
							{
								calJulio.Dates.Remove(Dia1);
								break;
							}

						}
						calJulio.Dates.Add(DiaAux);
						iSel++;
					}

				}
				// The selection is trimmed only after the foreach over colSelDias has finished, so
				// the collection being enumerated is not changed while it is read.
				for (int i = 0; i < iSel; i++)
				{
					calJulio.Selected.RemoveAt(0);
				}
			}
			// Pressing the button again on an August day already marked calls GrabarItem again and
			// swaps in another identical item.
			colSelDias = calAgosto.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calAgosto);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calAgosto.Dates)
						{
							if (Dia1.Date == dia)
							{
								calAgosto.Dates.Remove(Dia1);
								break;
							}

						}
						calAgosto.Dates.Add(DiaAux);
						iSel++;
					}

				}
				for (int i = 0; i < iSel; i++)
				{
					calAgosto.Selected.RemoveAt(0);
				}
			}
			colSelDias = calSeptiembre.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calSeptiembre);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calSeptiembre.Dates)
						{
							if (Dia1.Date == dia)
							{
								calSeptiembre.Dates.Remove(Dia1);
								break;
							}

						}
						calSeptiembre.Dates.Add(DiaAux);
						iSel++;
					}

				}
				for (int i = 0; i < iSel; i++)
				{
					calSeptiembre.Selected.RemoveAt(0);
				}
			}
			colSelDias = calOctubre.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calOctubre);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calOctubre.Dates)
						{
							if (Dia1.Date == dia)
							{
								calOctubre.Dates.Remove(Dia1);
								break;
							}

						}
						calOctubre.Dates.Add(DiaAux);
						iSel++;
					}

				}
				for (int i = 0; i < iSel; i++)
				{
					calOctubre.Selected.RemoveAt(0);
				}
			}
			colSelDias = calNoviembre.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calNoviembre);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calNoviembre.Dates)
						{
							if (Dia1.Date == dia)
							{
								calNoviembre.Dates.Remove(Dia1);
								break;
							}

						}
						calNoviembre.Dates.Add(DiaAux);
						iSel++;
					}

				}
				for (int i = 0; i < iSel; i++)
				{
					calNoviembre.Selected.RemoveAt(0);
				}
			}
			// December is the last block; once it ends the handler returns, with no further action
			// beyond the GrabarItem calls already made.
			colSelDias = calDiciembre.Selected;
			if (colSelDias.Count > 0)
			{
				int iSel = 0;
				foreach (DateTime dia in colSelDias)
				{
					if (dia != System.Convert.ToDateTime("01/01/0001"))
					{
						this.GrabarItem(dia, "L", 3);
						DateItem DiaAux = new DateItem();
						DiaAux.Date = dia;
						DiaAux.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
						BackgroundStyle Fondo = new BackgroundStyle(calDiciembre);
						DiaAux.ForeColor = System.Drawing.Color.White;
						Fondo.StartColor = System.Drawing.Color.LightBlue;
						DiaAux.Background = Fondo;
						Fondo.Style = MonthCalendar.EStyle.FillSolid;
						foreach (DateItem Dia1 in calDiciembre.Dates)
						{
							if (Dia1.Date == dia)
							{
								calDiciembre.Dates.Remove(Dia1);
								break;
							}

						}
						calDiciembre.Dates.Add(DiaAux);
						iSel++;
					}
				}
				for (int i = 0; i < iSel; i++)
				{
					// calDiciembre's selection loses as many entries as days were recorded for
					// December.
					calDiciembre.Selected.RemoveAt(0);
				}
			}
		}
    }
}
