/*
 * Checks that AbsoluteTemperature converts into whichever unit string is stored in the shared
 * settings, switching it to °C and then °F and restoring it afterwards.
 */
using MineTra;
using MineTra.Properties;
using Xunit;

namespace MineTra.Tests
{
    public class TemperatureTests
    {
        [Fact]
        public void ConvertsToTheUnitChosenInTheSettings()
        {
            string saved = Settings.Default.CurrentTemperatureUnit;
            try
            {
                Settings.Default.CurrentTemperatureUnit = "°C";
                var unit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                // The expected value is 300 − 273.15 = 26.85.
                Assert.Equal(26.85M, new AbsoluteTemperature(300M, TemperatureUnit.K)[unit]);
                Settings.Default.CurrentTemperatureUnit = "°F";
                unit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                // The expected value is 100 × 9/5 + 32 = 212.
                Assert.Equal(212M, new AbsoluteTemperature(100M, TemperatureUnit.C)[unit]);
            }
            finally
            {
                Settings.Default.CurrentTemperatureUnit = saved;
            }
        }
    }
}
