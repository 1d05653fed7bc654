using System;
using System.Windows.Forms;

namespace MineTra
{
    /// <summary>
    /// Label that displays physical quantities through a compound format string.
    /// Usage:
    /// <list type="bullet">
    /// <item>Set the <c>TextFormat</c> property to a compound format string
    /// (e.g. <code>"Tred2 = {0:f2}°F   Tb = {1:f2}°F"</code>).
    /// Please note that the compound format string must end with the units
    /// specification. That is, "Pressure = {0:U}". Note the <c>{0:U}</c> region.</item>
    /// <item>Set the <c>PhysicalQuantities</c> property to an array of one or more
    /// physical quantity objects.</item>
    /// </list>
    /// The text will be updated automatically. If the number of physical quantity
    /// objects does not match the format string, <c>TextFormat</c> will be displayed.
    /// </summary>

	public class ValueLabel : Label 
	{
		#region Private

		private string theTextFormat;
		private PhysicalQuantity[] physQuantities;
		private TemperatureUnit? dispUnit;
		
		#endregion
	
		#region Properties

		/// <summary>
		/// Assigned text is discarded; the label always shows the result of formatting TextFormat.
		/// </summary>
		public override string Text 
		{
			get 
			{
				return base.Text;
			}
			set 
			{
				UpdateText ();
			}
		}
	
		public string TextFormat 
		{
			get 
			{return theTextFormat;}
			set 
			{
				theTextFormat = value;
				UpdateText ();
			}
		}

		public PhysicalQuantity[] PhysicalQuantities 
		{
			get {return physQuantities;}
			set 
			{
				physQuantities = value;
				UpdateText ();
			}
		}

		public TemperatureUnit? DisplayUnit 
		{
			get { return dispUnit;}
			set 
			{
				dispUnit = value;
				UpdateText ();
			}
		}

		#endregion

		#region Private Methods

		private void UpdateText()
		{
			// Nothing is shown until both a format and a display unit are set.
			if (theTextFormat == null || !dispUnit.HasValue)
			{
                base.Text = string.Empty;
				return;
			}
			try 
			{
				// The display unit is the format provider, so each item is converted into it and a
				// trailing "U" in an item's format appends its unit symbol. The array is passed as
				// the argument list, so {0} is the first quantity.
				base.Text = string.Format (dispUnit, theTextFormat, physQuantities);
			} 
			catch(Exception) 
			{
				// A failed format, such as an index beyond the array or a null array, shows the
				// raw format string instead.
				base.Text = theTextFormat;
			}
		}

		#endregion
	}
}
