/*
 * Marks every date selected in twelve month calendars, calEnero to calDiciembre, with the code "L"
 * and the value 4. The click first flags unsaved changes and enables cmdGrabar. It then runs the
 * same block on each calendar in turn: each selected date other than 01/01/0001 is passed to
 * GrabarItem and redrawn as a DateItem with white centred text on a solid sandy-brown background,
 * in place of any item that calendar already had for that date. Once a calendar's dates are
 * handled, that many entries are taken off the front of its selection. The twelve blocks differ
 * only in the calendar they use, so any change to the marking must be made in all twelve.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using MonthCalendar;
using System.Drawing;

namespace Duty
{
	public partial class frmJornadas : System.Windows.Forms.Form
	{
		/// <summary>
		/// Takes nothing from sender or e; it works only on the current selection of each calendar.
		/// </summary>
		private void btnLaborable4_Click(object sender, System.EventArgs e)
		{
			// Working variables shared by all month blocks; intCount is set back to zero at the
			// start of each block that has a selection.
			DateItem oItem;
			int intCount;
			SelectedItemsCollection oSelected;
			BackgroundStyle oBackground;

			// Set before any calendar is checked, so the form counts as changed and saving is
			// enabled even when no date is selected anywhere.
			mbolCambios = true;
			cmdGrabar.Enabled = true;
			// January block; the eleven blocks after it repeat these steps on their own calendar.
			oSelected = calEnero.Selected;
			// A calendar with an empty selection is skipped, and its Dates and Selected are left
			// as they are.
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					// Convert.ToDateTime reads "01/01/0001" as January 1 of year 1 whether the
					// culture puts the day or the month first, which is the default DateTime
					// value; such entries are neither handled nor counted.
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						// GrabarItem is called before the display changes; if it throws, the click
						// stops here and the remaining dates and calendars are not processed.
						GrabarItem(odia, "L", 4);

						// A new DateItem and BackgroundStyle are made for every date, and each
						// style is built for the calendar that will show it.
						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calEnero);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						// Removes at most one earlier item for this date; the break leaves the
						// loop right after Remove, so enumeration does not continue over the
						// changed Dates collection.
						foreach(DateItem oItemLoop in this.calEnero.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calEnero.Dates.Remove(oItemLoop);
							  break;
						  }
						// Added after that removal, so the new styling takes the place of the
						// first earlier item for this date instead of sitting beside it.
						this.calEnero.Dates.Add(oItem);
						// Counts only the dates handled here, so intCount can be lower than
						// oSelected.Count.
						intCount = intCount + 1;
					}
				}
				// Runs after the foreach so Selected is not changed while it is being enumerated;
				// for example, three handled dates give three RemoveAt(0) calls, each removing
				// whichever entry is first at that moment.
				for (int i = 0; i < intCount; i++) {
					this.calEnero.Selected.RemoveAt(0);
				}
			}
			// February block: the same steps as January, on calFebrero.
			oSelected = this.calFebrero.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calFebrero);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calFebrero.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calFebrero.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calFebrero.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				for (int i = 0; i < intCount; i++) {
					this.calFebrero.Selected.RemoveAt(0);
				}
			}
			// March block: the same steps on calMarzo, with its own intCount reset.
			oSelected = this.calMarzo.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calMarzo);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calMarzo.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calMarzo.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calMarzo.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				for (int i = 0; i < intCount; i++) {
					this.calMarzo.Selected.RemoveAt(0);
				}
			}
			// April block: the same steps on calAbril.
			oSelected = this.calAbril.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calAbril);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calAbril.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calAbril.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calAbril.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				for (int i = 0; i < intCount; i++) {
					this.calAbril.Selected.RemoveAt(0);
				}
			}
			// May block: the same steps on calMayo.
			oSelected = this.calMayo.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calMayo);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calMayo.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calMayo.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calMayo.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				for (int i = 0; i < intCount; i++) {
					this.calMayo.Selected.RemoveAt(0);
				}
			}
			// June block: the same steps on calJunio.
			oSelected = this.calJunio.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calJunio);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calJunio.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calJunio.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calJunio.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				for (int i = 0; i < intCount; i++) {
					this.calJunio.Selected.RemoveAt(0);
				}
			}
			// July block: the same steps on calJulio.
			oSelected = this.calJulio.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calJulio);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calJulio.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calJulio.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calJulio.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				for (int i = 0; i < intCount; i++) {
					this.calJulio.Selected.RemoveAt(0);
				}
			}
			// August block: the same steps on calAgosto.
			oSelected = this.calAgosto.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calAgosto);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calAgosto.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calAgosto.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calAgosto.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				for (int i = 0; i < intCount; i++) {
					this.calAgosto.Selected.RemoveAt(0);
				}
			}
			// September block: the same steps on calSeptiembre.
			oSelected = this.calSeptiembre.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calSeptiembre);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calSeptiembre.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calSeptiembre.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calSeptiembre.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				for (int i = 0; i < intCount; i++) {
					this.calSeptiembre.Selected.RemoveAt(0);
				}
			}
			// October block: the same steps on calOctubre.
			oSelected = this.calOctubre.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calOctubre);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calOctubre.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calOctubre.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calOctubre.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				for (int i = 0; i < intCount; i++) {
					this.calOctubre.Selected.RemoveAt(0);
				}
			}
			// November block: the same steps on calNoviembre.
			oSelected = this.calNoviembre.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calNoviembre);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calNoviembre.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calNoviembre.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calNoviembre.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				for (int i = 0; i < intCount; i++) {
					this.calNoviembre.Selected.RemoveAt(0);
				}
			}
			// December block, the last one: the same steps on calDiciembre, after which the
			// handler returns with nothing else to update.
			oSelected = this.calDiciembre.Selected;
			if (oSelected.Count > 0) {
				intCount = 0;

				foreach(System.DateTime odia in oSelected) {
					if(odia != System.Convert.ToDateTime("01/01/0001")){
						GrabarItem(odia, "L", 4);

						oItem = new DateItem();
						oItem.Date = odia;
						 oItem.TextAlign = ContentAlignment.MiddleCenter;
						oBackground = new BackgroundStyle(this.calDiciembre);
						oItem.ForeColor = Color.White;
						oBackground.StartColor = Color.SandyBrown;
						oItem.Background = oBackground;
						oBackground.Style = EStyle.Solid;
						foreach(DateItem oItemLoop in this.calDiciembre.Dates)
						  if (oItemLoop.Date == odia) {
							  this.calDiciembre.Dates.Remove(oItemLoop);
							  break;
						  }
						this.calDiciembre.Dates.Add(oItem);
						intCount = intCount + 1;
					}
				}
				// As in every block, only the counted dates are removed from the front of this
				// calendar's selection.
				for (int i = 0; i < intCount; i++) {
					this.calDiciembre.Selected.RemoveAt(0);
				}
			}
		}
	}
}
