/*
 * Stores a decimal magnitude together with an untyped unit object and exposes it in other units
 * through a virtual conversion hook. The indexer reads the value converted to a requested unit
 * and, when assigned, replaces value and unit together. The comparison operators convert the right
 * operand into the left operand's unit before comparing. The ToString overloads treat an
 * IFormatProvider as the target unit, and a format ending in "U" adds the unit name after the
 * number.
 */
using System;

namespace MineTra
{
    /// <summary>
    /// A simple representation of a physical quantity with associated units
    /// </summary>

	[Serializable]
	public class PhysicalQuantity : ICloneable, IFormattable
	{
		#region Private

		protected decimal numericalValue;
		protected object theUnit;

        #endregion

		#region Constructor

		public PhysicalQuantity (decimal value, object unit)
		{
			numericalValue = value;
			theUnit = unit;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Reads return the value in the requested unit; writes store the new value and adopt the
		/// given unit without converting anything.
		/// </summary>
		public decimal this [object newUnit]
		{
			get
			{
				// A null unit or the unit already held skips conversion and returns the raw value.
				if ((newUnit == null) || (newUnit.Equals (theUnit)))
					return numericalValue;
				else
					return ConvertValue (newUnit);
			}
			set
			{
				numericalValue = value;
				theUnit = newUnit;
			}
		}

		public object Unit
		{
			get { return theUnit; }
			set { theUnit = value; }
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// The base class has no conversion rules and returns the stored number for any unit.
		/// </summary>
		protected virtual decimal ConvertValue (object newUnit)
		{
			return numericalValue;
		}

		#endregion

		#region Public Methods

		public static bool operator < (PhysicalQuantity lhs, PhysicalQuantity rhs)
		{
			// For lhs 0 °C and rhs 300 K, rhs [C] is 26.85, so the result is 0 < 26.85, which is
			// true.
			return (lhs.numericalValue < rhs [lhs.Unit]);
		}

		public static bool operator > (PhysicalQuantity lhs, PhysicalQuantity rhs)
		{
			return (lhs.numericalValue > rhs [lhs.Unit]);
		}

		#endregion

		#region ICloneable Interface

		public object Clone ()
		{
			return MemberwiseClone ();
		}

		#endregion

		#region IFormattable Interface

		public override string ToString ()
		{
			return numericalValue.ToString () + " " + Unit.ToString ();
		}

		public string ToString (string format)
		{
			if (format == null)
				return ToString ();

			// Every "U" is removed from the format, so "f2U" formats the number with "f2" and then
			// appends a space and the unit, giving "26.85 °C".
			if (format.EndsWith ("U"))
				return numericalValue.ToString (format.Replace ("U", "")) + " " + Unit.ToString();
			else
				return numericalValue.ToString (format);
		}

		public string ToString (IFormatProvider newUnit)
		{
			if (newUnit == null)
				return ToString ();

			// Calls the hook directly, so a provider equal to the held unit still goes through
			// ConvertValue; the unit text is then appended with no space.
			decimal convertedValue = ConvertValue (newUnit);

			return convertedValue.ToString () + newUnit.ToString ();
		}

		public string ToString (string format, IFormatProvider formatProvider)
		{
			if (format == null)
				return ToString (formatProvider);
			if (formatProvider == null)
				return ToString (format);

			// The provider itself serves as the target unit object handed to ConvertValue.
			object newUnit = formatProvider;

			if (format.EndsWith ("U")) 
			{
				decimal convertedValue = ConvertValue (newUnit);

				return convertedValue.ToString (format.Replace ("U", "")) + " " + newUnit.ToString ();
			}
			else 
			{
				decimal convertedValue = ConvertValue (newUnit);

				return convertedValue.ToString (format);
			}
		}

		#endregion
	}

	/// <summary>
	/// Representation of a temperature
	/// </summary>

	[Serializable]
	public abstract class Temperature : PhysicalQuantity 
	{
		public Temperature (decimal value, TemperatureUnit unit) : base (value, unit)
		{
		}
	}
}
