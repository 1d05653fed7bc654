/*
 * Text box that shows a physical quantity in a chosen display unit and writes typed numbers back
 * into it. Setting the quantity resets the display unit to the quantity's own unit. Changing
 * either one refreshes the text, and a text change parses the number and stores it in the display
 * unit.
 */
using System;
using System.Windows.Forms;

namespace MineTra
{
    /// <summary>
    /// Text box that edits a physical quantity in a chosen display unit.
    /// </summary>
	public class ValueBox : TextBox 
	{
		#region Private

		private PhysicalQuantity	physQuantity;
		private object dispUnit;
		#endregion
		
		#region Properties
		
		public PhysicalQuantity	PhysicalQuantity 
		{
			get {return physQuantity;}
			set 
			{
				physQuantity = value;
				if (physQuantity != null)
					dispUnit = physQuantity.Unit;
				// When assigning Text changes it, OnTextChanged stores the shown number back with
				// dispUnit, so the quantity then holds the display unit.
				UpdateText ();
			}
		}
		public decimal DisplayValue 
		{
			get 
			{
				if (physQuantity == null)
					return 0;
				// Without a quantity the value reads as 0.
				return physQuantity [dispUnit];
			}
		}
		public object DisplayUnit 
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
		
		private void UpdateText ()
		{
			if (physQuantity != null)
				Text = physQuantity [dispUnit].ToString();
		}
		#endregion
		
		#region Protected Methods
		
		protected override void OnTextChanged (EventArgs e)
		{
			decimal val;
			// Text that does not parse in the current culture leaves the quantity unchanged.
			if (decimal.TryParse (Text, out val) && (physQuantity != null) )
				physQuantity [dispUnit] = val;
			base.OnTextChanged (e);
		}
		#endregion
	}
}
