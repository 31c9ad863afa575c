/*
 * Marks chosen days as non-working on the form's twelve month calendars, loads a year's data into
 * the form, applies the active interface language and tracks unsaved changes. Pressing the
 * non-working button walks each calendar's selection. It passes every real date to GrabarItem with
 * "N" and 0, repaints that day as white on a solid IndianRed box and then drops it from the
 * selection. Loading calls MarcarDiasNoLaborables and then CargarRestoDias, resets mtypJornada and
 * enables the editing controls. mbolCambios is shared state: the mark button and the four
 * TextChanged handlers set it and enable cmdGrabar, while a finished load clears it and disables
 * cmdGrabar.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
//Necesario para importar la libreria de la B.D. jet
using JRO;
namespace Duty
{
    public partial class frmJornadas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles the non-working button. For each month calendar, every selected date is saved
        /// through GrabarItem and given a red date item, then the selection is trimmed. The twelve
        /// blocks below differ only in the calendar they use. An empty selection in one month just
        /// skips that block, so the button works with any mix of months selected.
        /// </summary>
        private void btnNoLaboral_Click(object sender, System.EventArgs e)
        {
            // The form is flagged as changed and Save is enabled before any selection is looked
            // at, so pressing the button with nothing selected still marks the form as modified.
            mbolCambios = true;
            cmdGrabar.Enabled = true;

            MonthCalendar.SelectedItemsCollection colSeleccion = null;

            //ENERO
            colSeleccion = calEnero.Selected;

            // A calendar with no selection is skipped entirely, so its date items and selection
            // stay as they were.
            if (colSeleccion.Count > 0)
            {
                // i counts only the dates that were actually marked. It later decides how many
                // entries are removed from the front of the selection.
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    // Entries equal to 1 January of year 1 are skipped and not counted. The text
                    // "01/01/0001" reads the same whether the current culture puts the day or the
                    // month first, so the comparison value does not depend on the culture.
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        // The date is handed to GrabarItem with "N" and 0 before its calendar item
                        // is rebuilt, so each marked date is recorded and repainted in the same
                        // pass.
                        GrabarItem(dat, "N", 0);
                        // A fresh DateItem is built for the date rather than an existing one being
                        // edited. Any earlier item for the same day is removed below before this
                        // one is added.
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        // The background style is created for calEnero, the same calendar the item
                        // is added to. Each month block passes its own calendar here.
                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calEnero);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;
                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        // Removes the first existing item with the same date, so the new item
                        // replaces the one already shown for that day. The break leaves the loop
                        // right after Remove, so enumeration does not continue over the Dates
                        // collection it has just changed.
                        foreach (MonthCalendar.DateItem di in calEnero.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calEnero.Dates.Remove(di);
                                break;
                            }
                        }
                        // Added only after the old item is gone. For example, a day already
                        // showing another colour ends up with just this white-on-IndianRed item.
                        calEnero.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                // The selection is trimmed only after the foreach over it has finished, so the
                // collection is not changed while it is being enumerated. Example: three real
                // dates selected gives i = 3, and three RemoveAt(0) calls take the first three
                // entries off.
                for (int j = 0; j < i; j++)
                {
                    calEnero.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //FEBRERO
            colSeleccion = calFebrero.Selected;

            // Same steps as January against calFebrero. Each block refers to its calendar six
            // times (Selected twice, the style constructor, the Dates lookup, Remove and Add), and
            // all six must name the same month when a block is edited.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calFebrero);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;
                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        foreach (MonthCalendar.DateItem di in calFebrero.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calFebrero.Dates.Remove(di);
                                break;
                            }
                        }
                        calFebrero.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calFebrero.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //MARZO
            colSeleccion = calMarzo.Selected;

            // Same steps as January against calMarzo. Example: selecting 3, 4 and 5 March, where 4
            // March already has an item, calls GrabarItem three times, replaces the 4 March item,
            // adds the other two, and with i = 3 removes three selection entries.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calMarzo);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;
                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        foreach (MonthCalendar.DateItem di in calMarzo.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calMarzo.Dates.Remove(di);
                                break;
                            }
                        }
                        calMarzo.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calMarzo.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //ABRIL
            colSeleccion = calAbril.Selected;

            // Same steps as January against calAbril. If the April selection holds only the 1
            // January year-1 entry, i stays 0 and neither GrabarItem nor any RemoveAt runs.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calAbril);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;
                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        foreach (MonthCalendar.DateItem di in calAbril.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calAbril.Dates.Remove(di);
                                break;
                            }
                        }
                        calAbril.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calAbril.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //MAYO
            colSeleccion = calMayo.Selected;

            // Same steps as January against calMayo. The counter i is declared inside each block,
            // so May's count starts from zero however many dates earlier months marked.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calMayo);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;
                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        foreach (MonthCalendar.DateItem di in calMayo.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calMayo.Dates.Remove(di);
                                break;
                            }
                        }
                        calMayo.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calMayo.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //JUNIO
            colSeleccion = calJunio.Selected;

            // Same steps as January against calJunio. The colours and style are set per date, so
            // every day marked here gets its own DateItem and BackgroundStyle.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calJunio);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;
                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        foreach (MonthCalendar.DateItem di in calJunio.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calJunio.Dates.Remove(di);
                                break;
                            }
                        }
                        calJunio.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calJunio.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //JULIO
            colSeleccion = calJulio.Selected;

            // Same steps as January against calJulio. GrabarItem is called once per selected real
            // date, so a date already shown as non-working is passed again if it is selected
            // again.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calJulio);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;
                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        foreach (MonthCalendar.DateItem di in calJulio.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calJulio.Dates.Remove(di);
                                break;
                            }
                        }
                        calJulio.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calJulio.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //AGOSTO
            colSeleccion = calAgosto.Selected;

            // Same steps as January against calAgosto. Only a Dates entry whose Date equals the
            // selected value exactly is replaced, because DateTime equality compares the time part
            // as well as the day.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calAgosto);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;
                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        foreach (MonthCalendar.DateItem di in calAgosto.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calAgosto.Dates.Remove(di);
                                break;
                            }
                        }
                        calAgosto.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calAgosto.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //SEPTIEMBRE
            colSeleccion = calSeptiembre.Selected;

            // Same steps as January against calSeptiembre. The months run in calendar order, so if
            // GrabarItem throws here, earlier months have already been recorded and repainted,
            // while later months are untouched and September's selection is not trimmed.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();
                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calSeptiembre);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;

                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        foreach (MonthCalendar.DateItem di in calSeptiembre.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calSeptiembre.Dates.Remove(di);
                                break;
                            }
                        }
                        calSeptiembre.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calSeptiembre.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //OCTUBRE
            colSeleccion = calOctubre.Selected;

            // Same steps as January against calOctubre. The selection loses one front entry per
            // marked date, counted by i.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calOctubre);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;

                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        foreach (MonthCalendar.DateItem di in calOctubre.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calOctubre.Dates.Remove(di);
                                break;
                            }
                        }
                        calOctubre.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calOctubre.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //NOVIEMBRE
            colSeleccion = calNoviembre.Selected;

            // Same steps as January against calNoviembre, with the style tied to calNoviembre and
            // the old item looked up in calNoviembre.Dates.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calNoviembre);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;

                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario
                        foreach (MonthCalendar.DateItem di in calNoviembre.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calNoviembre.Dates.Remove(di);
                                break;
                            }
                        }
                        calNoviembre.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calNoviembre.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

            //DICIEMBRE
            colSeleccion = calDiciembre.Selected;

            // Last of the twelve blocks. After it the handler returns without calling Refresh on
            // the calendars, unlike the load handler below, which refreshes each one.
            if (colSeleccion.Count > 0)
            {
                int i = 0;
                foreach (DateTime dat in colSeleccion)
                {
                    if (dat != Convert.ToDateTime("01/01/0001"))
                    {
                        GrabarItem(dat, "N", 0);
                        MonthCalendar.DateItem elemento = new MonthCalendar.DateItem();

                        elemento.Date = dat;  //traemos el item
                        elemento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                        MonthCalendar.BackgroundStyle estilo = new MonthCalendar.BackgroundStyle(calDiciembre);
                        elemento.ForeColor = Color.White;
                        estilo.StartColor = Color.IndianRed;
                        elemento.Background = estilo;
                        estilo.Style = MonthCalendar.EStyle.Solid; //estilo de la caja del calendario

                        foreach (MonthCalendar.DateItem di in calDiciembre.Dates)
                        {
                            if (di.Date == dat)
                            {
                                calDiciembre.Dates.Remove(di);
                                break;
                            }
                        }
                        calDiciembre.Dates.Add(elemento);
                        i += 1;
                    } //fin if
                } //fin foreach
                 
                for (int j = 0; j < i; j++)
                {
                    calDiciembre.Selected.RemoveAt(0);
                } //fin for
            } //fin si colseleccion

        } //fin del evento Click del Boton btnNoLaboral_Click



        /// <summary>
        /// Loads the year into the form. MarcarDiasNoLaborables runs first, then CargarRestoDias,
        /// and then mtypJornada is reset and the editing controls are enabled and repainted. The
        /// clean state is set last: mbolCambios is cleared and cmdGrabar disabled only after
        /// everything else has run.
        /// </summary>
        private void cmdCargar_Click(object sender, System.EventArgs e)
        {
            // The wait cursor covers the whole load and is set back to Default near the end of
            // this handler.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Nothing in this handler enables the Load button again, so after one load it stays
            // disabled.
            cmdCargar.Enabled = false;

            MarcarDiasNoLaborables();
            CargarRestoDias();

            // mtypJornada becomes a fresh array of 366 entries, one more than a common year, so
            // every day of a leap year fits. This happens after both loads, so whatever the field
            // held before this point is dropped.
            mtypJornada = new clsFunciones.typJornada[366];

            // Enables the seven marking buttons, including btnNoLaboral, whose handler is above.
            btnLaborable1.Enabled = true;
            btnLaborable2.Enabled = true;
            btnLaborable3.Enabled = true;
            btnLaborable4.Enabled = true;
            btnVacaciones.Enabled = true;
            btnFestivo.Enabled = true;
            btnNoLaboral.Enabled = true;

            // All twelve month calendars are enabled so their days can be selected and then marked
            // with the buttons.
            calEnero.Enabled = true;
            calFebrero.Enabled = true;
            calMarzo.Enabled = true;
            calAbril.Enabled = true;
            calMayo.Enabled = true;
            calJunio.Enabled = true;
            calJulio.Enabled = true;
            calAgosto.Enabled = true;
            calSeptiembre.Enabled = true;
            calOctubre.Enabled = true;
            calNoviembre.Enabled = true;
            calDiciembre.Enabled = true;

            // The four jornada text boxes are enabled. Editing them fires the TextChanged handlers
            // below, which set the changed flag.
            txtJornada1.Enabled = true;
            txtJornada2.Enabled = true;
            txtJornada3.Enabled = true;
            txtJornada4.Enabled = true;

            chkLunes.Enabled = true;
            chkMartes.Enabled = true;
            chkMiercoles.Enabled = true;
            chkJueves.Enabled = true;
            chkViernes.Enabled = true;
            chkSabado.Enabled = true;
            chkDomingo.Enabled = true;

            // Each calendar is refreshed so any date items changed during the load are drawn now.
            calEnero.Refresh();
            calFebrero.Refresh();
            calMarzo.Refresh();
            calAbril.Refresh();
            calMayo.Refresh();
            calJunio.Refresh();
            calJulio.Refresh();
            calAgosto.Refresh();
            calSeptiembre.Refresh();
            calOctubre.Refresh();
            calNoviembre.Refresh();
            calDiciembre.Refresh();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            // Cleared last, after all controls are enabled, so the form starts unmodified even if
            // a change handler such as the TextChanged ones below ran during the load.
            mbolCambios = false;
            cmdGrabar.Enabled = false;
        }

        /// <summary>
        /// Applies the active language. The form title and each control's text come from
        /// clsFunciones.ObtenerTraduccion by number, and the calendars get a week start and culture
        /// chosen by gstrIdiomaActivo.
        /// </summary>
        private void EjecutarTraduccion()
        {
            this.Text = clsFunciones.ObtenerTraduccion(24);

            // Only the exact code "es" selects Monday-first weeks and es-ES. Any other value falls
            // through to the Sunday-first en-GB branch below.
            if (clsFunciones.gstrIdiomaActivo == "es")
            {
                calEnero.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calFebrero.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calMarzo.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calAbril.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calMayo.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calJunio.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calJulio.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calAgosto.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calSeptiembre.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calOctubre.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calNoviembre.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calDiciembre.FirstDayOfWeek = System.Windows.Forms.Day.Monday;
                calEnero.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calFebrero.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calMarzo.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calAbril.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calMayo.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calJunio.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calJulio.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calAgosto.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calSeptiembre.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calOctubre.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calNoviembre.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
                calDiciembre.Culture = System.Globalization.CultureInfo.GetCultureInfo("es-ES");
            }
            else
            {
                // Fallback branch: every calendar gets Sunday as the first day of the week and the
                // en-GB culture.
                calEnero.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calFebrero.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calMarzo.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calAbril.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calMayo.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calJunio.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calJulio.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calAgosto.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calSeptiembre.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calOctubre.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calNoviembre.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calDiciembre.FirstDayOfWeek = System.Windows.Forms.Day.Sunday;
                calEnero.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calFebrero.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calMarzo.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calAbril.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calMayo.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calJunio.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calJulio.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calAgosto.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calSeptiembre.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calOctubre.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calNoviembre.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
                calDiciembre.Culture = System.Globalization.CultureInfo.GetCultureInfo("en-GB");
            }

            cmdCargar.Text = clsFunciones.ObtenerTraduccion(40);
            cmdGrabar.Text = clsFunciones.ObtenerTraduccion(41);
            cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
            lblLaborable_1.Text = clsFunciones.ObtenerTraduccion(44);
            lblLaborable_2.Text = clsFunciones.ObtenerTraduccion(45);
            lblLaborable_3.Text = clsFunciones.ObtenerTraduccion(46);
            lblLaborable_4.Text = clsFunciones.ObtenerTraduccion(47);
            // The legend labels and the matching buttons use the same numbers 48, 49 and 50, so
            // each label and its button show the same text.
            lblVacaciones.Text = clsFunciones.ObtenerTraduccion(48);
            lblFestivo.Text = clsFunciones.ObtenerTraduccion(49);
            lblNoLaborable.Text = clsFunciones.ObtenerTraduccion(50);
            chkLunes.Text = clsFunciones.ObtenerTraduccion(51);
            chkMartes.Text = clsFunciones.ObtenerTraduccion(52);
            chkMiercoles.Text = clsFunciones.ObtenerTraduccion(53);
            chkJueves.Text = clsFunciones.ObtenerTraduccion(54);
            chkViernes.Text = clsFunciones.ObtenerTraduccion(55);
            chkSabado.Text = clsFunciones.ObtenerTraduccion(56);
            chkDomingo.Text = clsFunciones.ObtenerTraduccion(57);
            // The ": " separator is appended here to the looked-up text, as it is for the four
            // jornada labels below.
            lblDiasLaborables.Text = clsFunciones.ObtenerTraduccion(58) + ": ";
            grpCalendario.Text = clsFunciones.ObtenerTraduccion(43);
            btnLaborable1.Text = clsFunciones.ObtenerTraduccion(59);
            btnLaborable2.Text = clsFunciones.ObtenerTraduccion(60);
            btnLaborable3.Text = clsFunciones.ObtenerTraduccion(61);
            btnLaborable4.Text = clsFunciones.ObtenerTraduccion(62);
            btnVacaciones.Text = clsFunciones.ObtenerTraduccion(48);
            btnFestivo.Text = clsFunciones.ObtenerTraduccion(49);
            btnNoLaboral.Text = clsFunciones.ObtenerTraduccion(50);
            lblJornada1.Text = clsFunciones.ObtenerTraduccion(63) + ": ";
            lblJornada2.Text = clsFunciones.ObtenerTraduccion(64) + ": ";
            lblJornada3.Text = clsFunciones.ObtenerTraduccion(65) + ": ";
            lblJornada4.Text = clsFunciones.ObtenerTraduccion(66) + ": ";
            cmdCargar.Text = clsFunciones.ObtenerTraduccion(40);
            cmdGrabar.Text = clsFunciones.ObtenerTraduccion(41);
            cmdAyuda.Text = clsFunciones.ObtenerTraduccion(42);
            cmdSalir.Text = clsFunciones.ObtenerTraduccion(3);
        }

        /// <summary>
        /// Shows help for this screen through the shared frmPrincipal.gobjAyuda field. A new
        /// frmAyuda replaces whatever the field held, gets both its title and description from the
        /// "Jornadas" key, is loaded and is then disposed.
        /// </summary>
        private void cmdAyuda_Click(object sender, System.EventArgs e)
        {
            frmPrincipal.gobjAyuda = new frmAyuda();
            frmPrincipal.gobjAyuda.IDAyuda = clsFunciones.ObtenerTituloAyuda("Jornadas");
            frmPrincipal.gobjAyuda.DescAyuda = clsFunciones.ObtenerDescAyuda("Jornadas");
            // Dispose follows immediately, so the help form is released as soon as LoadForm
            // returns.
            frmPrincipal.gobjAyuda.LoadForm();
            frmPrincipal.gobjAyuda.Dispose();
        }

        /// <summary>
        /// Any edit to this box marks the form changed and enables Save. In WinForms, TextChanged
        /// also fires when code sets Text, not only when the user types.
        /// </summary>
        private void txtJornada1_TextChanged(object sender, System.EventArgs e)
        {
            mbolCambios = true;
            cmdGrabar.Enabled = true;
        }
        /// <summary>
        /// Same change tracking as the first jornada box, for the second box.
        /// </summary>
        private void txtJornada2_TextChanged(object sender, System.EventArgs e)
        {
            mbolCambios = true;
            cmdGrabar.Enabled = true;
        }
        /// <summary>
        /// Same change tracking as the first jornada box, for the third box.
        /// </summary>
        private void txtJornada3_TextChanged(object sender, System.EventArgs e)
        {
            mbolCambios = true;
            cmdGrabar.Enabled = true;
        }
        /// <summary>
        /// Same change tracking as the first jornada box, for the fourth box.
        /// </summary>
        private void txtJornada4_TextChanged(object sender, System.EventArgs e)
        {
            mbolCambios = true;
            cmdGrabar.Enabled = true;
        }

        /// <summary>
        /// Follows the usual form disposal pattern. The components container is disposed only on an
        /// explicit Dispose call (disposing true) and only if it exists, and then the base Form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in every case, so the base Form still runs its cleanup when components is
            // null or disposing is false.
            base.Dispose(disposing);
        }
    }
}
