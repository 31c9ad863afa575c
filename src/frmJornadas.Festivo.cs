/*
 * Marks the days selected in the twelve month calendars as holidays, and draws the user's stored
 * days onto those calendars. The click handler first flags unsaved changes. Then, month by month,
 * it passes each selected day to GrabarItem with "F" and 0, puts a white-on-red item in place of
 * any item already shown for that day, and clears the handled days from the selection.
 * CargarRestoDias reads the user's entries from clsFunciones.ObtenerJornadasUsuario, picks a
 * background colour from each entry's type code and number, and sends the item to the calendar for
 * its month. Both methods use the same remove-then-add step on a calendar's Dates collection, and
 * "F" with 0 is the pair CargarRestoDias draws in red.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MonthCalendar;

namespace Duty
{
	public partial class frmJornadas : System.Windows.Forms.Form
	{

		/// <summary>
		/// Walks the month calendars in a fixed order, January to December, with one identical
		/// block per month. A change to how holidays are saved or styled must be made in all twelve
		/// blocks and kept in line with the "F"/0 branch of CargarRestoDias. Nothing is returned;
		/// the effects are the GrabarItem calls, the changed Dates collections and the shortened
		/// selections.
		/// </summary>
		private void btnFestivo_Click(object sender, System.EventArgs e)
		{
            // The changes flag and the save button are set before any selection is checked, so a
            // click with nothing selected in any month still marks the form as changed and enables
            // saving.
            mbolCambios = true;
            // Activar boton Guardar datos
            this.cmdGrabar.Enabled = true;
            // colSelected points at each calendar's Selected collection in turn. nCount is reset
            // inside each month's block, so the trimming loop removes only the entries that
            // month's block handled.
            MonthCalendar.SelectedItemsCollection colSelected;
            int nCount;

            // January block, against calEnero; the eleven blocks that follow repeat these steps
            // against their own month calendar.
            colSelected = this.calEnero.Selected;

            // An empty selection skips the whole block, including the trimming loop, so a month
            // the user did not touch keeps its items and selection as they were.
            if (colSelected.Count > 0) {
                // Counts only the days that pass the check below, not every entry in the
                // selection.
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    // Convert.ToDateTime("01/01/0001") gives the first day of year 1, which is
                    // DateTime.MinValue; with both day and month written as 01, day-first and
                    // month-first cultures read it the same. An entry equal to it is skipped: it
                    // is not saved, not drawn and not counted.
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        // The day is passed to GrabarItem as type "F" with number 0 before the
                        // calendar is changed; when entries are loaded, CargarRestoDias draws this
                        // exact pair in red.
                        GrabarItem(Dato, "F", 0);

                        // The new item shows the day number centred in white text; only the
                        // background below marks it as a holiday.
                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        // The style is built against the same calendar that will show the item,
                        // here calEnero.
                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calEnero);

                        // White text on the solid red background set next; these two colours are
                        // what distinguish a holiday from other days.
                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        // Removes only the first item whose Date equals the selected day, then
                        // breaks at once so the foreach does not go on over a collection it has
                        // just changed. The == test compares the full DateTime, so an item whose
                        // date carries a time of day would not match a selection at midnight.
                        foreach (DateItem RemItem in this.calEnero.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calEnero.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        // The add comes after the removal, so the day ends up with the new red
                        // item in place of the old one, not beside it.
                        this.calEnero.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                // The selection is trimmed only after the foreach over it has finished, so the
                // collection does not change while it is being enumerated. RemoveAt(0) always
                // drops whatever entry is first at that moment; for three handled days, three
                // passes remove the first three entries.
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calEnero.Selected.RemoveAt(0);
                }
            }

            // February block, the same steps against calFebrero. The style constructor, the Dates
            // search, the add and the trimming must all name calFebrero, or items and removals
            // would land in another month.
            colSelected = this.calFebrero.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        // Same save call as January: every valid selected February day is stored
                        // as "F" with 0.
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calFebrero);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        foreach (DateItem RemItem in this.calFebrero.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calFebrero.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calFebrero.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                // nCount can be smaller than the selection's size when year-1 entries were
                // skipped; the loop still removes that many entries from the front.
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calFebrero.Selected.RemoveAt(0);
                }
            }

            // March block against calMarzo. If the same day appears twice in the selection,
            // GrabarItem runs twice, the second pass removes the item the first pass added, one
            // red item remains, and nCount counts both.
            colSelected = this.calMarzo.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calMarzo);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        // Because the search stops at the first match, two items that already
                        // share a date leave the second one in place next to the new red item.
                        foreach (DateItem RemItem in this.calMarzo.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calMarzo.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calMarzo.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calMarzo.Selected.RemoveAt(0);
                }
            }

            // April block against calAbril. Example: with 1 and 14 April selected, GrabarItem runs
            // twice, two red items replace whatever those days showed, nCount reaches 2, and two
            // RemoveAt(0) calls empty those entries from the selection.
            colSelected = this.calAbril.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calAbril);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        foreach (DateItem RemItem in this.calAbril.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calAbril.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calAbril.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calAbril.Selected.RemoveAt(0);
                }
            }

            // May block against calMayo. A day already shown in another colour, for example a
            // LightGreen item drawn by CargarRestoDias, is replaced here by the red holiday item
            // for the same date.
            colSelected = this.calMayo.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calMayo);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        foreach (DateItem RemItem in this.calMayo.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calMayo.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calMayo.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calMayo.Selected.RemoveAt(0);
                }
            }

            // June block against calJunio; each selected day is saved, redrawn in red and then
            // dropped from the selection, as in January.
            colSelected = this.calJunio.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calJunio);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        foreach (DateItem RemItem in this.calJunio.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calJunio.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calJunio.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calJunio.Selected.RemoveAt(0);
                }
            }

            // July block against calJulio; a July day's item goes only to this calendar, because
            // each block reads and writes a single month view.
            colSelected = this.calJulio.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calJulio);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        // Finds the July item to replace by exact date match; if no item exists
                        // for the day, nothing is removed and the add below simply adds one.
                        foreach (DateItem RemItem in this.calJulio.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calJulio.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calJulio.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calJulio.Selected.RemoveAt(0);
                }
            }

            // August block against calAgosto, same save, replace and trim sequence.
            colSelected = this.calAgosto.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calAgosto);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        foreach (DateItem RemItem in this.calAgosto.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calAgosto.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calAgosto.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calAgosto.Selected.RemoveAt(0);
                }
            }

            // September block against calSeptiembre; the year-1 check again keeps
            // DateTime.MinValue entries out of the save, the drawing and the count.
            colSelected = this.calSeptiembre.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calSeptiembre);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        foreach (DateItem RemItem in this.calSeptiembre.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calSeptiembre.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calSeptiembre.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calSeptiembre.Selected.RemoveAt(0);
                }
            }

            // October block against calOctubre.
            colSelected = this.calOctubre.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calOctubre);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        foreach (DateItem RemItem in this.calOctubre.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calOctubre.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calOctubre.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calOctubre.Selected.RemoveAt(0);
                }
            }

            // November block against calNoviembre.
            colSelected = this.calNoviembre.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calNoviembre);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        foreach (DateItem RemItem in this.calNoviembre.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calNoviembre.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calNoviembre.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calNoviembre.Selected.RemoveAt(0);
                }
            }
            // December block against calDiciembre, the last month handled; after it the handler
            // returns.
            colSelected = this.calDiciembre.Selected;

            if (colSelected.Count > 0) {
                nCount = 0;

                foreach (DateTime Dato in colSelected) {
                    if (Dato != Convert.ToDateTime("01/01/0001")) {
                        GrabarItem(Dato, "F", 0);

                        DateItem item = new MonthCalendar.DateItem();
                        item.Date = Dato;
                        item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle bckStyle =
                            new MonthCalendar.BackgroundStyle(this.calDiciembre);

                        item.ForeColor = System.Drawing.Color.White;
                        bckStyle.StartColor = System.Drawing.Color.Red;
                        item.Background = bckStyle;
                        bckStyle.Style = MonthCalendar.EStyle.Solid;

                        foreach (DateItem RemItem in this.calDiciembre.Dates) {
                            if (RemItem.Date == Dato) {
                                this.calDiciembre.Dates.Remove(RemItem);
                                break;
                            }
                        }
                        this.calDiciembre.Dates.Add(item);
                        nCount = nCount + 1;
                    }
                }
                // Trims December's handled days, so each month's selection is left without the
                // days just marked.
                for (int nIndex = 0; nIndex < nCount; nIndex++) {
                    this.calDiciembre.Selected.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Draws the user's stored entries onto the month calendars. The entries come from
        /// clsFunciones.ObtenerJornadasUsuario and are handled in array order. A later entry for
        /// the same date replaces the item drawn for an earlier one. A null array draws nothing.
        /// </summary>
        private void CargarRestoDias()
        {
            clsFunciones.typJornada[] arrJornadas = clsFunciones.ObtenerJornadasUsuario();

            // Only a non-null array is walked; with null the method ends without touching any
            // calendar.
            if ((arrJornadas != null))
            {
                foreach (clsFunciones.typJornada Jornada in arrJornadas)
                {
                    // An entry dated the first day of year 1 ends the whole method through return,
                    // not just this loop pass, so no entry after it in the array is drawn. The
                    // array is read as ending at that entry.
                    if (Jornada.datFecha == Convert.ToDateTime("01/01/0001")) {
                        return;
                    }

                    // Every loaded item shows the day centred in white text; only the background
                    // colour chosen below differs by entry.
                    DateItem item = new MonthCalendar.DateItem();
                    item.Date = Jornada.datFecha;
                    item.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                    item.ForeColor = System.Drawing.Color.White;

                    // The style is built with calEnero as its argument for every entry, whatever
                    // month the item is later added to.
                    MonthCalendar.BackgroundStyle bckStyle =
                        new MonthCalendar.BackgroundStyle(this.calEnero);

                    // The colour depends on the type code and the number together. For example,
                    // "L" with 3 gives LightBlue and "F" with 0 gives Red. A pair no branch
                    // covers, such as "L" with 0 or "V" with 1, leaves StartColor as the
                    // constructor set it, but the item is still made solid and drawn.
                    if (Jornada.strTipo == "L" && Jornada.intTipoJornada == 1) {
                        bckStyle.StartColor = System.Drawing.Color.LightGreen;
                    } else if (Jornada.strTipo == "L" && Jornada.intTipoJornada == 2) {
                        bckStyle.StartColor = System.Drawing.Color.Khaki;
                    } else if (Jornada.strTipo == "L" && Jornada.intTipoJornada == 3) {
                        bckStyle.StartColor = System.Drawing.Color.LightBlue;
                    } else if (Jornada.strTipo == "L" && Jornada.intTipoJornada == 4) {
                        bckStyle.StartColor = System.Drawing.Color.SandyBrown;
                    } else if (Jornada.strTipo == "V" && Jornada.intTipoJornada == 0) {
                        bckStyle.StartColor = System.Drawing.Color.SteelBlue;
                    } else if (Jornada.strTipo == "F" && Jornada.intTipoJornada == 0) {
                        // This is the pair the holiday button saves, so a day marked there comes
                        // back red here.
                        bckStyle.StartColor = System.Drawing.Color.Red;
                    } else if (Jornada.strTipo == "N" && Jornada.intTipoJornada == 0) {
                        bckStyle.StartColor = System.Drawing.Color.IndianRed;
                    }

                    // Style and background are set after the colour branch, so they apply to every
                    // entry whether or not a colour matched.
                    bckStyle.Style = MonthCalendar.EStyle.Solid;
                    item.Background = bckStyle;

                    // Only the month picks the target calendar, so each of the twelve views
                    // receives the days whose Month is 1 to 12. For example, a date of 15 March
                    // goes to calMarzo. The year plays no part in the choice.
                    // No default case exists; a valid DateTime always has a Month from 1 to 12, so
                    // every entry that reaches this point lands in one of the views.
                    switch (Jornada.datFecha.Month) {
                        // January entries: the first item on calEnero with the same date is
                        // removed before the new one is added, so reloading does not stack a
                        // second item on that day.
                        case 1:
                            foreach (DateItem RemItem in this.calEnero.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calEnero.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calEnero.Dates.Add(item);
                            break;
                        // February entries, replaced the same way on calFebrero.
                        case 2:
                            foreach (DateItem RemItem in this.calFebrero.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calFebrero.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calFebrero.Dates.Add(item);
                            break;
                        // March entries on calMarzo; the break inside the search stops enumeration
                        // right after the removal.
                        case 3:
                            foreach (DateItem RemItem in this.calMarzo.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calMarzo.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calMarzo.Dates.Add(item);
                            break;
                        // April entries on calAbril.
                        case 4:
                            foreach (DateItem RemItem in this.calAbril.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calAbril.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calAbril.Dates.Add(item);
                            break;
                        // May entries on calMayo.
                        case 5:
                            foreach (DateItem RemItem in this.calMayo.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calMayo.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calMayo.Dates.Add(item);
                            break;
                        // June entries on calJunio.
                        case 6:
                            foreach (DateItem RemItem in this.calJunio.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calJunio.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calJunio.Dates.Add(item);
                            break;
                        // July entries on calJulio.
                        case 7:
                            foreach (DateItem RemItem in this.calJulio.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calJulio.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calJulio.Dates.Add(item);
                            break;
                        // August entries on calAgosto.
                        case 8:
                            foreach (DateItem RemItem in this.calAgosto.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calAgosto.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calAgosto.Dates.Add(item);
                            break;
                        // September entries on calSeptiembre.
                        case 9:
                            foreach (DateItem RemItem in this.calSeptiembre.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calSeptiembre.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calSeptiembre.Dates.Add(item);
                            break;
                        // October entries on calOctubre.
                        case 10:
                            foreach (DateItem RemItem in this.calOctubre.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calOctubre.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calOctubre.Dates.Add(item);
                            break;
                        // November entries on calNoviembre.
                        case 11:
                            foreach (DateItem RemItem in this.calNoviembre.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calNoviembre.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calNoviembre.Dates.Add(item);
                            break;
                        // December entries on calDiciembre, the last case. For example, an "N"
                        // entry with 0 dated in December is drawn IndianRed on this calendar.
                        case 12:
                            foreach (DateItem RemItem in this.calDiciembre.Dates) {
                                if (RemItem.Date == Jornada.datFecha) {
                                    this.calDiciembre.Dates.Remove(RemItem);
                                    break;
                                }
                            }
                            this.calDiciembre.Dates.Add(item);
                            break;
                    }
                }
            }
        }
    }
}
