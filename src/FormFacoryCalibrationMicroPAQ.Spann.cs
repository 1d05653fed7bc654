/*
 * Fills the calibration form's high-point fields from the selected gain and span. Each UpDate_RTD_
 * method reads ComboBoxGain, passes that gain's temperature range to UpDateSpann and stores the
 * gain number in ModuleDravaZo.GainIndex. UpDateSpann picks one end of the range from
 * ComboBoxSpann, records ModuleDravaZo.SpannIndex and hands the temperature to SetHighPoint, which
 * writes both text boxes.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MineTra
{
	public partial class FormFacoryCalibrationMicroPAQ : Form
	{


		private void SetHighPoint(int temperature)
		{
			this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(temperature);
			// The Rtd value, computed with 100f, is formatted to two decimals with "##0.00" before
			// DecimalInStringToPoint adjusts the text.
			this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Conversions.ToString(Strings.Format(ModuleXTR108.Rtd(temperature, 100f), "##0.00")));
		}

		/// <summary>
		/// Min takes the range's lower bound and sets SpannIndex 2, while Max takes the upper bound
		/// and sets SpannIndex 1. Any other text leaves the text boxes and SpannIndex unchanged.
		/// </summary>
		private void UpDateSpann(int minTemperature, int maxTemperature)
		{
			switch (this.ComboBoxSpann.Text)
			{
				case "Min":
					this.SetHighPoint(minTemperature);
					ModuleDravaZo.SpannIndex = 2;
					break;
				case "Max":
					this.SetHighPoint(maxTemperature);
					ModuleDravaZo.SpannIndex = 1;
					break;
			}
		}

		/// <summary>
		/// Gains 1 to 6 map to adjoining, falling integer ranges, so gain 1 reaches 850 and gain 6
		/// is lowest. GainIndex is set even when UpDateSpann matches no span, and gain text outside
		/// 1 to 6 changes nothing.
		/// </summary>
		private void UpDate_RTD_91R2()
		{
			switch (this.ComboBoxGain.Text)
			{
				case "1":
					this.UpDateSpann(592, 850);
					ModuleDravaZo.GainIndex = 1;
					break;
				case "2":
					this.UpDateSpann(285, 591);
					ModuleDravaZo.GainIndex = 2;
					break;
				case "3":
					this.UpDateSpann(130, 284);
					ModuleDravaZo.GainIndex = 3;
					break;
				case "4":
					this.UpDateSpann(53, 129);
					ModuleDravaZo.GainIndex = 4;
					break;
				case "5":
					this.UpDateSpann(14, 52);
					ModuleDravaZo.GainIndex = 5;
					break;
				case "6":
					this.UpDateSpann(-5, 13);
					ModuleDravaZo.GainIndex = 6;
					break;
			}
		}

		/// <summary>
		/// Follows the same table layout with its own bounds. For example, gain 6 with Max writes
		/// the high point for 18.
		/// </summary>
		private void UpDate_RTD_92R2()
		{
			switch (this.ComboBoxGain.Text)
			{
				case "1":
					this.UpDateSpann(598, 850);
					ModuleDravaZo.GainIndex = 1;
					break;
				case "2":
					this.UpDateSpann(290, 597);
					ModuleDravaZo.GainIndex = 2;
					break;
				case "3":
					this.UpDateSpann(136, 289);
					ModuleDravaZo.GainIndex = 3;
					break;
				case "4":
					this.UpDateSpann(58, 135);
					ModuleDravaZo.GainIndex = 4;
					break;
				case "5":
					this.UpDateSpann(19, 57);
					ModuleDravaZo.GainIndex = 5;
					break;
				case "6":
					this.UpDateSpann(0, 18);
					ModuleDravaZo.GainIndex = 6;
					break;
			}
		}

		/// <summary>
		/// For example, gain 3 with Max calls SetHighPoint(311), so SpannIndex becomes 1 and
		/// GainIndex becomes 3.
		/// </summary>
		private void UpDate_RTD_100()
		{
			switch (this.ComboBoxGain.Text)
			{
				case "1":
					this.UpDateSpann(621, 850);
					ModuleDravaZo.GainIndex = 1;
					break;
				case "2":
					this.UpDateSpann(312, 620);
					ModuleDravaZo.GainIndex = 2;
					break;
				case "3":
					this.UpDateSpann(156, 311);
					ModuleDravaZo.GainIndex = 3;
					break;
				case "4":
					this.UpDateSpann(78, 155);
					ModuleDravaZo.GainIndex = 4;
					break;
				case "5":
					this.UpDateSpann(39, 77);
					ModuleDravaZo.GainIndex = 5;
					break;
				case "6":
					this.UpDateSpann(20, 38);
					ModuleDravaZo.GainIndex = 6;
					break;
			}
		}

		/// <summary>
		/// For every gain, this table's bounds are higher than in the other three tables, e.g. gain
		/// 6 spans 40 to 59.
		/// </summary>
		private void UpDate_RTD_107R8()
		{
			switch (this.ComboBoxGain.Text)
			{
				case "1":
					this.UpDateSpann(645, 850);
					ModuleDravaZo.GainIndex = 1;
					break;
				case "2":
					this.UpDateSpann(334, 644);
					ModuleDravaZo.GainIndex = 2;
					break;
				case "3":
					this.UpDateSpann(177, 333);
					ModuleDravaZo.GainIndex = 3;
					break;
				case "4":
					this.UpDateSpann(99, 176);
					ModuleDravaZo.GainIndex = 4;
					break;
				case "5":
					this.UpDateSpann(60, 98);
					ModuleDravaZo.GainIndex = 5;
					break;
				case "6":
					this.UpDateSpann(40, 59);
					ModuleDravaZo.GainIndex = 6;
					break;
			}
		}
	}
}
