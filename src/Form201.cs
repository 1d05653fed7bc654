/*
 * Edits one Transmitter201 configuration in a tabbed window. The Transmitter setter copies a
 * transmitter into the controls and into private fields that hold kelvin, then
 * UpdateTemperatureValues shows those fields in the temperature unit from the settings. Each text
 * box has a Leave handler that converts the typed value to kelvin, rounds it and stores it, and a
 * Validating handler that checks limits and sets or clears the error on that box. The Transmitter
 * getter builds a new Transmitter201 from the fields and controls, and throws unless
 * IsValidationOk is true.
 */
#pragma warning disable 1591

namespace MineTra
{
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    
    using System.Resources;
    using CommonServiceLocator;
    using MineTra.Services;
    [DesignerGenerated()]
	public partial class Form201 : FormTransmitter
    {
		/// <summary>
		/// Chains to the main constructor with a new Transmitter201 built from an empty string.
		/// </summary>
		public Form201() : this(new Transmitter201(string.Empty))
        {
        }
		/// <summary>
		/// The order matters: the combo boxes must hold items before the Transmitter setter selects
		/// indexes in them, or setting SelectedIndex would be out of range.
		/// </summary>
		public Form201(Transmitter201 transmitter)
        {
            //This call is required by the Windows Form Designer.
			InitializeComponent();
			
			// Three Pt 100 standards that differ only in alpha; their positions 0 to 2 must match
			// the alpha checks in the Transmitter setter.
			ComboSensor.Items.Clear();
			ComboSensor.Items.Add(new RTDStandard("Pt", 100, 0.00385m));
			ComboSensor.Items.Add(new RTDStandard("Pt", 100, 0.003902m));
			ComboSensor.Items.Add(new RTDStandard("Pt", 100, 0.003916m));
			
			// Placeholder items so that RangeLower can select an index; UpdateTemperatureValues
			// replaces them with values in the current unit.
			ComboLowerRange.Items.Clear();
			ComboLowerRange.Items.AddRange(new object[] { 0, 1, 2, 3, 4 });
			
			this.Transmitter = transmitter;

			
			this.label1TransmitterName.Text = Module1.transmitterName;

        }

        /// <summary>
        /// Maps the lower-range combo index to kelvin and back: index 0 is 323 K, which is listed
        /// as 50 in °C and 122 in °F. With nothing selected the getter returns 0, and the setter
        /// throws for any kelvin value not in the list.
        /// </summary>
        private int RangeLower
        {
            get
            {
                switch (ComboLowerRange.SelectedIndex)
                {
                    case 0:
						return 323;
                    case 1:
						return 298;
                    case 2:
						return 273;
                    case 3:
						return 248;
                    case 4:
						return 223;
                    default:
                        return 0;
                }
            }
            set
            {
                switch (value)
                {
                    case 323:
                        ComboLowerRange.SelectedIndex = 0;
                        break;
                    case 298:
                        ComboLowerRange.SelectedIndex = 1;
                        break;
                    case 273:
                        ComboLowerRange.SelectedIndex = 2;
                        break;
                    case 248:
						ComboLowerRange.SelectedIndex = 3;
                        break;
                    case 223:
                        ComboLowerRange.SelectedIndex = 4;
                        break;
                    default:
                        throw new Exception("Invalid lower range value.");
                }
            }
        }
        /// <summary>
        /// All four hold kelvin. The range values are whole numbers, and the error corrections are
        /// kept to two decimals by the handlers that set them.
        /// </summary>
        private decimal rangeLowerNew { get; set; }
        private decimal rangeUpper { get; set; }
        private decimal errorCorrectionLower { get; set; }
        private decimal errorCorrectionUpper { get; set; }

		public override TransmitterBase Transmitter
		{
			get
			{
				// IsValidationOk is checked before any control is read, so a failing configuration
				// yields an exception rather than a partial transmitter.
				if (!IsValidationOk) {
					throw new Exception("Configuration is not valid.");
				} 
				Transmitter201 transmitter = new Transmitter201(string.Empty);
				// The range fields are already rounded by their handlers, so the int casts drop no
				// fraction.
				transmitter.RangeLowerNew = (int)rangeLowerNew;
				transmitter.RangeLower = RangeLower;
				transmitter.RangeUpper = (int)rangeUpper;
				transmitter.Sensor = (RTDSensor)ComboSensor.SelectedItem;
				// Any state other than down scale, including neither button checked, becomes up
				// scale.
				if (RadioDownScale.Checked) {
					transmitter.SensorBreak = Transmitter201.ErrorIndication.DownScale;
				} else {
					transmitter.SensorBreak = Transmitter201.ErrorIndication.UpScale;
				}
				transmitter.ErrorCorrectionLower = errorCorrectionLower;
				transmitter.ErrorCorrectionUpper = errorCorrectionUpper;
				transmitter.Tag = TextTag.Text;
				transmitter.FactoryId = TextFactoryId.Text;
				transmitter.ProductId = TextProductId.Text;
				transmitter.SoftwareVer = TextSoftwareVer.Text;
				transmitter.PCNumber = TextPCNumber.Text;
				transmitter.CalibrationNumber = TextCalibrationNumber.Text;
				transmitter.CalibrationDate = TextCalibrationDate.Text;
				return transmitter;
			}
			set
            {
                // Throws an InvalidCastException for any other TransmitterBase type.
                Transmitter201 transmitter = (Transmitter201)value;

                rangeLowerNew = transmitter.RangeLowerNew;
				RangeLower = transmitter.RangeLower;
				rangeUpper = transmitter.RangeUpper;
				// Alpha must match one of the three combo entries exactly as a decimal; any other
				// value throws after the range fields have already been changed.
				if (transmitter.Sensor.Alpha == 0.00385m) {
					ComboSensor.SelectedIndex = 0;
				} else if (transmitter.Sensor.Alpha == 0.003902m) {
					ComboSensor.SelectedIndex = 1;
				} else if (transmitter.Sensor.Alpha == 0.003916m) {
					ComboSensor.SelectedIndex = 2;
				} else {
					throw new Exception("Invalid alpha.");
				}
				if (transmitter.SensorBreak == 0) {
					RadioDownScale.Checked = true;
				} else {
					RadioUpScale.Checked = true;
				}
				errorCorrectionLower = transmitter.ErrorCorrectionLower;
				errorCorrectionUpper = transmitter.ErrorCorrectionUpper;
				TextTag.Text = transmitter.Tag;
				TextFactoryId.Text = transmitter.FactoryId;
				TextProductId.Text = transmitter.ProductId;
				TextSoftwareVer.Text = transmitter.SoftwareVer;
				TextPCNumber.Text = transmitter.PCNumber;
				TextCalibrationNumber.Text = transmitter.CalibrationNumber;
				TextCalibrationDate.Text = transmitter.CalibrationDate;

				// The window title is the transmitter name, followed by the file name when there
				// is one.
				this.Text = transmitter.Name;
				if (!string.IsNullOrEmpty(this.FileName)) {
					this.Text += " - " + this.FileName;
				}

				// Runs last so that the text boxes show the fields just set, converted to the
				// current unit.
				UpdateTemperatureValues();
			}
		}


		protected override void UpdateTemperatureValues()
		{
			TemperatureUnit unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);

				// Items.Clear drops the selection, so the index is saved and restored; the five
				// positions keep the same kelvin meaning in every unit.
				int selectedIndex = ComboLowerRange.SelectedIndex;
				ComboLowerRange.Items.Clear();
				if (unit == TemperatureUnit.C) {
					ComboLowerRange.Items.AddRange(new object[] { 50, 25, 0, -25, -50 });
				} else if (unit == TemperatureUnit.K) {
					ComboLowerRange.Items.AddRange(new object[] { 323, 298, 273, 248, 223 });
				} else if (unit == TemperatureUnit.F) {
					ComboLowerRange.Items.AddRange(new object[] { 122, 77, 32, -13, -58 });
				}
				ComboLowerRange.SelectedIndex = selectedIndex;

				// Absolute temperatures are shown as whole numbers, and differences are shown
				// rounded to two decimals.
				TextBoxLowerRange.Text = Convert.ToString(Decimal.Round(new AbsoluteTemperature(rangeLowerNew, TemperatureUnit.K)[unit]));
				TextRangeUpper.Text = Convert.ToString(Decimal.Round(new AbsoluteTemperature(rangeUpper, TemperatureUnit.K)[unit]));
				TextErrorLower.Text = Convert.ToString(Decimal.Round(new DifferenceTemperature((double)errorCorrectionLower, TemperatureUnit.K)[unit], 2));
				TextErrorUpper.Text = Convert.ToString(Decimal.Round(new DifferenceTemperature((double)errorCorrectionUpper, TemperatureUnit.K)[unit], 2));
				LabelRangeLowerUnit.Text = unit.ToString();
				LabelRangeUpperUnit.Text = unit.ToString();
				LabelErrorLowerUnit.Text = unit.ToString();
				LabelErrorUpperUnit.Text = unit.ToString();
				var sensorLimit = new AbsoluteTemperature(850, TemperatureUnit.C);
				var sensitivity = new DifferenceTemperature(20, TemperatureUnit.C);
				// The unit is passed as the format provider, so both temperatures are rendered in
				// the current unit.
				LabelSensorLimit.Text = string.Format(unit, My.Resources.Resources.UpperSensorLimitIs, sensorLimit, sensitivity);
				UpdateErrorLimitLabel();
		}

		public override void ApplyDynamicResources()
		{
			UpdateTemperatureValues();
		}

		private void UpdateErrorLimitLabel()
		{
			TemperatureUnit unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
			// The limit is 1 % of the span from the combo's lower range to the upper range. For
			// example, with an upper range of 423 K and 273 K selected, the limit is 1.5 K.
			DifferenceTemperature errorCorrectionLimit = new DifferenceTemperature(0.01 * (double)(rangeUpper - RangeLower), TemperatureUnit.K);
			LabelErrorLimit.Text = string.Format(unit, My.Resources.Resources.MaxErrorCorrectionIs, errorCorrectionLimit);
		}

		/// <summary>
		/// Checks the typed upper range in kelvin and stores it only when all checks pass. With 273
		/// K selected, 292 K gives a span of 19 and is rejected, while 293 K is accepted.
		/// </summary>
		public void TextRangeUpper_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TemperatureUnit unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
			decimal value = 0;

			if (!decimal.TryParse(TextRangeUpper.Text, out value)) {
				SetError(TextRangeUpper, My.Resources.Resources.MustBeNumeric);
				return;
			}
			var kelvin = new AbsoluteTemperature(value, unit)[TemperatureUnit.K];
			value = Decimal.Round(kelvin);
			// 1123 K is about the 850 °C upper sensor limit shown in LabelSensorLimit.
			if (value > 1123) {
				SetError(TextRangeUpper, My.Resources.Resources.OutsideRange);
				return;
			}
			if (value < RangeLower) {
				SetError(TextRangeUpper, My.Resources.Resources.LowerExceedsUpper);
				return;
			}
			if ((value - RangeLower) < 20) {
				SetError(TextRangeUpper, My.Resources.Resources.SpanTooNarrow);
				return;
			}
			rangeUpper = value;
			UpdateErrorLimitLabel();
			ClearError(TextRangeUpper);

		}

		/// <summary>
		/// In WinForms Leave fires before Validating, so this stores the rounded kelvin value
		/// before the checks run. It rewrites the box with what was stored, and leaves the box and
		/// the field as they are when the text is not a number.
		/// </summary>
		public void TextRangeUpper_Leave(object sender, System.EventArgs e)
		{
			TemperatureUnit unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
			decimal value = 0;

			if (decimal.TryParse(TextRangeUpper.Text, out value))
			{
				var kelvin = new AbsoluteTemperature(value, unit)[TemperatureUnit.K];
				decimal k = Decimal.Round(kelvin);
				rangeUpper = k;
				TextRangeUpper.Text = Convert.ToString(Decimal.Round(new AbsoluteTemperature(k, TemperatureUnit.K)[unit]));
			}
		}

		/// <summary>
		/// Same checks as the upper range, but against fixed bounds of 223 to 323 K and a span of
		/// at least 20 K below rangeUpper.
		/// </summary>
		public void TextRangeLowerNew_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TemperatureUnit unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
			decimal value = 0;

			if (!decimal.TryParse(TextBoxLowerRange.Text, out value)) {
				SetError(TextBoxLowerRange, My.Resources.Resources.MustBeNumeric);
				return;
			}
			var kelvin = new AbsoluteTemperature(value, unit)[TemperatureUnit.K];
			value = Decimal.Round(kelvin);
			if (value > 323) {
				SetError(TextBoxLowerRange, My.Resources.Resources.OutsideRange);
				return;
			}
			if (value < 223) {
				SetError(TextBoxLowerRange, My.Resources.Resources.LowerExceedsUpper);
				return;
			}
			if ((rangeUpper - value) < 20) {
				SetError(TextBoxLowerRange, My.Resources.Resources.SpanTooNarrow);
				return;
			}
			rangeLowerNew = value;
			UpdateErrorLimitLabel();
			ClearError(TextBoxLowerRange);

		}

		/// <summary>
		/// Mirrors TextRangeUpper_Leave for the lower range box, which Form201_Load hides.
		/// </summary>
		public void TextRangeLowerNew_Leave(object sender, System.EventArgs e)
		{
			TemperatureUnit unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
			decimal value = 0;

			if (decimal.TryParse(TextBoxLowerRange.Text, out value))
			{
				var kelvin = new AbsoluteTemperature(value, unit)[TemperatureUnit.K];
				decimal k = Decimal.Round(kelvin);
				rangeLowerNew = k;
				TextBoxLowerRange.Text = Convert.ToString(Decimal.Round(new AbsoluteTemperature(k, TemperatureUnit.K)[unit]));
			}
		}

		/// <summary>
		/// Shared by both error boxes. The value is a temperature difference, so converting it adds
		/// no offset. The absolute value must not exceed 1 % of the span: with a span of 150 K, an
		/// entry of -1.6 K is rejected. Nothing is stored here, because TextError_Leave does that.
		/// </summary>
		public void TextError_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			TemperatureUnit unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
			var tb = (TextBox)sender;
			decimal value = 0;

			if (!decimal.TryParse(tb.Text, out value))
			{
				SetError(((Control)(sender)), My.Resources.Resources.MustBeNumeric);
				return;
			}
			var kelvin = new DifferenceTemperature((double)value, unit)[TemperatureUnit.K];
			value = Decimal.Round(kelvin, 2);
			if ((double)Math.Abs(value) > 0.01 * (double)(rangeUpper - RangeLower))
			{
				SetError(((Control)(sender)), My.Resources.Resources.OutsideRange);
				return;
			}
			ClearError(((Control)(sender)));
		}

		public void TextError_Leave(object sender, System.EventArgs e)
		{
			TemperatureUnit unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
			var tb = (TextBox)sender;
			decimal value = 0;

			if (decimal.TryParse(tb.Text, out value))
			{
				var kelvin = new DifferenceTemperature((double)value, unit)[TemperatureUnit.K];
				decimal k = Decimal.Round(kelvin, 2);
				tb.Text = Convert.ToString(Decimal.Round(new DifferenceTemperature((double)k, TemperatureUnit.K)[unit], 2));
				// Any sender other than TextErrorLower is taken to be TextErrorUpper.
				if (sender.Equals(TextErrorLower))
				{
					errorCorrectionLower = k;
				}
				else
				{
					errorCorrectionUpper = k;
				}
			}
		}

		
		/// <summary>
		/// Runs after the constructor, so the title set here replaces the one set by the
		/// Transmitter setter.
		/// </summary>
		public void Form201_Load(object sender, System.EventArgs e)
		{
			MineTra.Services.IBrandService brandService = ServiceLocator.Current.GetInstance<IBrandService>();

			// For one brand name the window title becomes a fixed string.
			if (brandService.BrandName == "Jaldeto")
			{
				Text = "TT 20";
			}
			TextBoxLowerRange.Visible = false;
			TextBoxLowerRange.Visible = false;
		}

     
		public void TextDevInfo_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+V or Shift+Insert. If the clipboard text has any character below 32 or above
			// 127, the whole paste is suppressed instead of filtered.
			if ((e.KeyCode == Keys.V & e.Control) | (e.KeyCode == Keys.Insert & e.Shift))
			{
				if (Clipboard.ContainsText())
				{
					string data = Clipboard.GetText();
					int index;

					for (index = 0; index <= data.Length - 1; index++)
					{
						if (Strings.AscW(data[index]) < 32 | Strings.AscW(data[index]) > 127)
						{
							e.SuppressKeyPress = true;
							break;
						}
					}
				}
			}
		}

		public void TextDevInfo_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Rejects typed characters outside 32 to 126, except code 8 (backspace), so it can
			// still delete text.
			if (Strings.AscW(e.KeyChar) > 126 | Strings.AscW(e.KeyChar) < 32)
			{
				if (Strings.AscW(e.KeyChar) != 8)
				{
					e.Handled = true;
				}
			}
		}

        /// <summary>
        /// Wired to the two tab pages' Click events in the designer code; neither handler does
        /// anything.
        /// </summary>
        public void TabPageConfiguration_Click(object sender, EventArgs e)
        {

        }

        private void TabPageDeviceInformation_Click(object sender, EventArgs e)
        {

        }
    }
}
#pragma warning restore 1591
