/*
 * Converts temperature intervals, where only the size of a degree differs between scales and no
 * zero offset applies. Kelvin and Celsius share one degree size, Fahrenheit and Rankine share
 * another, and converting between the two groups scales by 9/5 or 5/9.
 */
using System;

namespace MineTra
{
    /// <summary>
    /// Representation of a difference of two temperatures.
    /// Temperature differences are the same independent of the scales.
    /// </summary>

	public class DifferenceTemperature : Temperature 
	{
		public DifferenceTemperature (double value, TemperatureUnit unit) : base ((decimal)value, unit)
		{
		}

		#region Protected Methods

		protected override decimal ConvertValue (object newUnit)
		{
			if (newUnit == Unit)
				return numericalValue;
			else if (Unit.Equals (TemperatureUnit.K) || Unit.Equals (TemperatureUnit.C)) 
			{
				// A kelvin or Celsius interval keeps its number within its group; a 10 K
				// difference becomes 10 * 9 / 5 = 18 °F.
				if (newUnit.Equals (TemperatureUnit.K) || newUnit.Equals (TemperatureUnit.C))
					return numericalValue;
				else if (newUnit.Equals (TemperatureUnit.F) || newUnit.Equals (TemperatureUnit.R))
                    return numericalValue * 9 / 5;
			}
			else if (Unit.Equals (TemperatureUnit.F) || Unit.Equals (TemperatureUnit.R)) 
			{
				if (newUnit.Equals (TemperatureUnit.K) || newUnit.Equals (TemperatureUnit.C))
                    return numericalValue * 5 / 9;
				else if (newUnit.Equals (TemperatureUnit.F) || newUnit.Equals (TemperatureUnit.R))
					return numericalValue;
			} 
			else 
				throw new Exception ("Unknown temperature unit.");
			// A target that is not one of the four units falls through to 0.
			return 0;
		}

		#endregion
	}
}
