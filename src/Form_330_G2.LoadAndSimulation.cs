/*
 * Handles the transmitter configuration form's input checks, its setup on load, the
 * error-correction controls, current-loop simulation and monitoring. Validating handlers check
 * each text box and report through SetError and ClearError. The Leave handler and some Validating
 * handlers store accepted values in fields such as errorCorrectionMeasuringUpper, CableResistance,
 * PtxResistance and simulatedcurrent. The simulation buttons read simulatedcurrent to build a
 * command that is sent over the serial port. The Enabled state of the monitor and simulation
 * buttons also records which activity is running, and the transmitter is disconnected only when
 * the last of the two is stopped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MineTra;
using MineTra._330;

namespace MineTra
{
    public partial class Form_330_G2 : FormTransmitter
    {

        /// <summary>
        /// Restricts password typing to printable ASCII, while still allowing editing with
        /// backspace.
        /// </summary>
        public void PasswordText_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            // Codes above 126 or below 33 are blocked, and that includes space (32). Backspace (8)
            // is the only exception. Setting Handled keeps the key from reaching the text box.
            if (Strings.AscW(e.KeyChar) > 126 | Strings.AscW(e.KeyChar) < 33)
            {
                if (Strings.AscW(e.KeyChar) != 8)
                {
                    e.Handled = true;
                }
            }


        }

        /// <summary>
        /// Validates the four error-correction boxes. The typed value is converted from the current
        /// display unit to Kelvin (a non-temperature sensor's value is taken as typed) and rounded
        /// to 3 decimals before it is compared.
        /// </summary>
        public void TextError_Validating(object sender, CancelEventArgs e)
        {
            // The display unit is read from settings on every call, so a unit change applies to
            // the next validation without reloading the form.
            var Unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            decimal MeasuredDecimalValue = default;
            decimal ReferenceDecimalValue = default;
            var TextboxWithData = (TextBox)sender;
            // Non-numeric text ends validation here, so none of the range checks below run for
            // that box.
            if (decimal.TryParse(TextboxWithData.Text, out MeasuredDecimalValue) == false)
            {
                SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                return;
            }
            // When Temperature is set, the typed value is converted from the display unit to
            // Kelvin. Otherwise it is used as typed, so every comparison below is made on one
            // scale.
            MeasuredDecimalValue = Temperature ? new AbsoluteTemperature(MeasuredDecimalValue, Unit)[TemperatureUnit.K] : MeasuredDecimalValue;
            MeasuredDecimalValue = decimal.Round(MeasuredDecimalValue, 3);

            // The tolerance is 10% of the range span, capped at 5 K by the check below. For
            // example, a 0–100 span gives 10, which is capped to 5, while a 0–20 span gives 2.
            decimal Tolerance = new AbsoluteTemperature((decimal)(0.1 * (double)(rangeUpper - rangeLower)), TemperatureUnit.K)[TemperatureUnit.K];
            decimal MaxTolerance = new AbsoluteTemperature(5, TemperatureUnit.K)[TemperatureUnit.K];

            if (Tolerance > MaxTolerance)
            {
                Tolerance = MaxTolerance;
            }

            // A measured box is checked against its paired reference box. Its absolute value must
            // lie within reference ± tolerance, bounds included. For example, a reference of 300
            // and a tolerance of 2 accept 298 to 302.
            if (ReferenceEquals(sender, TextBoxMeasuredHigh))
            {
                // The reference text is parsed again here instead of being taken from a stored
                // field, so the check uses whatever is currently typed in the paired box. If that
                // text is not numeric, the error is shown on the measured box that raised the
                // event.
                if (decimal.TryParse(TextBoxReferenceHigh.Text, out ReferenceDecimalValue) == false)
                {
                    SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                ReferenceDecimalValue = Temperature ? new AbsoluteTemperature(ReferenceDecimalValue, Unit)[TemperatureUnit.K] : ReferenceDecimalValue;
                ReferenceDecimalValue = decimal.Round(ReferenceDecimalValue, 3);

                if (Math.Abs(MeasuredDecimalValue) > ReferenceDecimalValue + Tolerance)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                if (Math.Abs(MeasuredDecimalValue) < ReferenceDecimalValue - Tolerance)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                // Only the box being validated is cleared. The paired box keeps any error it
                // already shows until it is validated itself.
                ClearError(TextBoxMeasuredHigh);
            }

            // This is the same band check as for the high pair, applied to the low measured and
            // low reference boxes.
            if (ReferenceEquals(sender, TextBoxMeasuredLow))
            {
                if (decimal.TryParse(TextBoxReferenceLow.Text, out ReferenceDecimalValue) == false)
                {
                    SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                    return;
                }

                ReferenceDecimalValue = Temperature ? new AbsoluteTemperature(ReferenceDecimalValue, Unit)[TemperatureUnit.K] : ReferenceDecimalValue;
                ReferenceDecimalValue = decimal.Round(ReferenceDecimalValue, 3);

                if (Math.Abs(MeasuredDecimalValue) > ReferenceDecimalValue + Tolerance)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                if (Math.Abs(MeasuredDecimalValue) < ReferenceDecimalValue - Tolerance)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                ClearError(TextBoxMeasuredLow);
            }

            // A reference box is checked against the configured range end instead of against a
            // measured value. For example, rangeUpper 100 with tolerance 5 accepts 95 to 105.
            if (ReferenceEquals(sender, TextBoxReferenceHigh))
            {
                if (Math.Abs(MeasuredDecimalValue) > Tolerance + rangeUpper)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                else if (Math.Abs(MeasuredDecimalValue) < rangeUpper - Tolerance)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                else if (Math.Abs(MeasuredDecimalValue) > rangeUpper + 5)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                else if (Math.Abs(MeasuredDecimalValue) < rangeUpper - 5)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                ClearError(TextBoxReferenceHigh);
            }

            // This is the same band check for the lower reference, measured around rangeLower.
            if (ReferenceEquals(sender, TextBoxReferenceLow))
            {
                if (Math.Abs(MeasuredDecimalValue) > Tolerance + rangeLower)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                else if (Math.Abs(MeasuredDecimalValue) < rangeLower - Tolerance)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                else if (Math.Abs(MeasuredDecimalValue) > rangeLower + 5)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                else if (Math.Abs(MeasuredDecimalValue) < rangeLower - 5)
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                    return;
                }
                ClearError(TextBoxReferenceLow);
            }
        }

        /// <summary>
        /// On leave, a numeric entry is stored in Kelvin (a non-temperature sensor's value as
        /// typed), rounded to 3 decimals. Non-numeric text leaves the stored field unchanged, even
        /// if Validating has already flagged it.
        /// </summary>
        public void TextError_Leave(object sender, EventArgs e)
        {
            var Unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            var TextboxWithData = (TextBox)sender;
            decimal DecimalValue = default;
            // Only parseable text is stored, converted and rounded in the same way as in
            // TextError_Validating, so stored values match the scale the validation used.
            if (decimal.TryParse(TextboxWithData.Text, out DecimalValue))
            {
                decimal ConvertedNumber = Temperature ? new AbsoluteTemperature(DecimalValue, Unit)[TemperatureUnit.K] : DecimalValue;
                decimal ConvertedRoundedNumber = decimal.Round(ConvertedNumber, 3);



                // The sender's identity picks which of the four error-correction fields receives
                // the value.
                if (ReferenceEquals(sender, TextBoxMeasuredHigh))
                {
                    errorCorrectionMeasuringUpper = ConvertedRoundedNumber;
                }

                if (ReferenceEquals(sender, TextBoxMeasuredLow))
                {
                    errorCorrectionMeasuringLower = ConvertedRoundedNumber;
                }

                if (ReferenceEquals(sender, TextBoxReferenceHigh))
                {
                    errorCorrectionReferenceUpper = ConvertedRoundedNumber;
                }

                if (ReferenceEquals(sender, TextBoxReferenceLow))
                {
                    errorCorrectionReferenceLower = ConvertedRoundedNumber;
                }
            }
        }

        /// <summary>
        /// Checks the cable resistance only while its box is visible. A hidden box has its error
        /// cleared, so a stale error is not left on a control the user cannot see.
        /// </summary>
        public void TextboxWireResistance_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxCableResistance.Visible == true)
            {
                var Unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                decimal DecimalValue = default;
                if (decimal.TryParse(textBoxCableResistance.Text, out DecimalValue) == false)
                {
                    SetError(textBoxCableResistance, My.Resources.Resources.MustBeNumeric);
                    return;
                }

                // The accepted range is 0 to 100 inclusive. CableResistance is updated only after
                // both bounds pass, so a rejected entry leaves the previous value in place.
                if (DecimalValue > 100)
                {
                    SetError(textBoxCableResistance, My.Resources.Resources.MustBeLessThanMax); //Must be less than 100
                    return;
                }
                else if (DecimalValue < 0)
                {
                    SetError(textBoxCableResistance, My.Resources.Resources.MustBeGreaterThanMin);
                    return;
                }
                CableResistance = DecimalValue;

                ClearError((Control)sender);
            }
            else
            {
                ClearError((Control)sender);
            }
        }

        /// <summary>
        /// Checks the sensor resistance only while its box is visible. As with the cable box,
        /// hiding it clears any error.
        /// </summary>
        public void TextboxResistance_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxResistance.Visible == true)
            {
                var Unit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                decimal DecimalValue = default;
                if (decimal.TryParse(textBoxResistance.Text, out DecimalValue) == false)
                {
                    SetError(textBoxResistance, My.Resources.Resources.MustBeNumeric);
                    return;
                }

                // The accepted range is 10 to 1000 inclusive. PtxResistance keeps its old value
                // when the entry is rejected.
                if (DecimalValue > 1000)
                {
                    SetError(textBoxResistance, My.Resources.Resources.MustBeLessThanMax);
                    return;
                }
                else if (DecimalValue < 10)
                {
                    SetError(textBoxResistance, My.Resources.Resources.MustBeGreaterThanMin);
                    return;
                }

                PtxResistance = DecimalValue;

                ClearError((Control)sender);
            }
            else
            {
                ClearError((Control)sender);
            }
        }

        /// <summary>
        /// The HART address is checked only while fixed current mode is checked. In any other mode
        /// its error is cleared whatever the text is.
        /// </summary>
        public void TextBoxHART_Validating(object sender, CancelEventArgs e)
        {
            if (CheckBoxFixedCurrentMode.Checked == true)
            {
                int Address = 0;
                if (int.TryParse(TextBoxHART.Text, out Address) == false)
                {
                    SetError(TextBoxHART, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                // Addresses 1 to 63 inclusive are accepted. This handler only validates the
                // address and stores nothing.
                if (Address < 1 | Address > 63)
                {
                    SetError(TextBoxHART, My.Resources.Resources.InvalidValue);
                    return;
                }

                ClearError(TextBoxHART);
            }
            else
            {
                ClearError(TextBoxHART);
            }
        }

        /// <summary>
        /// Asks whether to save before exit and maps the answer to three states: Yes gives true, No
        /// gives false, and any other result, such as Cancel, gives null.
        /// </summary>
        public override bool? Close()
        {
            var Answer = MessageBox.Show(My.Resources.Resources.SaveConfiguration, "Exit", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (Answer)
            {
                case DialogResult.Yes:
                    {
                        return true;
                    }

                case DialogResult.No:
                    {
                        return false;
                    }

                default:
                    {
                        return null;
                    }
            }
        }
        /// <summary>
        /// Sets up the form when it loads: default selections, title, unit list, the custom
        /// linearization grid, and linearization state taken from the shared table.
        /// </summary>
        public void Form530_Load(object sender, EventArgs e)
        {
            // Defaults are applied only when nothing is selected yet, so a selection made before
            // load is kept.
            if (comboBoxConnection.SelectedIndex == -1)
            {
                comboBoxConnection.SelectedIndex = 1;
            }

            if (comboBoxSensors.SelectedIndex == -1)
            {
                comboBoxSensors.SelectedIndex = 0;
            }




            Text = Transmitter.Name;

            // The product ID box still holding its placeholder text is taken as meaning no device
            // data has been read, so the system correction controls are disabled.
            if (TextProductId.Text != "Product ID")
            {
                // if a device is connected
                SystemErrorCorrectionOn();
            }
            else
            {
                SystemErrorCorrectionOff();
            }


            labelPasswordInfo.Text = My.Resources.Resources.PasswordDefault;
            labelPlintTemp.Text = My.Resources.Resources.TerminalTemp;
            string DeviceName = Module1.DeviceDisplayText;

            // The list is cleared first so that running load again does not add every unit twice.
            // Each entry pairs a numeric unit code with the display name from
            // ModuleC220Globals.UnitName, and the order here is the order shown to the user.
            ComboOtherUnit.Items.Clear();

            ComboOtherUnit.Items.Add(new Unit(21, ModuleC220Globals.UnitName(21)));
            ComboOtherUnit.Items.Add(new Unit(120, ModuleC220Globals.UnitName(120)));
            ComboOtherUnit.Items.Add(new Unit(6, ModuleC220Globals.UnitName(6)));
            ComboOtherUnit.Items.Add(new Unit(7, ModuleC220Globals.UnitName(7)));
            ComboOtherUnit.Items.Add(new Unit(8, ModuleC220Globals.UnitName(8)));
            ComboOtherUnit.Items.Add(new Unit(11, ModuleC220Globals.UnitName(11)));
            ComboOtherUnit.Items.Add(new Unit(12, ModuleC220Globals.UnitName(12)));
            ComboOtherUnit.Items.Add(new Unit(14, ModuleC220Globals.UnitName(14)));
            ComboOtherUnit.Items.Add(new Unit(237, ModuleC220Globals.UnitName(237)));
            ComboOtherUnit.Items.Add(new Unit(15, ModuleC220Globals.UnitName(15)));
            ComboOtherUnit.Items.Add(new Unit(16, ModuleC220Globals.UnitName(16)));
            ComboOtherUnit.Items.Add(new Unit(19, ModuleC220Globals.UnitName(19)));
            ComboOtherUnit.Items.Add(new Unit(22, ModuleC220Globals.UnitName(22)));
            ComboOtherUnit.Items.Add(new Unit(26, ModuleC220Globals.UnitName(26)));
            ComboOtherUnit.Items.Add(new Unit(28, ModuleC220Globals.UnitName(28)));
            ComboOtherUnit.Items.Add(new Unit(131, ModuleC220Globals.UnitName(131)));
            ComboOtherUnit.Items.Add(new Unit(40, ModuleC220Globals.UnitName(40)));
            ComboOtherUnit.Items.Add(new Unit(41, ModuleC220Globals.UnitName(41)));
            ComboOtherUnit.Items.Add(new Unit(43, ModuleC220Globals.UnitName(43)));
            ComboOtherUnit.Items.Add(new Unit(112, ModuleC220Globals.UnitName(112)));
            ComboOtherUnit.Items.Add(new Unit(113, ModuleC220Globals.UnitName(113)));
            ComboOtherUnit.Items.Add(new Unit(236, ModuleC220Globals.UnitName(236)));
            ComboOtherUnit.Items.Add(new Unit(240, ModuleC220Globals.UnitName(240)));
            ComboOtherUnit.Items.Add(new Unit(241, ModuleC220Globals.UnitName(241)));
            ComboOtherUnit.Items.Add(new Unit(44, ModuleC220Globals.UnitName(44)));
            ComboOtherUnit.Items.Add(new Unit(45, ModuleC220Globals.UnitName(45)));
            ComboOtherUnit.Items.Add(new Unit(47, ModuleC220Globals.UnitName(47)));
            ComboOtherUnit.Items.Add(new Unit(48, ModuleC220Globals.UnitName(48)));
            ComboOtherUnit.Items.Add(new Unit(49, ModuleC220Globals.UnitName(49)));
            ComboOtherUnit.Items.Add(new Unit(242, ModuleC220Globals.UnitName(242)));
            ComboOtherUnit.Items.Add(new Unit(60, ModuleC220Globals.UnitName(60)));
            ComboOtherUnit.Items.Add(new Unit(61, ModuleC220Globals.UnitName(61)));
            ComboOtherUnit.Items.Add(new Unit(63, ModuleC220Globals.UnitName(63)));
            ComboOtherUnit.Items.Add(new Unit(125, ModuleC220Globals.UnitName(125)));
            ComboOtherUnit.Items.Add(new Unit(73, ModuleC220Globals.UnitName(73)));
            ComboOtherUnit.Items.Add(new Unit(74, ModuleC220Globals.UnitName(74)));
            ComboOtherUnit.Items.Add(new Unit(80, ModuleC220Globals.UnitName(80)));
            ComboOtherUnit.Items.Add(new Unit(81, ModuleC220Globals.UnitName(81)));
            ComboOtherUnit.Items.Add(new Unit(82, ModuleC220Globals.UnitName(82)));
            ComboOtherUnit.Items.Add(new Unit(92, ModuleC220Globals.UnitName(92)));
            ComboOtherUnit.Items.Add(new Unit(119, ModuleC220Globals.UnitName(119)));
            ComboOtherUnit.Items.Add(new Unit(127, ModuleC220Globals.UnitName(127)));
            ComboOtherUnit.Items.Add(new Unit(243, ModuleC220Globals.UnitName(243)));
            ComboOtherUnit.Items.Add(new Unit(244, ModuleC220Globals.UnitName(244)));
            ComboOtherUnit.Items.Add(new Unit(57, ModuleC220Globals.UnitName(57)));
            ComboOtherUnit.Items.Add(new Unit(59, ModuleC220Globals.UnitName(59)));
            ComboOtherUnit.Items.Add(new Unit(36, ModuleC220Globals.UnitName(36)));
            ComboOtherUnit.Items.Add(new Unit(58, ModuleC220Globals.UnitName(58)));
            ComboOtherUnit.Items.Add(new Unit(39, ModuleC220Globals.UnitName(39)));
            ComboOtherUnit.Items.Add(new Unit(245, ModuleC220Globals.UnitName(245)));
            ComboOtherUnit.Items.Add(new Unit(37, ModuleC220Globals.UnitName(37)));
            ComboOtherUnit.Items.Add(new Unit(163, ModuleC220Globals.UnitName(163)));
            ComboOtherUnit.Items.Add(new Unit(56, ModuleC220Globals.UnitName(56)));
            ComboOtherUnit.Items.Add(new Unit(66, ModuleC220Globals.UnitName(66)));
            ComboOtherUnit.Items.Add(new Unit(67, ModuleC220Globals.UnitName(67)));
            ComboOtherUnit.Items.Add(new Unit(246, ModuleC220Globals.UnitName(246)));
            ComboOtherUnit.Items.Add(new Unit(247, ModuleC220Globals.UnitName(247)));
            ComboOtherUnit.Items.Add(new Unit(248, ModuleC220Globals.UnitName(248)));
            ComboOtherUnit.Items.Add(new Unit(249, ModuleC220Globals.UnitName(249)));
            ComboOtherUnit.Items.Add(new Unit(249, ModuleC220Globals.UnitName(249)));

            // Copying from the grid leaves out the header row, so pasted data holds values only.
            DataGridViewCustomTab.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;





            // A new table with two string columns backs the grid. The first column holds
            // resistance, and the second is titled with the name of unit code 32.
            InPutTabelData = new DataTable();

            InPutTabelData.Columns.Add("Resistance(ohm)", typeof(string));
            InPutTabelData.Columns.Add(ModuleC220Globals.UnitName(32), typeof(string));

            DataGridViewCustomTab.DataSource = InPutTabelData;

            // The widths are set inside a try block whose exceptions are ignored, so loading
            // continues even if the grid has not created its columns.
            try
            {
                DataGridViewCustomTab.Columns[0].Width = 162;
                DataGridViewCustomTab.Columns[1].Width = 162;
            }
            catch (Exception)
            {
            }

            // Rows are copied from the shared custom table only when that table exists. Otherwise
            // the grid stays empty.
            if (this.FormTransmitter.MainCustomTabel.MyCustomTabel != null)
            {

                DataRow Dr = null;
                InPutTabelData.Clear();
                int Index = 0;
                foreach (DataRow dr in this.FormTransmitter.MainCustomTabel.MyCustomTabel.Rows)
                {
                    try
                    {
                        // Index advances once per loop pass, so Dr is the same row as dr. Both
                        // cells are converted to decimal and back to string, and the results are
                        // written into the source row before its values are copied into the grid
                        // table.
                        Dr = this.FormTransmitter.MainCustomTabel.MyCustomTabel.Rows[Index];

                        decimal Value = System.Convert.ToDecimal(Dr[0]);
                        Dr[0] = System.Convert.ToString(Value);
                        Value = System.Convert.ToDecimal(Dr[1]);
                        Dr[1] = System.Convert.ToString(Value);

                        InPutTabelData.Rows.Add(Dr.ItemArray);
                    }
                    catch (Exception)
                    {
                        // A row that fails conversion shows a message and is skipped, and the loop
                        // moves on to the next row. If only the second cell fails, the source row
                        // keeps its already rewritten first cell.
                        MessageBox.Show("Error in data tabel");
                    }
                    Index += 1;
                }





            }

            // When CustomSwitch is 1, linearization is turned on. For a table unit other than 32,
            // 33, 35 or 0, the unit name is also put into the unit box and engineering units are
            // checked.
            if (CustomSwitch == 1)
            {
                checkBoxLinearize.Checked = true;

                if (FormTabel.UnitNumber != 32 & FormTabel.UnitNumber != 33 & FormTabel.UnitNumber != 35 & FormTabel.UnitNumber != 0)
                {
                    string UnitText = ModuleC220Globals.UnitName(FormTabel.UnitNumber);
                    ComboOtherUnit.Text = UnitText;
                    checkBoxEngineering.Checked = true;
                }
            }

            // The linearization tab is removed, then the linearize and save-table handlers run
            // with null arguments. Any exception in this block is ignored, so loading always
            // completes.
            try
            {
                TabControl.TabPages.Remove(TabLinearization);
                checkBoxLinearize_CheckedChanged(null, null);
                buttonSaveTabel_Click(null, null);
            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// Refills the filter level list from one of three value tables chosen by FilterTabell and
        /// sets the selection.
        /// </summary>
        private void UpdateFilter(byte FilterTabell)
        {
            // The current index is read before Clear, because clearing the items also drops the
            // selection.
            int x = ComboFilterLevel.SelectedIndex;
            ComboFilterLevel.Items.Clear();

            switch (FilterTabell)
            {
                case 0:
                    {
                        ComboFilterLevel.Items.Add("0.68");
                        ComboFilterLevel.Items.Add("1.5");
                        ComboFilterLevel.Items.Add("1.9");
                        ComboFilterLevel.Items.Add("3.1");
                        ComboFilterLevel.Items.Add("4.0");
                        ComboFilterLevel.Items.Add("6.1");
                        ComboFilterLevel.Items.Add("8.0");
                        ComboFilterLevel.Items.Add("12");
                        ComboFilterLevel.Items.Add("16");
                        ComboFilterLevel.Items.Add("25");
                        ComboFilterLevel.Items.Add("33");
                        ComboFilterLevel.Items.Add("50");
                        ComboFilterLevel.Items.Add("65");
                        ComboFilterLevel.Items.Add("100");
                        ComboFilterLevel.Items.Add("130");
                        ComboFilterLevel.Items.Add("201");
                        ComboFilterLevel.Items.Add("261");
                        // Table 0 always starts at index 2, which is "1.9".
                        x = 2;

                        break;
                    }

                case 1:
                    {
                        ComboFilterLevel.Items.Add("0.17");
                        ComboFilterLevel.Items.Add("0.5");
                        ComboFilterLevel.Items.Add("0.7");
                        ComboFilterLevel.Items.Add("1.1");
                        ComboFilterLevel.Items.Add("1.4");
                        ComboFilterLevel.Items.Add("2.2");
                        ComboFilterLevel.Items.Add("2.8");
                        ComboFilterLevel.Items.Add("4.3");
                        ComboFilterLevel.Items.Add("5.6");
                        ComboFilterLevel.Items.Add("8.7");
                        ComboFilterLevel.Items.Add("11");
                        ComboFilterLevel.Items.Add("17");
                        ComboFilterLevel.Items.Add("23");
                        ComboFilterLevel.Items.Add("35");
                        ComboFilterLevel.Items.Add("45");
                        ComboFilterLevel.Items.Add("70");
                        ComboFilterLevel.Items.Add("90");
                        // Table 1 always starts at index 4, which is "1.4".
                        x = 4;

                        break;
                    }

                case 2:
                    {
                        ComboFilterLevel.Items.Add("0.24");
                        ComboFilterLevel.Items.Add("1.3");
                        ComboFilterLevel.Items.Add("1.6");
                        ComboFilterLevel.Items.Add("2.6");
                        ComboFilterLevel.Items.Add("3.4");
                        ComboFilterLevel.Items.Add("5.2");
                        ComboFilterLevel.Items.Add("6.8");
                        ComboFilterLevel.Items.Add("10");
                        ComboFilterLevel.Items.Add("14");
                        ComboFilterLevel.Items.Add("21");
                        ComboFilterLevel.Items.Add("27");
                        ComboFilterLevel.Items.Add("45");
                        ComboFilterLevel.Items.Add("54");
                        ComboFilterLevel.Items.Add("83");
                        ComboFilterLevel.Items.Add("109");
                        ComboFilterLevel.Items.Add("165");
                        ComboFilterLevel.Items.Add("217");
                        // Table 2 leaves x alone, so the index selected before the rebuild is
                        // restored.
                        break;
                    }
            }

            ComboFilterLevel.SelectedIndex = x;
        }
        /// <summary>
        /// Greys out the system error correction option and its labels, and the picture box as
        /// well.
        /// </summary>
        private void SystemErrorCorrectionOff()
        {
            RadioButtonSystemErrorCorrection.Enabled = false;
            labelSystemCorrection.Enabled = false;
            labelSystemError.Enabled = false;
            labelSystemCorrectionCorrection.Enabled = false;
            PictureBoxSystemCorrection.Enabled = false;
        }

        /// <summary>
        /// Re-enables the system correction radio button and its three labels.
        /// PictureBoxSystemCorrection is not changed here.
        /// </summary>
        private void SystemErrorCorrectionOn()
        {
            RadioButtonSystemErrorCorrection.Enabled = true;
            labelSystemCorrection.Enabled = true;
            labelSystemError.Enabled = true;
            labelSystemCorrectionCorrection.Enabled = true;
        }


        /// <summary>
        /// Enables the four error-correction boxes exactly when the checkbox is checked.
        /// </summary>
        public void CheckBoxErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBoxErrorCorrection.Checked)
            {
                TextBoxMeasuredHigh.Enabled = true;
                TextBoxMeasuredLow.Enabled = true;
                TextBoxReferenceHigh.Enabled = true;
                TextBoxReferenceLow.Enabled = true;
            }
            else
            {
                TextBoxMeasuredHigh.Enabled = false;
                TextBoxMeasuredLow.Enabled = false;
                TextBoxReferenceHigh.Enabled = false;
                TextBoxReferenceLow.Enabled = false;
            }
        }

        /// <summary>
        /// Like CheckBoxErrorCorrection_CheckedChanged, but it also controls the measure buttons
        /// and clears errors when correction is turned off.
        /// </summary>
        private void CheckBoxErrorCorrection_CheckedChanged_1(object sender, EventArgs e)
        {
            if (CheckBoxErrorCorrection.Checked)
            {
                TextBoxMeasuredHigh.Enabled = true;
                TextBoxMeasuredLow.Enabled = true;
                TextBoxReferenceHigh.Enabled = true;
                TextBoxReferenceLow.Enabled = true;

                // The measure buttons are enabled only when error correction is on and system
                // correction mode is selected.
                if (RadioButtonSystemErrorCorrection.Checked)
                {
                    ButtonMeasureLower.Enabled = true;
                    ButtonMeasureUpper.Enabled = true;
                }
                else
                {
                    ButtonMeasureLower.Enabled = false;
                    ButtonMeasureUpper.Enabled = false;
                }
            }
            else
            {
                // Errors are cleared before the boxes are disabled, so disabled boxes do not keep
                // showing error marks.
                ClearError(TextBoxMeasuredHigh);
                ClearError(TextBoxMeasuredLow);
                ClearError(TextBoxReferenceHigh);
                ClearError(TextBoxReferenceLow);

                TextBoxMeasuredHigh.Enabled = false;
                TextBoxMeasuredLow.Enabled = false;
                TextBoxReferenceHigh.Enabled = false;
                TextBoxReferenceLow.Enabled = false;
                ButtonMeasureLower.Enabled = false;
                ButtonMeasureUpper.Enabled = false;
            }
        }


        /// <summary>
        /// Starts measuring the upper point. TimeOutMeasuring restarts at 0, and UpperMeasuring set
        /// to true marks the measurement as the upper one. Both buttons are disabled before
        /// timerMeasure starts, so only one measurement can be pending.
        /// </summary>
        private void ButtonMeasureUpper_Click(object sender, EventArgs e)
        {
            TimeOutMeasuring = 0;
            UpperMeasuring = true;
            ButtonMeasureUpper.Enabled = false;
            ButtonMeasureLower.Enabled = false;
            timerMeasure.Enabled = true;
        }


        /// <summary>
        /// Same as the upper measurement, except UpperMeasuring is false to mark the lower point.
        /// </summary>
        private void ButtonMeasureLower_Click(object sender, EventArgs e)
        {
            UpperMeasuring = false;
            TimeOutMeasuring = 0;
            ButtonMeasureUpper.Enabled = false;
            ButtonMeasureLower.Enabled = false;
            timerMeasure.Enabled = true;
        }



        public void textBoxSimulationCurrent_Leave(object sender, EventArgs e)
        {
            var TextboxWithData = (TextBox)sender;
        }
        /// <summary>
        /// Validates the simulated loop current and stores it as an integer in thousandths.
        /// </summary>
        public void textBoxSimulationCurrent_Validating(object sender, CancelEventArgs e)
        {
            decimal Result = default;
            var TextboxWithData = (TextBox)sender;
            // The field is reset first, so any rejected entry leaves 0 instead of the previously
            // accepted current.
            simulatedcurrent = 0;
            if (decimal.TryParse(TextboxWithData.Text, out Result))
            {

                // Values from 4 to 20 inclusive are accepted. For example, 12.5 becomes 12500, and
                // 4.0005 becomes 4000.5, which Convert.ToUInt32 rounds to the even neighbour,
                // 4000.
                if (Result >= 4 & Result <= 20)
                {
                    simulatedcurrent = Convert.ToUInt32(Result * (decimal)1000.0);
                    ClearError(textBoxSimulationCurrent);
                }
                else
                {
                    SetError((Control)sender, My.Resources.Resources.OutsideRange);
                }
            }
            else
            {
                SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
            }
        }

        /// <summary>
        /// Switches the panel to sensor correction mode by showing the sensor value labels and
        /// hiding the measure labels and buttons. It acts only when the button becomes checked.
        /// Leaving this mode is handled by RadioButtonSystemErrorCorrection_CheckedChanged, which
        /// shows the measure controls again.
        /// </summary>
        private void RadioButtonSensorErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonSensorErrorCorrection.Checked)
            {
                LabelSensorLowerValue.Visible = true;
                LabelSensorUpperValue.Visible = true;
                LabelMeasureLower.Visible = false;
                LabelMeasureUpper.Visible = false;
                ButtonMeasureLower.Visible = false;
                ButtonMeasureUpper.Visible = false;
            }
        }

        /// <summary>
        /// Shows the measure controls for system correction mode. The measure buttons become usable
        /// only if error correction is also checked, which matches the rule in
        /// CheckBoxErrorCorrection_CheckedChanged_1.
        /// </summary>
        private void RadioButtonSystemErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {

            if (RadioButtonSystemErrorCorrection.Checked)
            {
                LabelSensorLowerValue.Visible = false;
                LabelSensorUpperValue.Visible = false;
                LabelMeasureLower.Visible = true;
                LabelMeasureUpper.Visible = true;
                ButtonMeasureLower.Visible = true;
                ButtonMeasureUpper.Visible = true;

                if (this.CheckBoxErrorCorrection.Checked)
                {
                    this.ButtonMeasureLower.Enabled = true;
                    this.ButtonMeasureUpper.Enabled = true;
                }
                else
                {
                    this.ButtonMeasureLower.Enabled = false;
                    this.ButtonMeasureUpper.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Shared disconnect step for the simulation and monitor stop handlers. It runs the
        /// communication form's port call, then its disconnect handler, and then stops its 500
        /// timer, in that order.
        /// </summary>
        private void DisconnectTransmitter()
        {
            FormCommunication.Default.OpenComport("OFF USB", false);

            FormCommunication.Default.ButtonDisConnect_Click(null, null);

            FormCommunication.Default.Timer_500.Enabled = false;
        }





        /// <summary>
        /// The first press starts simulation and changes the button to "Update". Later presses,
        /// while stop is enabled, only send the current simulatedcurrent value again.
        /// </summary>
        private void buttonStartSimulation_Click(object sender, EventArgs e)
        {

            if (!buttonStopSimulation.Enabled)
            {
                buttonStartSimulation.Text = "Update";
                buttonStopSimulation.Enabled = true;

                // An enabled monitor start button means monitoring is not running, so a connection
                // is opened here. When monitoring is already running, its connection is reused.
                if (buttonStartMonitor.Enabled)
                {
                    // not connected yet
                    Module1.ConnectedDeviceText = "";
                    Module1.AskForId = false;
                    Delay = 15;

                    FormCommunication.Default.ButtonConnect_Click(this, new EventArgs());

                    timerAnswer.Enabled = true;

                    // The loop pumps messages with DoEvents so timers and other handlers can run
                    // while it waits. It ends when ConnectedDeviceText becomes non-empty or Delay
                    // reads 0, and Delay was set to 15 before the connect call.
                    while (Module1.ConnectedDeviceText == "")
                    {
                        Application.DoEvents();
                        if (Delay == 0)
                        {
                            // On timeout the text is set to "Error" so it is no longer empty, and
                            // the stop handler runs to send the stop command and possibly
                            // disconnect. Stop is then disabled, so the next press starts over.
                            Module1.ConnectedDeviceText = "Error";
                            MessageBox.Show(My.Resources.Resources.ErrorCommunication);
                            this.buttonStopSimulation_Click(null, null);
                            this.buttonStopSimulation.Enabled = false;

                            return;
                        }
                    }

                    timerAnswer.Enabled = false;
                }
            }

            var Comand = new SC1504();
            uint SimulatedValue = simulatedcurrent;
            // The second argument is "01" here and "00" in buttonStopSimulation_Click, and that
            // argument is the only difference between the start and stop commands.
            string SendString = Comand.BuildSimulationCommand("00", "01", (int)SimulatedValue, true);

            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(SendString, false);




        }



        /// <summary>
        /// Sends the stop command, restores the start button, and disconnects only if monitoring is
        /// not running.
        /// </summary>
        private void buttonStopSimulation_Click(object sender, EventArgs e)
        {
            buttonStartSimulation.Text = "Start";
            buttonStopSimulation.Enabled = false;

            var Comand = new SC1504();
            uint SimulatedValue = simulatedcurrent;
            string SendString = Comand.BuildSimulationCommand("00", "00", (int)SimulatedValue, true);

            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(SendString, false);

            // The 100 ms pause comes between sending the stop command and the possible disconnect
            // below.
            System.Threading.Thread.Sleep(100);

            // A disabled monitor stop button means monitoring is off, so no other activity still
            // needs the connection.
            if (!buttonStopMonitor.Enabled)
            {
                DisconnectTransmitter();
            }
        }

        /// <summary>
        /// Starts monitoring. LogMode330 is set to LogInit before timerLog is enabled, so logging
        /// starts from its initial step. Disabling the start button here also tells
        /// buttonStartSimulation_Click that a connection already exists.
        /// </summary>
        public void buttonStartMonitor_Click(object sender, EventArgs e)
        {
            textBoxLogOn.Text = "On";
            Module1.LoggingInProgress = true;
            buttonStartMonitor.Enabled = false;
            buttonStopMonitor.Enabled = true;
            buttonSaveSamples.Enabled = true;
            textBoxSampling.Enabled = true;
            progressBarLog.Visible = true;
            this.LogMode330 = Form_330_G2.LogModeDEf.LogInit;
            timerLog.Enabled = true;

        }

        /// <summary>
        /// Stops monitoring, clears the live readouts, and resets the log state.
        /// </summary>
        public void buttonStopMonitor_Click(object sender, EventArgs e)
        {
            textBoxLogOn.Text = "";
            Module1.LoggingInProgress = false;
            buttonStartMonitor.Enabled = true;
            buttonStopMonitor.Enabled = false;
            buttonSaveSamples.Enabled = false;
            textBoxSampling.Enabled = false;
            progressBarLog.Visible = false;


            textBoxMonitorTemperature.Text = "";
            textBoxMonitorSensorStatus.Text = "";
            textBoxMonitorCurrentLoop.Text = "";

            // A visible file progress bar means samples are being written to a file, so the save
            // handler runs before the timer is stopped.
            if (progressBarLogToFile.Visible)
            {
                buttonSave330Samples_Click(sender, e);
            }

            // LogMode330 goes back to LogInit so the next start begins again from the first step.
            this.LogMode330 = Form_330_G2.LogModeDEf.LogInit;
            timerLog.Enabled = false;

            // Disconnects only when the simulation is also stopped, matching the check in
            // buttonStopSimulation_Click.
            if (!buttonStopSimulation.Enabled)
            {
                DisconnectTransmitter();
            }
        }
    }
}
