/*
 * Converts absolute temperatures between the four scales, kelvin, Celsius, Fahrenheit and Rankine.
 * It overrides the virtual conversion hook of the base quantity, which calls it through its
 * indexer and unit-aware ToString overloads. The source unit is the one the object holds and the
 * target is passed as an object. When converting out of Fahrenheit or Rankine, the code first
 * rounds the stored value to two decimals and writes that back into the object, so later reads see
 * the rounded number.
 */
using System;

namespace MineTra
{
    /// <summary>
    /// Representation of an absolute temperature
    /// </summary>

	[Serializable]
	public class AbsoluteTemperature : Temperature
	{
		public AbsoluteTemperature (decimal value, TemperatureUnit unit) : base (value, unit)
		{
		}

		#region Protected Methods

		protected override decimal ConvertValue (object newUnit) 
		{
			// A target equal to the current unit returns the stored value untouched, so no
			// rounding or offset arithmetic is applied.
			if (newUnit.Equals (Unit))
				return numericalValue;
			if (Unit.Equals (TemperatureUnit.K)) 
			{
				// Worked example from kelvin: 300 K gives 300 - 273.15 = 26.85 °C.
				if (newUnit.Equals (TemperatureUnit.C))
					return numericalValue - 273.15M;
				else if (newUnit.Equals (TemperatureUnit.F))
                    return numericalValue * 9 / 5 - 459.67M;
				else if (newUnit.Equals (TemperatureUnit.R))
					return numericalValue * 9/5;
			} 
			else if (Unit.Equals (TemperatureUnit.C)) 
			{
				// From Celsius, 100 °C gives 100 * 9 / 5 + 32 = 212 °F.
				if (newUnit.Equals (TemperatureUnit.K))
					return numericalValue + 273.15M;
				else if (newUnit.Equals (TemperatureUnit.F))
                    return numericalValue * 9 / 5 + 32M;
				else if (newUnit.Equals (TemperatureUnit.R))
                    return numericalValue * 9 / 5 + 491.67M;
			}
			else if (Unit.Equals (TemperatureUnit.F)) 
			{
				// From Fahrenheit, 32 °F gives (32 + 459.67) * 5 / 9 = 273.15 K.
				if (newUnit.Equals (TemperatureUnit.K))
				    return (numericalValue + 459.67M) * 5 / 9;
				else if (newUnit.Equals (TemperatureUnit.C))
				{
					// FormatNumber renders the value with two decimals in the current culture, and
					// decimal.Parse reads it back into the field before the formula uses it.
					this.numericalValue = decimal.Parse (Microsoft.VisualBasic.Strings.FormatNumber (this.numericalValue, 2, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
					return (numericalValue - 32M) * 5/9;
				}
				else if (newUnit.Equals (TemperatureUnit.R))
				{
					this.numericalValue = decimal.Parse (Microsoft.VisualBasic.Strings.FormatNumber (this.numericalValue, 2, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
					return numericalValue + 459.67M;
				}
			}
			else if (Unit.Equals (TemperatureUnit.R)) 
			{
				if (newUnit.Equals (TemperatureUnit.K))
				{
					numericalValue = decimal.Parse (Microsoft.VisualBasic.Strings.FormatNumber (numericalValue, 2, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
					return (numericalValue) * 5/9;
				}
				else if (newUnit.Equals (TemperatureUnit.C))
				{
					numericalValue = decimal.Parse (Microsoft.VisualBasic.Strings.FormatNumber (numericalValue, 2, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
					// 491.67 °R is the freezing point: (491.67 - 491.67) * 5 / 9 = 0 °C.
					return (numericalValue - 491.67M) * 5/9;
				}
				else if (newUnit.Equals (TemperatureUnit.F))
				{
					numericalValue = decimal.Parse (Microsoft.VisualBasic.Strings.FormatNumber (numericalValue, 2, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault, Microsoft.VisualBasic.TriState.UseDefault));
					return numericalValue - 459.67M;
				}
			} 
			else 
				throw new Exception ("Unknown temperature unit.");
			// Reached when the held unit is one of the four but the target matches none of them;
			// the result is then 0.
			return 0;
		}

		#endregion
	}
}
