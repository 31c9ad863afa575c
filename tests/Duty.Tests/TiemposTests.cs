/*
 * Tests that SumarTiempo adds hh:mm strings, carrying minutes into hours and not wrapping past 24.
 */
using Duty;
using Xunit;

namespace Duty.Tests
{
    public class TiemposTests
    {
        [Fact]
        public void SumarTiempoSumaHorasYMinutosSinDarLaVuelta()
        {
            Assert.Equal("09:15", clsFunciones.SumarTiempo("07:45", "01:30"));
            // 23:30 plus 01:00 gives 24:30 rather than 00:30.
            Assert.Equal("24:30", clsFunciones.SumarTiempo("23:30", "01:00"));
        }
    }
}
