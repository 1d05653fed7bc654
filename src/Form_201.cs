/*
 * Edits the settings of a 201-series transmitter. Range values are kept in kelvin in private
 * fields, while the text boxes show them in the temperature unit from the settings. Each text
 * box's Leave handler parses the text, converts it to kelvin, stores it and rewrites the text. Its
 * Validating handler checks limits that depend on ModuleDravaZo.Connected201Type, which
 * Form201_Load may assign. The Transmitter property moves values between a Transmitter_201 and the
 * form, and UpdateTemperatureValues renders the fields again into controls and labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using MineTra.Properties;

using MineTra.Services;

namespace MineTra
{
    public partial class Form_201 : FormTransmitter
    {
        /// <summary>
        /// Chains to the main constructor with a transmitter whose name is empty, so the
        /// Transmitter setter still runs and gives every field and text box an initial value.
        /// </summary>
        public Form_201() : this(new Transmitter_201(String.Empty))
        {
        }

        /// <summary>
        /// Lower range in whole kelvin as typed or loaded. It is not limited to the five table
        /// values, unlike RangeLower, which reads the combo.
        /// </summary>
        decimal rangeLowerNew;
        /// <summary>
        /// Translates between a combo index and a lower range in kelvin, using the same index order
        /// as the item lists in UpdateTemperatureValues.
        /// </summary>
        int RangeLower
        {
            get
            {
                int nRangeLowerInt = 0;

                // When nothing is selected, SelectedIndex is -1, no case matches, and the getter
                // returns 0.
                switch (ComboLowerRange.SelectedIndex)
                {
                    case 0:     // ( 0°C, 32°F )
                        nRangeLowerInt = 273;
                        break;

                    case 1:     // ( 233K, -40°C )
                        nRangeLowerInt = 233;
                        break;

                    case 2:     // ( 223K, -50°C )
                        nRangeLowerInt = 223;
                        break;

                    case 3:     // ( 173K, -100°C )
                        nRangeLowerInt = 173;
                        break;

                    case 4:     // ( 73K, -200°C )
                        nRangeLowerInt = 73;
                        break;
                }

                return nRangeLowerInt;
            }

            set
            {
                switch (value)
                {

                    case (73):
                        ComboLowerRange.SelectedIndex = 4;
                        break;

                    case (173):
                        ComboLowerRange.SelectedIndex = 3;
                        break;

                    case (223):
                        ComboLowerRange.SelectedIndex = 2;
                        break;

                    case (233):
                        ComboLowerRange.SelectedIndex = 1;
                        break;

                    case (273):
                        ComboLowerRange.SelectedIndex = 0;
                        break;

                    // Any value outside the table selects index 0, so it reads back as 273. For
                    // example, setting 250 gives index 0 and the getter returns 273.
                    default:
                        ComboLowerRange.SelectedIndex = 0;
                        break;

                }
            }
        }

        /// <summary>
        /// Upper range in whole kelvin. The two error corrections below are kelvin differences
        /// rounded to two decimals.
        /// </summary>
        decimal rangeUpper;
        decimal errorCorrectionLower;
        decimal errorCorrectionUpper;

        public Form_201(Transmitter_201 transmitter)
        {
            // Must run first, because every later line uses controls that it creates.
            InitializeComponent();

            //Populate the Lower Range ComboBox
            ComboLowerRange.Items.Clear();
            // Placeholder items make indices 0 to 4 valid when the Transmitter setter assigns
            // SelectedIndex. UpdateTemperatureValues then replaces them with values in the current
            // unit.
            ComboLowerRange.Items.AddRange(new object[] {
            0,
            1,
            2,
            3,
            4});

            // Assigning the property runs its setter, which fills the fields, the radio buttons
            // and the text boxes, and refreshes all temperature text.
            this.Transmitter = transmitter;
            labelTransmitterName.Text = Module1.transmitterName;
        }

        public override TransmitterBase Transmitter
        {
            get
            {
                // Throws when the validation flag is false. Form201_Load reads Transmitter.Name,
                // so it depends on this flag, which the designer code sets to true.
                if (!IsValidationOk)
                    throw new Exception("Configuration is not valid.");

                // Each read builds a new object named from ModuleDravaZo.Connected201Name, not
                // from the transmitter last passed to the setter.
                Transmitter_201 t = new Transmitter_201(ModuleDravaZo.Connected201Name);

                // The decimal-to-int casts drop any fraction. The stored ranges are already
                // rounded to whole kelvin, so a value set through the handlers passes unchanged.
                t.RangeLowerNew = (int)rangeLowerNew;
                t.RangeLower = (int)rangeLowerNew; // the validators' lower range; the combo only holds table values
                t.RangeUpper = (int)rangeUpper;

                // Any state other than DownScale checked, including neither button checked, yields
                // UpScale.
                if (RadioDownScale.Checked)
                    t.SensorBreak = Transmitter_201.ErrorIndication.DownScale;
                else
                    t.SensorBreak = Transmitter_201.ErrorIndication.UpScale;

                t.ErrorCorrectionLower = errorCorrectionLower;
                t.ErrorCorrectionUpper = errorCorrectionUpper;

                // The text boxes are copied as they are. TextCalibrationNumber maps to
                // SerialNumber and TextCalibrationDate maps to CPUno.
                t.Tag = TextTag.Text;
                t.FactoryId = TextFactoryId.Text;
                t.ProductId = TextProductId.Text;
                t.SoftwareVer = TextSoftwareVer.Text;
                t.PCNumber = TextPCNumber.Text;
                t.SerialNumber = TextCalibrationNumber.Text;
                t.CPUno = TextCalibrationDate.Text;

                return t;
            }

            set
            {
                // The cast throws InvalidCastException if another TransmitterBase subtype is
                // passed.
                Transmitter_201 t = (Transmitter_201)value;

                rangeLowerNew = t.RangeLowerNew;
                // This goes through the combo mapping, so a lower range outside the five table
                // values is shown in the combo as 273.
                this.RangeLower = t.RangeLower;
                rangeUpper = t.RangeUpper;

                // Any sensor-break value other than DownScale checks the UpScale button.
                if (t.SensorBreak == Transmitter_201.ErrorIndication.DownScale)
                    RadioDownScale.Checked = true;
                else
                    RadioUpScale.Checked = true;

                errorCorrectionLower = t.ErrorCorrectionLower;
                errorCorrectionUpper = t.ErrorCorrectionUpper;

                TextTag.Text = t.Tag;
                TextFactoryId.Text = t.FactoryId;
                TextProductId.Text = t.ProductId;
                TextSoftwareVer.Text = t.SoftwareVer;
                TextPCNumber.Text = t.PCNumber;
                TextCalibrationNumber.Text = t.SerialNumber;
                TextCalibrationDate.Text = t.CPUno;

                // The window title is the transmitter name, followed by " - " and the file name
                // when FileName is not empty.
                this.Text = t.Name;

                if (!String.IsNullOrEmpty(base.FileName))
                {
                    this.Text = this.Text + " - " + base.FileName;
                }

                // Must come last, because it reads the fields assigned above to fill the text
                // boxes and labels.
                UpdateTemperatureValues();
            }
        }

        /// <summary>
        /// Renders every stored kelvin value and unit label in the unit from the settings, rebuilds
        /// the combo list in that unit, and recomputes the sensor-limit and error-limit labels.
        /// </summary>
        protected override void UpdateTemperatureValues()
        {
            TemperatureUnit t = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            // The index is saved because Items.Clear resets the selection.
            int index = ComboLowerRange.SelectedIndex;

            //Populate the Lower Range ComboBox
            ComboLowerRange.Items.Clear();
            // All three lists use the order that RangeLower uses. Index 2 is always 223 K, shown
            // as -50 in Celsius or -58 in Fahrenheit.
            if (t == TemperatureUnit.C)
            {
                ComboLowerRange.Items.AddRange(new object[] {
                0,
                -40,
                -50,
                -100,
                -200});
            }
            else if (t == TemperatureUnit.K)
            {
                ComboLowerRange.Items.AddRange(new object[] {
                273,
                233,
                223,
                173,
                73});
            }
            else if (t == TemperatureUnit.F)
            {
                ComboLowerRange.Items.AddRange(new object[] {
                32,
                -40,
                -58,
                -148,
                -328});
            }

            // Restoring the index keeps the same kelvin entry selected after the unit changes, and
            // an index of -1 stays unselected. The lines below show the ranges rounded to whole
            // numbers and the error corrections rounded to two decimals.
            ComboLowerRange.SelectedIndex = index;

            //load the lower textbox
            TextBoxLowerRange.Text = Convert.ToString(Decimal.Round(new AbsoluteTemperature(rangeLowerNew, TemperatureUnit.K)[t]));

            //load the upper textbox
            TextRangeUpper.Text = Convert.ToString(Decimal.Round(new AbsoluteTemperature(rangeUpper, TemperatureUnit.K)[t]));

            //load the lower errorCorrection textbox
            TextErrorLower.Text = Convert.ToString(Decimal.Round(new DifferenceTemperature((double)errorCorrectionLower, TemperatureUnit.K)[t], 2));

            //load the upper errorCorrection textbox
            TextErrorUpper.Text = Convert.ToString(Decimal.Round(new DifferenceTemperature((double)errorCorrectionUpper, TemperatureUnit.K)[t], 2));

            //update these units
            LabelRangeUpperUnit.Text = t.ToString();
            // All four unit labels show the same unit text.
            LabelRangeLowerUnit.Text = t.ToString();
            LabelErrorLowerUnit.Text = t.ToString();
            LabelErrorUpperUnit.Text = t.ToString();

            // Default limits are an upper sensor limit of 800 °C and a span of 50 °C. The cases
            // below override them.
            AbsoluteTemperature sensorlimit = new AbsoluteTemperature((decimal)800, TemperatureUnit.C);
            DifferenceTemperature diffSensorLimit = new DifferenceTemperature(50, TemperatureUnit.C);

            // The two names listed first set the sensor limit to 200 °C and keep the 50 °C span.
            switch (new Transmitter_201(ModuleDravaZo.Connected201Name).Name)
            {
                case "Evomini-Cryo":
                    sensorlimit = new AbsoluteTemperature((decimal)200, TemperatureUnit.C);
                    break;
                case "TTxCryo":
                    sensorlimit = new AbsoluteTemperature(200, TemperatureUnit.C);
                    break;
                default:
                    // This reads the combo's table value, not the typed rangeLowerNew. A table
                    // value of 233 or 273 gives a 20 °C span, and 223 falls to the default of 50
                    // °C.
                    switch (this.RangeLower)
                    {
                        case 233:
                            diffSensorLimit = new DifferenceTemperature(20, TemperatureUnit.C);
                            break;
                        case 253:
                            diffSensorLimit = new DifferenceTemperature(20, TemperatureUnit.C);
                            break;
                        case 273:
                            diffSensorLimit = new DifferenceTemperature(20, TemperatureUnit.C);
                            break;
                        case 293:
                            diffSensorLimit = new DifferenceTemperature(20, TemperatureUnit.C);
                            break;
                        case 313:
                            diffSensorLimit = new DifferenceTemperature(20, TemperatureUnit.C);
                            break;
                        default:
                            diffSensorLimit = new DifferenceTemperature(50, TemperatureUnit.C);
                            break;
                    }
                    break;
            }

            // The current unit is passed as the format provider, so both temperatures in the
            // resource string are shown in that unit.
            LabelSensorLimit.Text = string.Format(t, MineTra.My.Resources.Resources.UpperSensorLimitIs, sensorlimit, diffSensorLimit);

            // The error-limit label depends on the same fields, so it is refreshed together with
            // the other values.
            UpdateErrorLimitLabel();
        }

        /// <summary>
        /// Renders all values and labels again by delegating to UpdateTemperatureValues.
        /// </summary>
        public override void ApplyDynamicResources()
        {
            UpdateTemperatureValues();
        }

        /// <summary>
        /// The largest allowed error correction is 1% of the span. For example, an upper range of
        /// 473 K and a lower range of 273 K give a span of 200 K and a limit of 2 K, shown in the
        /// current unit.
        /// </summary>
        private void UpdateErrorLimitLabel()
        {
            TemperatureUnit u = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            DifferenceTemperature dt = new DifferenceTemperature((0.01 * (double)(this.rangeUpper - this.rangeLowerNew)), TemperatureUnit.K);

            // For the selected device text "201 OEM 02", the span starts at the combo's table
            // value, because that layout hides the typed lower-range box.
            if (Module1.SelectedDeviceText == "201 OEM 02")
            {
                dt = new DifferenceTemperature((0.01 * (double)(this.rangeUpper - RangeLower)), TemperatureUnit.K);
            }
            else
            {
                dt = new DifferenceTemperature((0.01 * (double)(this.rangeUpper - this.rangeLowerNew)), TemperatureUnit.K);
            }

            LabelErrorLimit.Text = string.Format(u, MineTra.My.Resources.Resources.MaxErrorCorrectionIs, dt);
        }

        /// <summary>
        /// Checks the typed upper range against the device type's limits. rangeUpper changes only
        /// if every check passes.
        /// </summary>
        public void TextRangeUpper_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            String SelectedDeviceType = "";
            TemperatureUnit tu = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            decimal rangeUpperTemporary = 0;
            // Non-numeric text reports an error and returns, so the stored value is kept.
            if (!decimal.TryParse(TextRangeUpper.Text, out rangeUpperTemporary))
            {
                SetError(TextRangeUpper, MineTra.My.Resources.Resources.MustBeNumeric);
                return;
            }

            AbsoluteTemperature t = new AbsoluteTemperature(rangeUpperTemporary, tu);
            // Converts the text to kelvin and rounds it, so all limits below compare whole kelvin.
            rangeUpperTemporary = Decimal.Round(t[TemperatureUnit.K]);

            // An empty type is treated as "201 OEM 01". This makes the condition below true in
            // every case, so the checks always run.
            if (string.IsNullOrEmpty(ModuleDravaZo.Connected201Type))
            {
                SelectedDeviceType = "201 OEM 01";
            }

            if (!String.IsNullOrEmpty(ModuleDravaZo.Connected201Type) || SelectedDeviceType != "")
            {
                // For "201 OEM 02", the upper range may be at most 473 K and no lower than the
                // combo value, with a span of at least 50. For example, a lower range of 73 and an
                // upper range of 100 give a span of 27, which is rejected.
                if (ModuleDravaZo.Connected201Type == "201 OEM 02")
                {
                    if (rangeUpperTemporary > 473)
                    {
                        SetError(TextRangeUpper, MineTra.My.Resources.Resources.OutsideRange);
                        return;
                    }
                    if (rangeUpperTemporary < this.RangeLower)
                    {
                        SetError(TextRangeUpper, MineTra.My.Resources.Resources.LowerExceedsUpper);
                        return;
                    }
                    if ((rangeUpperTemporary - this.RangeLower) < 50)
                    {
                        SetError(TextRangeUpper, MineTra.My.Resources.Resources.SpanTooNarrow);
                        return;
                    }
                }
                else
                {
                    // For other types, the upper range may be at most 1073 K. A lower range of
                    // 233, 253, 273, 293 or 313 needs a span of 20 K, and any other needs 50 K.
                    // For example, 273 to 290 is 17 and is rejected, and 300 to 340 is 40 and is
                    // rejected. An upper range below the lower range gives a negative span, which
                    // is rejected as well.
                    if (rangeUpperTemporary > 1073)
                    {
                        SetError(TextRangeUpper, MineTra.My.Resources.Resources.OutsideRange);
                        return;
                    }
                    if (this.rangeLowerNew == 233)
                    {
                        if ((rangeUpperTemporary - this.rangeLowerNew) < 20)
                        {
                            SetError(TextRangeUpper, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                    else if (this.rangeLowerNew == 253)
                    {
                        if ((rangeUpperTemporary - this.rangeLowerNew) < 20)
                        {
                            SetError(TextRangeUpper, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                    else if (this.rangeLowerNew == 273)
                    {
                        if ((rangeUpperTemporary - this.rangeLowerNew) < 20)
                        {
                            SetError(TextRangeUpper, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                    else if (this.rangeLowerNew == 293)
                    {
                        if ((rangeUpperTemporary - this.rangeLowerNew) < 20)
                        {
                            SetError(TextRangeUpper, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                    else if (this.rangeLowerNew == 313)
                    {
                        if ((rangeUpperTemporary - this.rangeLowerNew) < 20)
                        {
                            SetError(TextRangeUpper, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                    else
                    {
                        if ((rangeUpperTemporary - this.rangeLowerNew) < 50)
                        {
                            SetError(TextRangeUpper, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                }
            }
            // Reached only when all checks pass.
            this.rangeUpper = rangeUpperTemporary;

            UpdateErrorLimitLabel();
            ClearError(TextRangeUpper);
        }

        /// <summary>
        /// Windows Forms raises Leave before Validating, so this stores the parsed kelvin value
        /// first, with no range check. If Validating then reports an error, the stored value stays.
        /// </summary>
        public void TextRangeUpper_Leave(System.Object sender, System.EventArgs e)
        {
            TemperatureUnit tu = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            decimal rangeUpperTemporary = 0;
            if (decimal.TryParse(TextRangeUpper.Text, out rangeUpperTemporary))
            {
                AbsoluteTemperature t = new AbsoluteTemperature(rangeUpperTemporary, tu);
                rangeUpperTemporary = Decimal.Round(t[TemperatureUnit.K]);
                this.rangeUpper = rangeUpperTemporary;
                // Rewrites the text as the rounded kelvin value converted back, so the box shows
                // what was stored as a whole number.
                TextRangeUpper.Text = Convert.ToString(Decimal.Round(new AbsoluteTemperature(rangeUpperTemporary, TemperatureUnit.K)[tu]));
            }
        }

        /// <summary>
        /// Checks the typed lower range and stores it, either exactly or through the combo mapping,
        /// as explained below.
        /// </summary>
        public void TextRangeLowerNew_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            String SelectedDeviceType = "";

            TemperatureUnit tu = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            decimal rangeLowerTemporary = 0;
            if (!decimal.TryParse(TextBoxLowerRange.Text, out rangeLowerTemporary))
            {
                SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.MustBeNumeric);
                return;
            }

            AbsoluteTemperature t = new AbsoluteTemperature(rangeLowerTemporary, tu);
            rangeLowerTemporary = Decimal.Round(t[TemperatureUnit.K]);

            if (string.IsNullOrEmpty(ModuleDravaZo.Connected201Type))
            {
                SelectedDeviceType = "201 OEM 01";
            }

            if (!String.IsNullOrEmpty(ModuleDravaZo.Connected201Type) || SelectedDeviceType != "")
            {
                if (ModuleDravaZo.Connected201Type == "201 OEM 02")
                {
                    // For "201 OEM 02", the typed text is ignored and the combo's table value is
                    // used. That layout hides this text box.
                    rangeLowerTemporary = this.RangeLower;
                }
                else
                {
                    // For other types, the lower range must lie between 223 and 323 K. A value
                    // below 223 is reported with the LowerExceedsUpper message.
                    if (rangeLowerTemporary > 323)
                    {
                        SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.OutsideRange);
                        return;
                    }
                    if (rangeLowerTemporary < 223)
                    {
                        SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.LowerExceedsUpper);
                        return;
                    }

                    // The span rules mirror the upper-range validator. For example, with
                    // rangeUpper at 300, a lower range of 273 gives 27, which is enough, while 280
                    // needs 50 but gives only 20.
                    if (rangeLowerTemporary == 233)
                    {
                        if ((this.rangeUpper - rangeLowerTemporary) < 20)
                        {
                            SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                    else if (rangeLowerTemporary == 253)
                    {
                        if ((this.rangeUpper - rangeLowerTemporary) < 20)
                        {
                            SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                    else if (rangeLowerTemporary == 273)
                    {
                        if ((this.rangeUpper - rangeLowerTemporary) < 20)
                        {
                            SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                    else if (rangeLowerTemporary == 293)
                    {
                        if ((this.rangeUpper - rangeLowerTemporary) < 20)
                        {
                            SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                    else if (rangeLowerTemporary == 313)
                    {
                        if ((this.rangeUpper - rangeLowerTemporary) < 20)
                        {
                            SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                    else
                    {
                        if ((this.rangeUpper - rangeLowerTemporary) < 50)
                        {
                            SetError(TextBoxLowerRange, MineTra.My.Resources.Resources.SpanTooNarrow);
                            return;
                        }
                    }
                }

                // For OEM 01, or when no type is set, the exact typed kelvin value is kept.
                // Otherwise it passes through the
                // RangeLower setter, which turns any value outside the table into 273, and
                // rangeLowerNew then copies that value.
                if (ModuleDravaZo.Connected201Type == "201 OEM 01" || SelectedDeviceType == "201 OEM 01")
                {
                    this.rangeLowerNew = rangeLowerTemporary;
                }
                else
                {
                    this.RangeLower = (int)rangeLowerTemporary;

                    this.rangeLowerNew = RangeLower;
                }
            }

            // The error-limit label depends on rangeLowerNew, so it is refreshed after the value
            // is stored.
            UpdateErrorLimitLabel();
            ClearError(TextBoxLowerRange);
        }

        /// <summary>
        /// Stores the typed value both in rangeLowerNew and through the RangeLower setter. A typed
        /// 250 K keeps rangeLowerNew at 250 but selects the 273 combo entry.
        /// </summary>
        public void TextRangeLowerNew_Leave(System.Object sender, System.EventArgs e)
        {
            TemperatureUnit tu = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            decimal rangeLowerTemporary = 0;
            if (decimal.TryParse(TextBoxLowerRange.Text, out rangeLowerTemporary))
            {
                AbsoluteTemperature t = new AbsoluteTemperature(rangeLowerTemporary, tu);
                rangeLowerTemporary = Decimal.Round(t[TemperatureUnit.K]);

                this.rangeLowerNew = rangeLowerTemporary;
                this.RangeLower = (int)rangeLowerTemporary;

                TextBoxLowerRange.Text = Convert.ToString(Decimal.Round(new AbsoluteTemperature(rangeLowerTemporary, TemperatureUnit.K)[tu]));
            }

            // The sensor-limit label is rebuilt here from rangeLowerNew, while
            // UpdateTemperatureValues bases it on the combo's RangeLower.
            AbsoluteTemperature x = new AbsoluteTemperature(800, TemperatureUnit.C);
            DifferenceTemperature y = new DifferenceTemperature(50, TemperatureUnit.C);

            if (this.rangeLowerNew == 233)
            {
                y = new DifferenceTemperature(20, TemperatureUnit.C);
            }
            else if (this.rangeLowerNew == 253)
            {
                y = new DifferenceTemperature(20, TemperatureUnit.C);
            }
            else if (this.rangeLowerNew == 273)
            {
                y = new DifferenceTemperature(20, TemperatureUnit.C);
            }
            else if (this.rangeLowerNew == 293)
            {
                y = new DifferenceTemperature(20, TemperatureUnit.C);
            }
            else if (this.rangeLowerNew == 313)
            {
                y = new DifferenceTemperature(20, TemperatureUnit.C);
            }
            else
            {
                y = new DifferenceTemperature(50, TemperatureUnit.C);
            }

            // For "201 OEM 02", these values replace the span chosen above with 200 °C and 50 °C.
            if (ModuleDravaZo.Connected201Type == "201 OEM 02")
            {
                x = new AbsoluteTemperature(200, TemperatureUnit.C);
                y = new DifferenceTemperature(50, TemperatureUnit.C);
            }
            LabelSensorLimit.Text = string.Format(tu, MineTra.My.Resources.Resources.UpperSensorLimitIs, x, y);
        }

        /// <summary>
        /// Handles Ctrl+V and Shift+Insert on the tag box. If the clipboard text holds any
        /// character outside codes 32 to 127, the key is suppressed.
        /// </summary>
        public void TextDevInfo_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //if copying from the clipboard, make sure clipboard contains only ascii characters
            //see http://www.ascii-code.com/

            if ((e.KeyCode == Keys.V && e.Control) || (e.KeyCode == Keys.Insert && e.Shift))
            {
                if (Clipboard.ContainsText())
                {
                    int i = 0;
                    // Only text on the clipboard is checked. Other clipboard formats skip the
                    // check.
                    string s = Clipboard.GetText();   //presumably a Unicode string

                    for (i = 0; i < s.Length; i++)
                    {
                        char c = s[i];

                        // Ascii codes from 32 to 127
                        if (Strings.AscW(c) < 32 | Strings.AscW(c) > 127)
                        {
                            // A single bad character blocks the whole paste; nothing is filtered
                            // out. For example, a tab (code 9) anywhere in the text blocks it.
                            e.SuppressKeyPress = true;
                            break;
                        }
                    }
                }
            }
        }

        // Prevent NonAscii characters from being keyed in
        public void TextDevInfo_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only the upper bound is checked, so control keys below 32 such as backspace still
            // pass, while characters such as 'é' are dropped.
            if (Strings.AscW(e.KeyChar) > 127)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by both error-correction boxes, and the sender identifies which box is checked.
        /// This handler stores nothing; TextError_Leave stores the value.
        /// </summary>
        public void TextError_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            TemperatureUnit tu = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            TextBox target = (TextBox)sender;
            decimal errorCorrectionTemporary = 0;
            if (!decimal.TryParse(target.Text, out errorCorrectionTemporary))
            {
                SetError((Control)sender, MineTra.My.Resources.Resources.MustBeNumeric);
                return;
            }

            DifferenceTemperature dt = new DifferenceTemperature((double)errorCorrectionTemporary, tu);

            // The typed difference is converted to kelvin and rounded to two decimals before the
            // comparison.
            errorCorrectionTemporary = Decimal.Round(dt[TemperatureUnit.K], 2);

            // Zero is accepted without any span check.
            if (errorCorrectionTemporary != 0)
            {
                // When ConnectedDeviceText is "201 OEM 02", the span uses the combo's RangeLower.
                // With 473 and 273 the limit is 2.00 K, so 2.5 is rejected and -2 is accepted.
                if (Module1.ConnectedDeviceText == "201 OEM 02")
                {
                    if ((double)System.Math.Abs(errorCorrectionTemporary) > (0.01 * (Decimal.ToDouble(this.rangeUpper - RangeLower))))
                    {
                        SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                        return;
                    }
                }
                else
                {
                    if ((double)System.Math.Abs(errorCorrectionTemporary) > (0.01 * (Decimal.ToDouble(this.rangeUpper - this.rangeLowerNew))))
                    {
                        SetError((Control)sender, MineTra.My.Resources.Resources.OutsideRange);
                        return;
                    }
                }
            }

            ClearError((Control)sender);
        }

        /// <summary>
        /// Stores the error correction in kelvin and rewrites the box. TextErrorLower sets the
        /// lower field, and any other sender sets the upper one.
        /// </summary>
        public void TextError_Leave(System.Object sender, System.EventArgs e)
        {
            TemperatureUnit tu = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
            TextBox target = (TextBox)sender;
            decimal errorCorrectionTemporary = 0;
            if (decimal.TryParse(target.Text, out errorCorrectionTemporary))
            {
                DifferenceTemperature dt = new DifferenceTemperature((double)errorCorrectionTemporary, tu);
                errorCorrectionTemporary = Decimal.Round(dt[TemperatureUnit.K], 2);

                // Shows the stored two-decimal kelvin value converted back to the current unit.
                target.Text = Convert.ToString(Decimal.Round(new DifferenceTemperature((double)errorCorrectionTemporary, TemperatureUnit.K)[tu], 2));

                if (sender.Equals(this.TextErrorLower))
                    this.errorCorrectionLower = errorCorrectionTemporary;
                else
                    this.errorCorrectionUpper = errorCorrectionTemporary;
            }
        }

        /// <summary>
        /// Sets the window title and decides the device type and layout. The type it writes to
        /// ModuleDravaZo.Connected201Type selects which limits the validators apply.
        /// </summary>
        public void Form201_Load(System.Object sender, System.EventArgs e)
        {
            // The brand service is resolved from the current service locator when the form loads.
            IBrandService brandService = CommonServiceLocator.ServiceLocator.Current.GetInstance<IBrandService>();

            // For these three brand names, the title becomes Transmitter.Name. This goes through
            // the getter, which throws when validation is not ok and builds a new object named
            // from Connected201Name.
            if (brandService.BrandName == "Jaldeto")
            {
                this.Text = this.Transmitter.Name;
            }
            else if (brandService.BrandName == "Peltador")
            {
                this.Text = this.Transmitter.Name;
            }
            else if (brandService.BrandName == "TTX-Set")
                this.Text = this.Transmitter.Name;

            // A type already set to "201 OEM 02" only switches to the combo layout and leaves the
            // type as it is.
            if (ModuleDravaZo.Connected201Type == "201 OEM 02")
            {
                InitEvominiCryo();
            }
            else
            {
                // Otherwise the selected device text decides, and each case writes
                // Connected201Type.
                switch (Module1.SelectedDeviceText)
                {
                    // This type hides the combo, so the lower range is typed and kept exactly.
                    case "201 OEM 01":
                        ModuleDravaZo.Connected201Type = "201 OEM 01";
                        ComboLowerRange.Visible = false;
                        break;
                    case "201 OEM 02":
                        ModuleDravaZo.Connected201Type = "201 OEM 02";
                        InitEvominiCryo();
                        // The title is replaced with a fixed name.
                        this.Text = "Evomini-Cryo";
                        break;
                    default:
                        // When no device is selected, the type is derived from the transmitter
                        // name. Later validation branches on ModuleDravaZo.Connected201Type, so
                        // this assignment changes which limits apply.
                        switch (Transmitter.Name)
                        {
                            case "Evomini+":
                                ModuleDravaZo.Connected201Type = "201 OEM 01";
                                ComboLowerRange.Visible = false;
                                break;
                            case "Evomini-Cryo":
                                ModuleDravaZo.Connected201Type = "201 OEM 02";
                                InitEvominiCryo();
                                break;
                            case "TTx":
                                ModuleDravaZo.Connected201Type = "201 OEM 01";
                                ComboLowerRange.Visible = false;
                                break;
                            case "TTxCryo":
                                ModuleDravaZo.Connected201Type = "201 OEM 02";
                                InitEvominiCryo();
                                break;
                            // Unknown names leave Connected201Type unchanged and hide the combo.
                            default:
                                ComboLowerRange.Visible = false;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Switches to choosing the lower range from the table only. The validators then take the
        /// lower range from the combo.
        /// </summary>
        private void InitEvominiCryo()
        {
            ComboLowerRange.Visible = true;
            TextBoxLowerRange.Visible = false;
        }

        /// <summary>
        /// This empty handler, and the two below it, are wired in the designer code. Removing one
        /// also requires removing its wiring there.
        /// </summary>
        public void TabPageConfiguration_Click(System.Object sender, System.EventArgs e)
        {
        }
        public void LabelSensorLimit_Click(System.Object sender, System.EventArgs e)
        {
        }

        public void Label4_Click(System.Object sender, System.EventArgs e)
        {
        }
    }
}
