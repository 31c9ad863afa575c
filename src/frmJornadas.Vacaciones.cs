/*
 * Marks every date currently selected in the twelve month calendars as a vacation day. The click
 * handler first sets mbolCambios and enables cmdGrabar. It then visits calEnero through
 * calDiciembre in calendar order, running one identical block per month. For each selected date,
 * the block calls GrabarItem with "V" and 0, replaces any display entry the calendar already holds
 * for that date with a white-on-steel-blue one, and counts the date. Once a month's selection has
 * been walked, that many entries are removed from the front of its selection, so any change to
 * these steps has to be copied into all twelve blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JRO;

namespace Duty
{
    public partial class frmJornadas : Form
    {
		/// <summary>
		/// Handles the vacation button. The twelve month blocks share only the local Fechas, so
		/// each month is processed on its own. If GrabarItem throws partway through, every earlier
		/// month is already recorded, painted and cleared, and the later months are not touched.
		/// </summary>
		private void btnVacaciones_Click(Object sender, EventArgs e)
		{
			// Set before any selection is examined, so a click with no dates selected in any month
			// still sets mbolCambios and enables cmdGrabar.
			mbolCambios = true;
            this.cmdGrabar.Enabled = true;

            // The selection is walked by the foreach below and trimmed only in the later for loop,
            // so nothing is removed from Selected while it is being enumerated.
            MonthCalendar.SelectedItemsCollection Fechas = calEnero.Selected;

            // A count of zero skips the whole month: GrabarItem is not called, the display is
            // unchanged and the selection is left as it is.
            if (Fechas.Count > 0) {
                // iSel counts only dates that pass the check below, and it alone decides how many
                // selection entries are removed at the end of the block.
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    // Convert.ToDateTime("01/01/0001") yields midnight on 1 January of year 1, the
                    // same value as DateTime.MinValue, and the string reads the same whether the
                    // culture puts the day or the month first. A selected value equal to it is
                    // skipped entirely: it is not recorded, not painted and not counted in iSel.
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        // The date is recorded before the display is touched. If GrabarItem
                        // throws, this date stays unpainted, and the removal loop below never runs
                        // for this month, so the month's whole selection remains.
                        GrabarItem(Fecha, "V", 0);
                        // A new DateItem is built for every date rather than editing an existing
                        // one. It takes the place of whatever entry the calendar already had for
                        // that day.
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        // The style is created for calEnero, the same calendar whose Dates list
                        // receives the item; each later block passes its own month calendar here.
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calEnero);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        // The Custom style with a SteelBlue StartColor, together with the white
                        // ForeColor set above, gives the day its vacation look. Every month uses
                        // exactly these values, so changing the colours means editing all twelve
                        // blocks.
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        // Searches for an existing entry with the same Date so that a day marked
                        // twice keeps a single entry instead of collecting duplicates. The
                        // comparison is exact, time of day included.
                        foreach (MonthCalendar.DateItem oFin in calEnero.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calEnero.Dates.Remove(oFin);
                                // Leaving the loop immediately after Remove stops the foreach from
                                // carrying on over the Dates collection it has just changed. Only
                                // the first matching entry is removed.
                                break;
                            }
                        }
                        // Added only after any old entry is gone, so Dates ends with exactly one
                        // entry for this date, shown in the vacation colours.
                        calEnero.Dates.Add(oAuxiliar);
                        // Incremented only after both GrabarItem and the display update have
                        // completed for this date.
                        iSel++;
                    }
                }

                // Removes exactly iSel entries, one for each recorded date, which is not
                // necessarily Selected.Count.
                for (int i = 0; i < iSel; i++)
                {
                    // Always index 0, because each RemoveAt shifts the remaining entries down by
                    // one position.
                    calEnero.Selected.RemoveAt(0);
                }
            }

            // February repeats the January steps against calFebrero. Fechas is reused, and iSel is
            // declared again inside the block, so each month starts counting from zero.
            Fechas = calFebrero.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        // Each selected February date produces one GrabarItem call, in the order
                        // in which calFebrero.Selected enumerates the dates.
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calFebrero);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        foreach (MonthCalendar.DateItem oFin in calFebrero.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                // Only one earlier entry is dropped per date, matching the January
                                // block.
                                calFebrero.Dates.Remove(oFin);
                                break;
                            }
                        }
                        calFebrero.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                // Trims calFebrero.Selected only after the enumeration above has finished.
                for (int i = 0; i < iSel; i++)
                {
                    calFebrero.Selected.RemoveAt(0);
                }
            }

            // March, for calMarzo. Example: selecting 10, 11 and 12 March gives three GrabarItem
            // calls with "V" and 0, three new entries in calMarzo.Dates replacing any earlier ones
            // for those days, iSel = 3, and three RemoveAt(0) calls that leave the selection
            // empty.
            Fechas = calMarzo.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calMarzo);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        // If calMarzo.Dates already has an entry for the date, it is removed here
                        // before the vacation entry is added.
                        foreach (MonthCalendar.DateItem oFin in calMarzo.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calMarzo.Dates.Remove(oFin);
                                break;
                            }
                        }
                        calMarzo.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                for (int i = 0; i < iSel; i++)
                {
                    calMarzo.Selected.RemoveAt(0);
                }
            }

            // April, for calAbril. Like every block, it reads and writes only its own calendar and
            // leaves the other months' selections alone.
            Fechas = calAbril.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calAbril);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        foreach (MonthCalendar.DateItem oFin in calAbril.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calAbril.Dates.Remove(oFin);
                                break;
                            }
                        }
                        calAbril.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                // The number of entries removed from calAbril.Selected equals iSel, not the Count
                // checked at the top of this block.
                for (int i = 0; i < iSel; i++)
                {
                    calAbril.Selected.RemoveAt(0);
                }
            }

            // May, for calMayo; identical to the other blocks apart from the control it reads and
            // writes.
            Fechas = calMayo.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        // GrabarItem receives the same "V" and 0 in every month; only the date
                        // differs.
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calMayo);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        foreach (MonthCalendar.DateItem oFin in calMayo.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calMayo.Dates.Remove(oFin);
                                break;
                            }
                        }
                        calMayo.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                for (int i = 0; i < iSel; i++)
                {
                    calMayo.Selected.RemoveAt(0);
                }
            }

            // June, for calJunio.
            Fechas = calJunio.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calJunio);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        // Each date scans calJunio.Dates from the start, so the work grows with
                        // the number of selected dates times the number of entries already in that
                        // month.
                        foreach (MonthCalendar.DateItem oFin in calJunio.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calJunio.Dates.Remove(oFin);
                                break;
                            }
                        }
                        calJunio.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                for (int i = 0; i < iSel; i++)
                {
                    calJunio.Selected.RemoveAt(0);
                }
            }

            // July, for calJulio.
            Fechas = calJulio.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    // The same MinValue test as in January. Because the comparison is exact, only
                    // a value at midnight on 1 January of year 1 is skipped.
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calJulio);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        foreach (MonthCalendar.DateItem oFin in calJulio.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calJulio.Dates.Remove(oFin);
                                break;
                            }
                        }
                        calJulio.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                for (int i = 0; i < iSel; i++)
                {
                    calJulio.Selected.RemoveAt(0);
                }
            }

            // August, for calAgosto.
            Fechas = calAgosto.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calAgosto);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        foreach (MonthCalendar.DateItem oFin in calAgosto.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calAgosto.Dates.Remove(oFin);
                                break;
                            }
                        }
                        calAgosto.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                // Runs after the foreach above and never inside it, so calAgosto.Selected is not
                // changed while it is being walked.
                for (int i = 0; i < iSel; i++)
                {
                    calAgosto.Selected.RemoveAt(0);
                }
            }

            // September, for calSeptiembre.
            Fechas = calSeptiembre.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calSeptiembre);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        foreach (MonthCalendar.DateItem oFin in calSeptiembre.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calSeptiembre.Dates.Remove(oFin);
                                break;
                            }
                        }
                        // calSeptiembre.Dates ends with one white-on-steel-blue entry for each
                        // marked day.
                        calSeptiembre.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                for (int i = 0; i < iSel; i++)
                {
                    calSeptiembre.Selected.RemoveAt(0);
                }
            }

            // October, for calOctubre.
            Fechas = calOctubre.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        // As in the other months, the record is written before the display entry
                        // is created.
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calOctubre);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        foreach (MonthCalendar.DateItem oFin in calOctubre.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calOctubre.Dates.Remove(oFin);
                                break;
                            }
                        }
                        calOctubre.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                for (int i = 0; i < iSel; i++)
                {
                    calOctubre.Selected.RemoveAt(0);
                }
            }

            // November, for calNoviembre.
            Fechas = calNoviembre.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calNoviembre);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        foreach (MonthCalendar.DateItem oFin in calNoviembre.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calNoviembre.Dates.Remove(oFin);
                                break;
                            }
                        }
                        // The new entry goes in after any earlier entry for the same date has been
                        // removed, so there is still only one entry per day.
                        calNoviembre.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                for (int i = 0; i < iSel; i++)
                {
                    calNoviembre.Selected.RemoveAt(0);
                }
            }

            // December, the last block; once it finishes the handler returns.
            Fechas = calDiciembre.Selected;

            if (Fechas.Count > 0)
            {
                int iSel = 0;
                foreach (DateTime Fecha in Fechas)
                {
                    // Skips the DateTime.MinValue value exactly as the other eleven blocks do.
                    if (Fecha != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(Fecha, "V", 0);
                        MonthCalendar.DateItem oAuxiliar = new MonthCalendar.DateItem();
                        oAuxiliar.Date = Fecha;
                        oAuxiliar.TextAlign = ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle oEstilo = new MonthCalendar.BackgroundStyle(calDiciembre);
                        oAuxiliar.ForeColor = System.Drawing.Color.White;
                        oEstilo.StartColor = System.Drawing.Color.SteelBlue;
                        oAuxiliar.Background = oEstilo;
                        oEstilo.Style = MonthCalendar.EStyle.Custom;
                        foreach (MonthCalendar.DateItem oFin in calDiciembre.Dates)
                        {
                            if (oFin.Date == Fecha)
                            {
                                calDiciembre.Dates.Remove(oFin);
                                break;
                            }
                        }
                        // Adds the December entry in the same colours and style as every other
                        // month.
                        calDiciembre.Dates.Add(oAuxiliar);
                        iSel++;
                    }
                }

                // Clears the December selection the same way, removing one entry per recorded
                // date.
                for (int i = 0; i < iSel; i++)
                {
                    calDiciembre.Selected.RemoveAt(0);
                }
            }
		}
    }
}
