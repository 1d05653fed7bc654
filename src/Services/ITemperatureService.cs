/*
 * Selects a temperature unit given as text and returns a boolean result.
 */
namespace MineTra.Services
{
    public interface ITemperatureService
    {
        bool SelectTemperature(string unit);
    }
}
