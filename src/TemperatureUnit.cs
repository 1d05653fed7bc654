/*
 * Represents a temperature unit as a value type wrapping an integer code, with four shared
 * instances for K, °C, °F and °R. Equality, ToString and the string constructor all work on that
 * code, so the symbols map to codes and back. It implements IFormatProvider so that a unit can be
 * passed wherever a format provider is expected and then reach the conversion hooks as the target
 * unit.
 */
using System;

namespace MineTra
{
    /// <summary>
    /// This class provides a type-safe implementation of units of temperature.</summary>
    /// <remarks>
    /// <c>TemperatureUnit</c> is a struct of constant values.
    /// </remarks>

	[Serializable]
	public struct TemperatureUnit : IFormatProvider
	{
		private TemperatureUnit (int value) 
		{
			this.value = value;
		}

		/// <summary>
		/// Only the exact symbols, degree sign included, are recognised; any other string, "C"
		/// among them, yields kelvin.
		/// </summary>
		public TemperatureUnit (string str)
		{
			switch(str) 
			{
				case "K":
					value = K.value;
					return;
				case "°C":
					value = C.value;
					return;
				case "°F":
					value = F.value;
					return;
				case "°R":
					value = R.value;
					return;
			}
			value = K.value;
		}

		private int value;

		/// <summary>
		/// These codes are the ones ToString and the string constructor map, so a new unit needs a
		/// case in both.
		/// </summary>
		public static readonly TemperatureUnit K = new TemperatureUnit (0);
		public static readonly TemperatureUnit C = new TemperatureUnit (1);
		public static readonly TemperatureUnit F = new TemperatureUnit (2);
		public static readonly TemperatureUnit R = new TemperatureUnit (3);

        public static bool operator ==(TemperatureUnit leftOperand, TemperatureUnit rightOperand)
        {
            return (leftOperand.value == rightOperand.value);
        }

        public static bool operator !=(TemperatureUnit leftOperand, TemperatureUnit rightOperand)
        {
            return (leftOperand.value != rightOperand.value);
        }

        /// <summary>
        /// Implements <c>Object.ToString()</c>.
        /// </summary>
        /// <returns>A string representing this enumeration member.</returns>
        public override string ToString() 
		{
			// A default-initialised instance has code 0 and therefore reads as kelvin; codes
			// outside 0 to 3 give "?".
			if (value == 0)
				return "K";
			else if (value == 1)
				return "°C";
			else if (value == 2)
				return "°F";
			else if (value == 3)
				return "°R";
			else
				return "?";
		}

		#region IFormatProvider Interface
   
		public object GetFormat (Type formatType)
		{
			// The unit answers only a request for the Temperature type and returns null for every
			// other format type.
			if (formatType.Equals (typeof (Temperature)))
				return this;
			else 
				return null;
		}

		#endregion
	}
}
