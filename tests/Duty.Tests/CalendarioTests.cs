using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Duty;
using MonthCalendar;
using Xunit;

namespace Duty.Tests
{
    // The work calendar (frmJornadas) from the main window's menu, and what the daily log takes from it.
    public class CalendarioTests
    {
        // The month view showing the month of pdatDia (the Designer names all twelve "calEnero").
        static Calendar Mes(Form pfrmJornadas, DateTime pdatDia)
        {
            return pfrmJornadas.Controls.Find("calEnero", true).OfType<Calendar>().Single(c => c.SelectedDate.Month == pdatDia.Month);
        }

        static Color Pintado(Form pfrmJornadas, DateTime pdatDia)
        {
            return Mes(pfrmJornadas, pdatDia).Dates.Last(d => d.Date == pdatDia).Background.StartColor;
        }

        // A script that fails closes its window, so the test fails instead of waiting on it.
        static Action<Form> Guion(Action<Form> pGuion)
        {
            return f => { try { pGuion(f); } catch { f.Dispose(); throw; } };
        }

        [Fact]
        public void LosDiasMarcadosSeGrabanSePintanDeNuevoYLosUsaElDiario()
        {
            // Days of the current year (the screen shows only that year) that no other test uses.
            int intAno = DateTime.Now.Year;
            DateTime datFestivo = new DateTime(intAno, 3, 17), datEspecial = new DateTime(intAno, 10, 20);
            DateTime datSabado = new DateTime(intAno, 5, 16).AddDays(DayOfWeek.Saturday - new DateTime(intAno, 5, 16).DayOfWeek);
            frmPrincipal frmPrincipal = Pantallas.Arrancar();

            Pantallas.Mensajes.Clear();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCalendarioLaboral").PerformClick(), DialogResult.Yes, ("frmJornadas", Guion(f =>
            {
                // A day length edited and saved before Cargar.
                Pantallas.Control<MaskedTextBox>(f, "txtJornada3").Text = "05:30";
                Pantallas.Control<Button>(f, "cmdGrabar").PerformClick();
                Pantallas.Control<Button>(f, "cmdCargar").PerformClick();
                Pantallas.Control<CheckBox>(f, "chkSabado").Checked = true;
                Mes(f, datFestivo).Selected.Add(datFestivo);
                Pantallas.Control<Button>(f, "btnFestivo").PerformClick();
                Mes(f, datEspecial).Selected.Add(datEspecial);
                Pantallas.Control<Button>(f, "btnLaborable3").PerformClick();
                Assert.Equal(new[] { Color.Red, Color.LightBlue }, new[] { Pintado(f, datFestivo), Pintado(f, datEspecial) });
                Pantallas.Control<Button>(f, "cmdGrabar").PerformClick();
                Pantallas.Control<Button>(f, "cmdSalir").PerformClick();
            })));
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(68), clsFunciones.ObtenerTraduccion(68) }, Pantallas.Mensajes);

            // The daily log: the holiday is not a working day, the type-3 day lasts 05:30, Saturday now works.
            var dicDias = new Dictionary<DateTime, (string Tipo, string Horas, bool Presencia)>();
            foreach (DateTime datDia in new[] { datFestivo, datEspecial, datSabado })
                Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuDiarioLaboral").PerformClick(), DialogResult.OK, ("frmIntroducirDatos", Guion(f =>
                {
                    Pantallas.Control<Button>(f, "cmdNuevo").PerformClick();
                    dicDias[datDia] = (Pantallas.Control<Label>(f, "lblDescJornada").Text, Pantallas.Control<Label>(f, "lblHorasJ2").Text,
                                       Pantallas.Control<Button>(f, "cmdPresencia").Enabled);
                    Pantallas.Control<Button>(f, "cmdSalir").PerformClick();
                })), ("frmFecha", frmFecha =>
                {
                    Pantallas.Control<MaskedTextBox>(frmFecha, "mskFecha").Text = datDia.ToString("dd/MM/yyyy");
                    Pantallas.Control<Button>(frmFecha, "cmdAceptar").PerformClick();
                }));
            Assert.Equal((clsFunciones.ObtenerTraduccion(49), "00:00", false), dicDias[datFestivo]);
            Assert.Equal((clsFunciones.ObtenerTraduccion(46), "05:30", true), dicDias[datEspecial]);
            Assert.Equal((clsFunciones.ObtenerTraduccion(44), clsFunciones.ObtenerHorasTipoJornada(1, 1), true), dicDias[datSabado]);

            // Reopened: the same colours and values; leaving with a change unsaved and answering No stays.
            Pantallas.Mensajes.Clear();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCalendarioLaboral").PerformClick(), DialogResult.No, ("frmJornadas", Guion(f =>
            {
                Assert.Equal(("05:30", true), (Pantallas.Control<MaskedTextBox>(f, "txtJornada3").Text, Pantallas.Control<CheckBox>(f, "chkSabado").Checked));
                Pantallas.Control<Button>(f, "cmdCargar").PerformClick();
                Assert.Equal(new[] { Color.Red, Color.LightBlue }, new[] { Pintado(f, datFestivo), Pintado(f, datEspecial) });
                Pantallas.Control<CheckBox>(f, "chkSabado").Checked = false;
                Pantallas.Control<Button>(f, "cmdSalir").PerformClick();
                Assert.False(f.IsDisposed);
                Pantallas.Control<Button>(f, "cmdGrabar").PerformClick();
                Pantallas.Control<Button>(f, "cmdSalir").PerformClick();
                Assert.True(f.IsDisposed);
            })));
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(67), clsFunciones.ObtenerTraduccion(68) }, Pantallas.Mensajes);
            Assert.False(clsFunciones.ObtenerDiaSemanaLaborable(6, 1));

            // Leaving with a change and answering Yes asks once and leaves without saving.
            Pantallas.Mensajes.Clear();
            Pantallas.Ejecutar(() => Pantallas.Menu(frmPrincipal, "mnuCalendarioLaboral").PerformClick(), DialogResult.Yes, ("frmJornadas", Guion(f =>
            {
                Pantallas.Control<CheckBox>(f, "chkSabado").Checked = true;
                Pantallas.Control<Button>(f, "cmdSalir").PerformClick();
            })));
            Assert.Equal(new[] { clsFunciones.ObtenerTraduccion(67) }, Pantallas.Mensajes);
            Assert.False(clsFunciones.ObtenerDiaSemanaLaborable(6, 1));
            Pantallas.Ejecutar(() => frmPrincipal.Dispose());
        }
    }
}
