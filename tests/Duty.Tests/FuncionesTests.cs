/*
 * Checks clsFunciones without screens: time arithmetic and validation, clock-record presence, task
 * time, the working week and day types, task ids and owners, open tasks, quick keys, the user
 * configuration and the day score. Pure functions are called with literal values. The database
 * tests first switch the active user with BaseDatos.Entrar, because calls such as
 * CrearEntradaFichajeDiario, ModificarDiaSemanaFestivo and AltaModificacionJornada take no user
 * and act on the active one; the data is then read back by user id. This is why counts such as
 * ObtenerTareasAbiertas only see the test's own rows.
 */
using System;
using Duty;
using Xunit;

namespace Duty.Tests
{
    // The clsFunciones members the jobs rest on. The database tests put their data in through the
    // program's own Alta*/Crear* members, each test as its own user (40xx) on its own 2021 dates.
    public class FuncionesTests
    {
        // Clock records of the active user for the day, alternating entry and exit.
        static void Fichar(string pstrFecha, params string[] pstrHoras)
        {
            // Even positions are stored as entries "E" and odd ones as exits "S", so 09:00, 14:00,
            // 15:00, 18:30 make two closed pairs, while an odd count leaves the last entry open;
            // each time is stored together with its date.
            for (int i = 0; i < pstrHoras.Length; i++)
                clsFunciones.CrearEntradaFichajeDiario(pstrFecha, "fichaje", pstrFecha + " " + pstrHoras[i], i % 2 == 0 ? "E" : "S");
        }

        static string NuevaTarea(int pintUsuario)
        {
            // The id is taken from ObtenerIDTarea before the task exists, so each call gets the
            // next free number; the estimate is 02:00 plus 01:00.
            string strIdTarea = clsFunciones.ObtenerIDTarea();
            clsFunciones.AltaTarea(strIdTarea, "Tarea de prueba", "APP4", pintUsuario, "01/03/2021", "0002:00", "0001:00", "Prueba");
            return strIdTarea;
        }

        [Fact]
        public void LosTiemposAdmitenNegativosTotalesLargosYElMarcadorNoCalculable()
        {
            Assert.Equal("00:30", clsFunciones.RestarDosTiempos("08:30", "08:00"));
            // 07:15 - 08:00 gives -00:45, so results below zero keep their sign.
            Assert.Equal("-00:45", clsFunciones.RestarDosTiempos("07:15", "08:00"));
            // "  :", an empty masked time, counts as zero, so 0 - 01:00 = -01:00.
            Assert.Equal("-01:00", clsFunciones.RestarDosTiempos("  :", "01:00"));
            // Subtracting -01:00 adds an hour, and totals above 99 hours are kept: 101:00.
            Assert.Equal("101:00", clsFunciones.RestarDosTiempos("100:00", "-01:00"));
            // The "#####" marker passes through unchanged, both in subtraction and in
            // SumarHorasATiempo.
            Assert.Equal("#####", clsFunciones.RestarDosTiempos("#####", "08:00"));
            Assert.Equal("#####", clsFunciones.SumarHorasATiempo("#####", "08:00", "00:00"));
            // 23:00 + 02:00 wraps past midnight to 01:00.
            Assert.Equal("01:00", clsFunciones.SumarHorasATiempo("23:00", "02:00", "00:00"));

            // Seconds are dropped and leading zeros in the hours are allowed: 0012:30 = 12·60 + 30
            // = 750.
            Assert.Equal(480, clsFunciones.ConvertirAMinutos("08:00:00"));
            Assert.Equal(750, clsFunciones.ConvertirAMinutos("0012:30"));
            Assert.Equal(-90, clsFunciones.ConvertirAMinutos("-01:30"));
            // The marker and a bare ":" both count as 0 minutes.
            Assert.Equal(0, clsFunciones.ConvertirAMinutos("#####"));
            Assert.Equal(0, clsFunciones.ConvertirAMinutos(":"));
            Assert.Equal("-01:30", clsFunciones.ConvertirAHora(-90, true));
            // With true, hours run past 24 (1500 min = 25:00); with false they wrap: 1500 - 1440 =
            // 60 min = 01:00.
            Assert.Equal("25:00", clsFunciones.ConvertirAHora(1500, true));
            Assert.Equal("01:00", clsFunciones.ConvertirAHora(1500, false));

            // 1 of 3 hours is 33.33 per cent, rounded to two decimals; a second time of 00:00
            // gives 0 instead of dividing by zero.
            Assert.Equal(33.33, clsFunciones.PorcentajeEntreHoras("01:00", "03:00"));
            Assert.Equal(0, clsFunciones.PorcentajeEntreHoras("01:00", "00:00"));
        }

        [Fact]
        public void ValidarSoloAceptaHorasYFechasQueExisten()
        {
            // Empty text, ":" and a one-digit hour are valid; a one-digit minute, hour 24, minute
            // 60, letters or a missing colon are not.
            foreach (string strHora in new[] { "", ":", "9:05", "00:00", "23:59" })
                Assert.True(clsFunciones.ValidarHora(strHora), strHora);
            foreach (string strHora in new[] { "24:00", "12:60", "12:3", "1 :30", "ab:cd", "12" })
                Assert.False(clsFunciones.ValidarHora(strHora), strHora);

            // The marker is accepted as the previous time; a time equal to the previous one
            // passes, and one minute earlier fails.
            Assert.True(clsFunciones.ValidarHoraSiguiente("#####", "08:00"));
            Assert.True(clsFunciones.ValidarHoraSiguiente("09:00", "09:00"));
            Assert.False(clsFunciones.ValidarHoraSiguiente("09:00", "08:59"));

            // Spaces around a date are ignored, and 29 February passes only in a leap year; a
            // one-digit day or month, an empty mask and null are rejected.
            foreach (string strFecha in new[] { "29/02/2024", " 31/12/2021 " })
                Assert.True(clsFunciones.ValidarFecha(strFecha), strFecha);
            foreach (string strFecha in new[] { "29/02/2023", "31/04/2024", "  /  /", "/  /", "1/1/2024", null })
                Assert.False(clsFunciones.ValidarFecha(strFecha), strFecha);
        }

        [Fact]
        public void LaPresenciaSumaLosParesDeFichajesYEstimaLaSalida()
        {
            BaseDatos.Entrar(4001, false);
            Fichar("01/03/2021", "09:00", "14:00", "15:00", "18:30");
            // 05:00 + 03:30 = 08:30; the Excepto variant gives the same because the last record is
            // an exit.
            Assert.Equal("08:30", clsFunciones.CalcularTiempoTotalFichajes("01/03/2021", 4001));
            Assert.Equal("08:30", clsFunciones.CalcularTiempoTotalFichajesExceptoUltimaEntrada("01/03/2021"));
            Assert.Equal("18:30", clsFunciones.ObtenerUltimaHoraFichaje("01/03/2021"));
            // Another day, or another user on the same day, gives 00:00.
            Assert.Equal("00:00", clsFunciones.CalcularTiempoTotalFichajes("02/03/2021", 4001));
            Assert.Equal("00:00", clsFunciones.CalcularTiempoTotalFichajes("01/03/2021", 4002));

            // With an 8-hour day, back at 15:00 after 09:00-14:00: out at 18:00. On a past day the
            // open entry adds nothing to the presence.
            Fichar("03/03/2021", "09:00", "14:00", "15:00");
            // 18:00 = 15:00 + (08:00 - the 05:00 already worked).
            Assert.Equal("18:00", clsFunciones.SumarHorasATiempo(clsFunciones.ObtenerUltimaHoraFichaje("03/03/2021"), "08:00", clsFunciones.CalcularTiempoTotalFichajesExceptoUltimaEntrada("03/03/2021")));
            Assert.Equal("05:00", clsFunciones.CalcularTiempoTotalFichajes("03/03/2021", 4001));

            // Today the open entry counts up to now, except in the Excepto… variant.
            string strHoy = DateTime.Today.ToString("dd/MM/yyyy");
            Fichar(strHoy, "00:00");
            // The minute of the day is taken before and after the call, so the entry open since
            // 00:00 must give a presence between the two.
            int intAntes = (int)DateTime.Now.TimeOfDay.TotalMinutes;
            int intPresencia = clsFunciones.ConvertirAMinutos(clsFunciones.CalcularTiempoTotalFichajes(strHoy, 4001));
            Assert.InRange(intPresencia, intAntes, (int)DateTime.Now.TimeOfDay.TotalMinutes);
            Assert.Equal("00:00", clsFunciones.CalcularTiempoTotalFichajesExceptoUltimaEntrada(strHoy));
        }

        [Fact]
        public void ElTiempoDeUnaTareaSumaTodosSusDias()
        {
            BaseDatos.Entrar(4003, false);
            string strIdTarea = NuevaTarea(4003);
            clsFunciones.CrearEntradaTareaDiario(strIdTarea, "04/03/2021");
            clsFunciones.GrabarTextoDiarioTarea(strIdTarea, "04/03/2021", "análisis", "02:30");
            clsFunciones.CrearEntradaTareaDiario(strIdTarea, "05/03/2021");
            clsFunciones.GrabarTextoDiarioTarea(strIdTarea, "05/03/2021", "programación", "01:15");
            // 02:30 + 01:15 = 03:45 over both days, while CalcularTiempoImputado counts only the
            // given date of that user.
            Assert.Equal("03:45", clsFunciones.CalcularTiempoImputadoTarea(strIdTarea));
            Assert.Equal("02:30", clsFunciones.CalcularTiempoImputado("04/03/2021", 4003));
            Assert.Equal("00:00", clsFunciones.CalcularTiempoImputado("06/03/2021", 4003));
            Assert.Equal("00:00", clsFunciones.CalcularTiempoImproductividadTarea(strIdTarea));

            // Unproductive task time is kept apart from worked time and reads 00:00 until an entry
            // exists.
            clsFunciones.CrearEntradaImprodTareaDiario(strIdTarea, "05/03/2021");
            clsFunciones.GrabarTextoImprodDiarioTarea(strIdTarea, "05/03/2021", "reunión", "00:20");
            Assert.Equal("00:20", clsFunciones.CalcularTiempoImproductividadTarea(strIdTarea));

            // The task (estimate 03:00) has consumed 04:05, which lowers an otherwise perfect day.
            clsFunciones.typDatosAnalisis typDia = new clsFunciones.typDatosAnalisis { DuracionJornada = "08:00", PresenciaReal = "08:00", TiempoImputado = "08:00", TiempoImproductivo = "00:00" };
            // Only the task worked on 04/03 is returned; its 03:45 worked plus 00:20 unproductive,
            // against the 03:00 estimate, keeps the score between 70 and 99.
            typDia.Tareas = clsFunciones.ObtenerTareasDeUnDia("04/03/2021", 4003);
            Assert.Single(typDia.Tareas.Rows);
            Assert.InRange(clsFunciones.EjecutarAnalisis(typDia), 70, 99);
        }

        [Fact]
        public void ElDomingoNoEsLaborableTrasMarcarloPreguntadoComo7OComo0()
        {
            BaseDatos.Entrar(4004, false);
            // The default week has Monday (1) and Friday (5) working and Saturday (6) not; a user
            // with no week, 4099, gets false.
            clsFunciones.CrearEntradaSemana();
            Assert.True(clsFunciones.ObtenerDiaSemanaLaborable(1, 4004));
            Assert.True(clsFunciones.ObtenerDiaSemanaLaborable(5, 4004));
            Assert.False(clsFunciones.ObtenerDiaSemanaLaborable(6, 4004));
            Assert.False(clsFunciones.ObtenerDiaSemanaLaborable(1, 4099));

            // Sunday can be asked for as 7 or as DayOfWeek.Sunday, 0, and both give the same
            // answer after each change.
            clsFunciones.ModificarDiaSemanaFestivo(7, true);
            Assert.True(clsFunciones.ObtenerDiaSemanaLaborable(7, 4004));
            Assert.True(clsFunciones.ObtenerDiaSemanaLaborable((short)DayOfWeek.Sunday, 4004));
            clsFunciones.ModificarDiaSemanaFestivo(7, false);
            Assert.False(clsFunciones.ObtenerDiaSemanaLaborable(7, 4004));
            Assert.False(clsFunciones.ObtenerDiaSemanaLaborable(0, 4004));

            // Creating the week again keeps what the user changed.
            clsFunciones.ModificarDiaSemanaFestivo(6, true);
            clsFunciones.CrearEntradaSemana();
            Assert.True(clsFunciones.ObtenerDiaSemanaLaborable(6, 4004));
        }

        [Fact]
        public void LosTiposDeJornadaGuardanSusHorasYCadaDiaSuTipo()
        {
            BaseDatos.Entrar(4005, false);
            // New day types start with 08:00 for type 1 and 00:00 for type 2; type 0 or an unknown
            // user also reads 00:00.
            clsFunciones.CrearTiposJornada();
            Assert.Equal("08:00", clsFunciones.ObtenerHorasTipoJornada(1, 4005));
            Assert.Equal("00:00", clsFunciones.ObtenerHorasTipoJornada(2, 4005));
            Assert.Equal("00:00", clsFunciones.ObtenerHorasTipoJornada(0, 4005));
            Assert.Equal("00:00", clsFunciones.ObtenerHorasTipoJornada(1, 4099));

            // "7:30" is stored as 07:30 and the empty "  :" as 00:00, and calling
            // CrearTiposJornada again does not reset them.
            clsFunciones.ModificarTipoJornada(2, "7:30");
            clsFunciones.ModificarTipoJornada(1, "  :");
            clsFunciones.CrearTiposJornada();
            Assert.Equal("07:30", clsFunciones.ObtenerHorasTipoJornada(2, 4005));
            Assert.Equal("00:00", clsFunciones.ObtenerHorasTipoJornada(1, 4005));

            string strTipoDia = "", strTipoJornada = "";
            // A second AltaModificacionJornada for the same date replaces the first; both values
            // come back as strings.
            clsFunciones.AltaModificacionJornada(new clsFunciones.typJornada { datFecha = new DateTime(2021, 5, 3), strTipo = "V", intTipoJornada = 0 });
            clsFunciones.ObtenerTipoJornadaDia("03/05/2021", 4005, ref strTipoDia, ref strTipoJornada);
            Assert.Equal(("V", "0"), (strTipoDia, strTipoJornada));
            clsFunciones.AltaModificacionJornada(new clsFunciones.typJornada { datFecha = new DateTime(2021, 5, 3), strTipo = "L", intTipoJornada = 2 });
            clsFunciones.ObtenerTipoJornadaDia("03/05/2021", 4005, ref strTipoDia, ref strTipoJornada);
            Assert.Equal(("L", "2"), (strTipoDia, strTipoJornada));
        }

        [Fact]
        public void ElIdDeTareaNuevaSigueAlMayorYSeConocenLosDuenos()
        {
            BaseDatos.Entrar(4006, false);
            string strIdTarea = NuevaTarea(4006);
            clsFunciones.AltaTarea("X-4006", "Tarea con id escrito", "APP4", 4006, "01/03/2021", "0001:00", "0001:00", "Prueba");
            // The next id is the highest numeric id plus one; "X-4006", which is not a number,
            // does not change it.
            Assert.Equal((long.Parse(strIdTarea) + 1).ToString(), clsFunciones.ObtenerIDTarea());
            Assert.Equal("4006", clsFunciones.ObtenerIDUsuarioDeTarea(strIdTarea));
            // An unknown id gives an empty string rather than an exception; the same holds for
            // resources.
            Assert.Equal("", clsFunciones.ObtenerIDUsuarioDeTarea("no existe"));

            clsFunciones.AltaAplicacion("APP4006", "Aplicación de prueba", 4006);
            Assert.Equal("4006", clsFunciones.ObtenerIDUsuarioDeAplicacion("APP4006"));

            clsFunciones.AltaRecurso("E", "recurso 4006", "texto");
            // AltaRecurso takes no user, so the resource is found again by filtering
            // ObtenerRecursos on type E, user 4006 and its text.
            string strIdRecurso = clsFunciones.ObtenerRecursos("E", "4006", "recurso 4006", "", "", "").Rows[0]["IdInformacion"].ToString();
            Assert.Equal("4006", clsFunciones.ObtenerIDUsuarioDeRecurso(strIdRecurso));
            Assert.Equal("", clsFunciones.ObtenerIDUsuarioDeRecurso("abc"));
        }

        [Fact]
        public void SonAbiertasLasTareasCuyoUltimoEstadoNoEsCanceladaNiCerrada()
        {
            BaseDatos.Entrar(4007, false);
            string strAbierta = NuevaTarea(4007), strCerrada = NuevaTarea(4007), strCancelada = NuevaTarea(4007);
            clsFunciones.CambiarEstadoTarea(strAbierta, "2", "Abierta", 4007, "01/03/2021");
            clsFunciones.CambiarEstadoTarea(strCerrada, "6", "Cerrada", 4007, "01/03/2021");
            clsFunciones.CambiarEstadoTarea(strCancelada, "5", "Cancelada", 4007, "01/03/2021");
            // States 6 and 5 take a task out of the open count, leaving 1; a later state 4 on the
            // closed task brings the count back to 2.
            Assert.Equal(1, clsFunciones.ObtenerTareasAbiertas(4007));

            clsFunciones.CambiarEstadoTarea(strCerrada, "4", "Reanudada", 4007, "01/03/2021");
            Assert.Equal(2, clsFunciones.ObtenerTareasAbiertas(4007));
        }

        [Fact]
        public void UnaTeclaSoloEstaOcupadaPorOtraEntradaDelMismoUsuario()
        {
            BaseDatos.Entrar(4008, false);
            clsFunciones.AltaEntrada("SALUDO", "Buenos días", 4008);
            clsFunciones.GrabarTeclaRapida("SALUDO", "F2", 4008);
            // A key counts as taken only when another entry of the active user holds it: true for
            // NUEVA, false for SALUDO itself even with a trailing space, and false for a free key.
            Assert.True(clsFunciones.ComprobarSiExisteTecla("F2", "NUEVA"));
            Assert.False(clsFunciones.ComprobarSiExisteTecla("F2", "SALUDO "));
            Assert.False(clsFunciones.ComprobarSiExisteTecla("F3", "NUEVA"));
            // The text is found by the exact key, so "Alt+F2" gives an empty string.
            Assert.Equal("Buenos días", clsFunciones.ObtenerTextoEntradaFija("F2"));
            Assert.Equal("", clsFunciones.ObtenerTextoEntradaFija("Alt+F2"));

            BaseDatos.Entrar(4009, false);
            // User 4009 sees none of the keys of user 4008.
            Assert.False(clsFunciones.ComprobarSiExisteTecla("F2", "NUEVA"));
            Assert.Equal("", clsFunciones.ObtenerTextoEntradaFija("F2"));
        }

        [Fact]
        public void LaConfiguracionDelUsuarioFijaElIdioma()
        {
            BaseDatos.Entrar(4010, false);
            try
            {
                // A new user has no configuration; after CrearConfiguracion the language loaded is
                // "en".
                Assert.False(clsFunciones.ExisteConfiguracion());
                clsFunciones.CrearConfiguracion();
                Assert.True(clsFunciones.ExisteConfiguracion());
                clsFunciones.CargarConfiguracion();
                Assert.Equal("en", clsFunciones.gstrIdiomaActivo);
                clsFunciones.ModificarIdiomaActivo("es");
                clsFunciones.CargarConfiguracion();
                Assert.Equal("es", clsFunciones.gstrIdiomaActivo);
            }
            finally
            {
                // gstrIdiomaActivo is global, so it is set back to "es" even when an assertion
                // fails, leaving that value for the tests that run after this one.
                clsFunciones.gstrIdiomaActivo = "es";
            }
        }

        [Fact]
        public void LaCalificacionDelDiaVaDe0A100YNuncaFalla()
        {
            // A default structure and "#####" values give 0 instead of throwing.
            Assert.Equal(0, clsFunciones.EjecutarAnalisis(new clsFunciones.typDatosAnalisis()));
            Assert.Equal(0, clsFunciones.EjecutarAnalisis(new clsFunciones.typDatosAnalisis { DuracionJornada = "08:00:00", PresenciaReal = "#####", TiempoImputado = "#####" }));
            Assert.Equal(100, clsFunciones.EjecutarAnalisis(new clsFunciones.typDatosAnalisis { DuracionJornada = "08:00", PresenciaReal = "08:00", TiempoImputado = "08:00", TiempoImproductivo = "00:00" }));
            // A huge TotalRecursos does not push the score past 100, and 7 of 8 hours, all of them
            // imputed, still scores 100.
            Assert.Equal(100, clsFunciones.EjecutarAnalisis(new clsFunciones.typDatosAnalisis { DuracionJornada = "08:00", PresenciaReal = "07:00", TiempoImputado = "07:00", TiempoImproductivo = "00:00", TotalRecursos = int.MaxValue }));
            // Half the day present with little time imputed stays under 50; a day length of zero
            // still keeps the score within 0 to 100.
            Assert.InRange(clsFunciones.EjecutarAnalisis(new clsFunciones.typDatosAnalisis { DuracionJornada = "08:00", PresenciaReal = "04:00", TiempoImputado = "01:00", TiempoImproductivo = "00:30" }), 0, 49);
            Assert.InRange(clsFunciones.EjecutarAnalisis(new clsFunciones.typDatosAnalisis { DuracionJornada = "00:00", PresenciaReal = "02:00", TiempoImputado = "02:00", TiempoImproductivo = "00:00" }), 0, 100);
        }
    }
}
