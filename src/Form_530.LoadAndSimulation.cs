/*
 * Handles input checks, defaults and device commands for the Form_530 transmitter window. Each
 * validator reports through SetError and ClearError and, when the input passes, writes the parsed
 * value into a form field such as CableResistance, PtxResistance, simulatedcurrent or one of the
 * four error-correction values. Load sets default selections, fills the unit list, and copies the
 * transmitter form's custom table into a grid-bound table. The simulation and monitor buttons
 * share one link through FormCommunication.Default. Simulation start connects only while
 * monitoring is idle, and each stop handler disconnects only when the other activity is stopped as
 * well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace MineTra
{
    public partial class Form_530 : MineTra.FormTransmitter
    {
        #region PasswordText_KeyPress
        /// <summary>
        /// Lets through only printable ASCII from '!' (33) to '~' (126) plus backspace (8). Space,
        /// other control keys and any non-ASCII character are marked handled, so they never reach
        /// the box.
        /// </summary>
        public void PasswordText_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Strings.AscW(e.KeyChar) > 126 | Strings.AscW(e.KeyChar) < 33)
            {
                if (Strings.AscW(e.KeyChar) != 8)
                {
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region TextError_Validating
        /// <summary>
        /// Checks the four two-point correction fields. All values are converted to kelvin (a
        /// non-temperature sensor's values are taken as typed) and rounded to 3 decimals before
        /// comparing. The tolerance d is 10 % of the span rangeUpper - rangeLower, capped at 5 K;
        /// e.g. a span of 30 gives d = 3, a span of 200 gives 20 capped to 5.
        /// </summary>
        public void TextError_Validating(object sender, CancelEventArgs e)
        {
            unchecked
            {
                var temperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                decimal MeasuredDecimalValue = 0M;
                decimal ReferenceDecimalValue = 0M;
                TextBox textBox = (TextBox)sender;
                // The box being validated is parsed first. If it is not a number, only the error
                // is set, because every later check sits in the else branch. No path sets
                // e.Cancel, so the user can leave a box while its error is showing.
                if (!decimal.TryParse(textBox.Text, out MeasuredDecimalValue))
                {
                    SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                }
                else
                {
                    // The entry is converted from the unit chosen in the settings to kelvin only
                    // for a temperature sensor. It is then rounded to 3 decimals, which matches
                    // what TextError_Leave stores.
                    MeasuredDecimalValue = decimal.Round(this.Temperature ? new AbsoluteTemperature(MeasuredDecimalValue, temperatureUnit)[TemperatureUnit.K] : MeasuredDecimalValue, 3);
                    decimal d = new AbsoluteTemperature((decimal)(0.1 * (double)(this.rangeUpper - this.rangeLower)), TemperatureUnit.K)[TemperatureUnit.K];
                    decimal d2 = new AbsoluteTemperature(5M, TemperatureUnit.K)[TemperatureUnit.K];
                    if (d > d2)
                    {
                        d = d2;
                    }
                    // The four sender tests are separate ifs, but a sender can match only one box,
                    // so only one block runs. A measured box is checked against the reference box
                    // of the same end, so that reference must already hold a number. If it does
                    // not, the measured box gets MustBeNumeric even when its own text is numeric.
                    if (sender.Equals(this.TextBoxMeasuredHigh))
                    {
                        if (!decimal.TryParse(this.TextBoxReferenceHigh.Text, out ReferenceDecimalValue))
                        {
                            SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                            return;
                        }
                        decimal d3 = this.Temperature ? new AbsoluteTemperature(ReferenceDecimalValue, temperatureUnit)[TemperatureUnit.K] : ReferenceDecimalValue;
                        d3 = decimal.Round(d3, 3);
                        // The measured value is compared by absolute size. With a reference of 100
                        // and d = 3, anything from 97 to 103 passes, 96.9 and 103.1 fail, and -101
                        // passes just like 101.
                        if (Math.Abs(MeasuredDecimalValue) > d3 + d)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (Math.Abs(MeasuredDecimalValue) < d3 - d)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }

                        ClearError(this.TextBoxMeasuredHigh);
                    }
                    // Same test for the lower pair: the low measured entry must lie within d of
                    // the converted low reference.
                    if (sender.Equals(this.TextBoxMeasuredLow))
                    {
                        if (!decimal.TryParse(this.TextBoxReferenceLow.Text, out ReferenceDecimalValue))
                        {
                            SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                            return;
                        }
                        decimal d4 = this.Temperature ? new AbsoluteTemperature(ReferenceDecimalValue, temperatureUnit)[TemperatureUnit.K] : ReferenceDecimalValue;
                        d4 = decimal.Round(d4, 3);
                        if (Math.Abs(MeasuredDecimalValue) > d4 + d)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (Math.Abs(MeasuredDecimalValue) < d4 - d)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }

                        ClearError(this.TextBoxMeasuredLow);
                    }
                    // A reference box is checked against the configured range end, not against its
                    // measured partner. With rangeUpper 100 and d = 3, the converted high
                    // reference must lie between 97 and 103 by absolute value. It must also lie
                    // within 5 of rangeUpper.
                    if (sender.Equals(this.TextBoxReferenceHigh))
                    {
                        if (Math.Abs(MeasuredDecimalValue) > d + this.rangeUpper)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (Math.Abs(MeasuredDecimalValue) < this.rangeUpper - d)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (Math.Abs(MeasuredDecimalValue) > this.rangeUpper + 5M)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (Math.Abs(MeasuredDecimalValue) < this.rangeUpper - 5M)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }

                        ClearError(this.TextBoxReferenceHigh);
                    }
                    // Same checks for the low reference against rangeLower. For example,
                    // rangeLower 0 with d = 3 accepts entries whose converted absolute value is at
                    // most 3.
                    if (sender.Equals(this.TextBoxReferenceLow))
                    {
                        if (Math.Abs(MeasuredDecimalValue) > d + this.rangeLower)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (Math.Abs(MeasuredDecimalValue) < this.rangeLower - d)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (Math.Abs(MeasuredDecimalValue) > this.rangeLower + 5M)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }
                        if (Math.Abs(MeasuredDecimalValue) < this.rangeLower - 5M)
                        {
                            SetError((Control)sender, My.Resources.Resources.OutsideRange);
                            return;
                        }

                        ClearError(this.TextBoxReferenceLow);
                    }
                }
            }
        }
        #endregion

        #region TextError_Leave
        /// <summary>
        /// Stores the entry in kelvin (a non-temperature sensor's entry as typed), rounded to 3
        /// decimals, the same form the validation compares; an unparsable entry leaves the stored
        /// value unchanged. The store happens whether or not validation passed.
        /// </summary>
        public void TextError_Leave(object sender, EventArgs e)
        {
            var temperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
            var textBox = (TextBox)sender;
            decimal d = 0M;
            if (decimal.TryParse(textBox.Text, out d))
            {
                decimal d2 = this.Temperature ? new AbsoluteTemperature(d, temperatureUnit)[TemperatureUnit.K] : d;
                decimal d3 = decimal.Round(d2, 3);
                // Each branch returns after its store, so one entry updates exactly one of the
                // four correction fields. A sender that is none of the four boxes stores nothing.
                if (sender.Equals(this.TextBoxMeasuredHigh))
                {
                    this.errorCorrectionMeasuringUpper = d3;
                    return;
                }
                if (sender.Equals(this.TextBoxMeasuredLow))
                {
                    this.errorCorrectionMeasuringLower = d3;
                    return;
                }
                if (sender.Equals(this.TextBoxReferenceHigh))
                {
                    this.errorCorrectionReferenceUpper = d3;
                    return;
                }
                if (sender.Equals(this.TextBoxReferenceLow))
                {
                    this.errorCorrectionReferenceLower = d3;
                }
            }
        }
        #endregion

        #region TextboxWireResistance_Validating
        /// <summary>
        /// The value is checked only while the cable-resistance box is visible. A hidden box has
        /// any error cleared, and CableResistance is left as it was. The accepted range is 0 to 100
        /// inclusive: 100 is stored, 100.01 gets MustBeLessThanMax and -0.5 gets
        /// MustBeGreaterThanMin. CableResistance changes only on a passing value, so after a
        /// rejected entry it still holds the last accepted one.
        /// </summary>
        public void TextboxWireResistance_Validating(object sender, CancelEventArgs e)
        {
            if (this.textBoxCableResistance.Visible)
            {
                var temperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                decimal DecimalValue = 0M;
                if (!decimal.TryParse(this.textBoxCableResistance.Text, out DecimalValue))
                {
                    SetError(this.textBoxCableResistance, My.Resources.Resources.MustBeNumeric);
                    return;
                }

                if (DecimalValue > 100M)
                {
                    SetError(this.textBoxCableResistance, My.Resources.Resources.MustBeLessThanMax);
                    return;
                }

                if (DecimalValue < 0M)
                {
                    SetError(this.textBoxCableResistance, My.Resources.Resources.MustBeGreaterThanMin);
                    return;
                }

                this.CableResistance = DecimalValue;
                this.ClearError((Control)sender);
                return;
            }
            else
            {
                this.ClearError((Control)sender);
            }
        }
        #endregion

        #region TextboxResistance_Validating
        /// <summary>
        /// The value is checked only while the resistance box is visible, and the accepted range is
        /// 10 to 1000 inclusive. For example, 9.99 gets MustBeGreaterThanMin, 1000.1 gets
        /// MustBeLessThanMax, and 100 is stored in PtxResistance. A hidden box has its error
        /// cleared and PtxResistance is left unchanged.
        /// </summary>
        public void TextboxResistance_Validating(object sender, CancelEventArgs e)
        {
            if (this.textBoxResistance.Visible)
            {
                var temperatureUnit = new TemperatureUnit(Properties.Settings.Default.CurrentTemperatureUnit);
                decimal DecimalValue = 0M;
                if (!decimal.TryParse(this.textBoxResistance.Text, out DecimalValue))
                {
                    SetError(this.textBoxResistance, My.Resources.Resources.MustBeNumeric);
                    return;
                }

                if (DecimalValue > 1000M)
                {
                    SetError(this.textBoxResistance, My.Resources.Resources.MustBeLessThanMax);
                    return;
                }
                
                if (DecimalValue < 10M)
                {
                    SetError(this.textBoxResistance, My.Resources.Resources.MustBeGreaterThanMin);
                    return;
                }

                this.PtxResistance = DecimalValue;
                this.ClearError((Control)sender);
                return;
            }
            else
            {
                this.ClearError((Control)sender);
            }
        }
        #endregion

        #region TextBoxHART_Validating
        /// <summary>
        /// The HART address is validated only when fixed-current mode is checked; otherwise any
        /// earlier error is cleared, whatever the text holds. The text must parse as an int and lie
        /// between 1 and 63 inclusive. So 0 and 64 get InvalidValue, while "1.5" fails int.TryParse
        /// and gets MustBeNumeric. The method only sets or clears the error and stores nothing.
        /// </summary>
        public void TextBoxHART_Validating(object sender, CancelEventArgs e)
        {
            if (this.CheckBoxFixedCurrentMode.Checked)
            {
                int Address = 0;
                if (!int.TryParse(this.TextBoxHART.Text, out Address))
                {
                    SetError(this.TextBoxHART, My.Resources.Resources.MustBeNumeric);
                    return;
                }
                else if (!(1 <= Address && Address <= 63))
                {
                    SetError(this.TextBoxHART, My.Resources.Resources.InvalidValue);
                    return;
                }

                this.ClearError(this.TextBoxHART);
                return;
            }
            else
            {
                this.ClearError(this.TextBoxHART);
                return;
            }
        }
        #endregion

        #region Close
        /// <summary>
        /// Asks whether to save the configuration and maps the answer to three states: true for
        /// Yes, false for No and null for Cancel. Every other DialogResult also returns null. A
        /// Yes/No/Cancel box reports closing by its window button or Escape as Cancel, so that also
        /// gives null.
        /// </summary>
        public override bool? Close()
        {
            switch (MessageBox.Show(My.Resources.Resources.SaveConfiguration, "Exit", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Cancel:
                    return null;
                case DialogResult.Yes:
                    return new bool?(true);
                case DialogResult.No:
                    return new bool?(false);
                case DialogResult.OK:
                case DialogResult.Abort:
                case DialogResult.Retry:
                case DialogResult.Ignore:
                    return null;
            }

            return null;
        }
        #endregion

        #region Form530_Load
        public void Form530_Load(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected yet, so defaults are applied only in that
            // case. A selection made before Load runs is kept.
            if (comboBoxConnection.SelectedIndex == -1)
            {
                this.comboBoxConnection.SelectedIndex = 1;
            }

            if (comboBoxSensors.SelectedIndex == -1)
            {
                this.comboBoxSensors.SelectedIndex = 0;
            }

            this.Text = Transmitter.Name;

            // The system-correction controls stay disabled while the product ID box still shows
            // the placeholder text "Product ID". Any other text, including an empty box, enables
            // them.
            if (this.TextProductId.Text != "Product ID")
            {
                SystemErrorCorrectionOn();
            }
            else
            {
                SystemErrorCorrectionOff();
            }

            this.labelPasswordInfo.Text = My.Resources.Resources.PasswordDefault;
            this.labelPlintTemp.Text = My.Resources.Resources.TerminalTemp;

            string DeviceName = Module1.DeviceDisplayText;

            #region Dropdown Other Unit

            // The list is cleared first so that running Load again does not add the units twice.
            // Each item pairs a unit code with the name ModuleC220Globals.UnitName returns for it,
            // and items appear in the order added here.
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

            #endregion

            // Copying cells to the clipboard leaves out the header text.
            DataGridViewCustomTab.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            // Each Load creates a new table and binds the grid to it, so the grid's two columns
            // come from these definitions. Both columns hold strings; the second is headed by the
            // name of unit code 32.
            this.InPutTabelData = new System.Data.DataTable();
            this.InPutTabelData.Columns.Add("Resistance(ohm)", typeof(string));
            this.InPutTabelData.Columns.Add(ModuleC220Globals.UnitName(32), typeof(string));
            DataGridViewCustomTab.DataSource = InPutTabelData;
            // Setting the widths assumes the binding has already produced at least two grid
            // columns. Any failure here is swallowed so that Load carries on.
            try
            {
                DataGridViewCustomTab.Columns[0].Width = 162;
                DataGridViewCustomTab.Columns[1].Width = 162;
            }
            catch (Exception ex)
            {
            }

            // Rows are copied only when the transmitter form holds a custom table; otherwise the
            // new table stays empty.
            if ((this.FormTransmitter.MainCustomTabel.MyCustomTabel != null))
            {
                System.Data.DataRow NewRow = null;
                InPutTabelData.Clear();
                short i = 0;

                // Each row is copied with both cells turned into decimal strings; a row whose
                // cells do not convert is reported and skipped. The loop indexes by i, which
                // advances for every row, so later rows are still read after a failed row.
                foreach (DataRow CustomTabelDataRow in this.FormTransmitter.MainCustomTabel.MyCustomTabel.Rows)
                {
                    try
                    {
                        // NewRow is the source row itself, so the two assignments below also
                        // rewrite MyCustomTabel's cells as decimal strings. For example, a cell
                        // holding the double 100.5 becomes the string "100.5" in the current
                        // culture's format. A cell that Convert.ToDecimal cannot handle throws
                        // before anything is added for that row.
                        NewRow = this.FormTransmitter.MainCustomTabel.MyCustomTabel.Rows[i];
                        decimal tempDecimal;

                        tempDecimal = Convert.ToDecimal(NewRow[0]);
                        NewRow[0] = tempDecimal.ToString();

                        tempDecimal = Convert.ToDecimal(NewRow[1]);
                        NewRow[1] = tempDecimal.ToString();

                        // ItemArray passes the row's values, so Rows.Add builds a fresh row in
                        // InPutTabelData rather than moving the source row between tables.
                        InPutTabelData.Rows.Add(NewRow.ItemArray);
                        i += 1;
                    }
                    catch (Exception ex2)
                    {
                        MessageBox.Show("Error in data tabel");
                        i += 1;
                    }
                }
            }

            // When CustomSwitch is 1, linearization is turned on. If FormTabel's unit code is
            // anything other than 32, 33 or 35, that unit's name is selected in ComboOtherUnit by
            // text and engineering units are turned on. For those three codes the engineering
            // settings are left alone.
            if (CustomSwitch == 1)
            {
                checkBoxLinearize.Checked = true;

                if ((FormTabel.UnitNumber != 32) & (FormTabel.UnitNumber != 33) & (FormTabel.UnitNumber != 35))
                {
                    string unitname = ModuleC220Globals.UnitName(FormTabel.UnitNumber);
                    ComboOtherUnit.Text = unitname;
                    checkBoxEngineering.Checked = true;
                }
            }

            // Removes the linearization tab, then runs the linearize and save-table handlers with
            // null sender and args. Anything those handlers do with their arguments would throw
            // here. Any exception from these three steps is ignored, and Load ends normally.
            try
            {
                TabControl.TabPages.Remove(TabLinearization);
                checkBoxLinearize_CheckedChanged(null, null);
                buttonSaveTabel_Click(null, null);
            }
            catch (Exception ex3)
            {
            }
        }
        #endregion

        #region UpdateFilter
        /// <summary>
        /// Rebuilds the filter-level list for one of three tables, each with 17 entries in rising
        /// order. Tables 0 and 1 reset the selection to index 2 ("1.9") and index 4 ("1.4"). Table
        /// 2 keeps the index that was selected before the rebuild, so the same position is picked
        /// in the new list; for example, index 5 becomes "5.2".
        /// </summary>
        private void UpdateFilter(byte FilterTabell)
        {
            // The index is read before Items.Clear, because clearing the list also clears the
            // selection.
            int num = this.ComboFilterLevel.SelectedIndex;
            this.ComboFilterLevel.Items.Clear();
            switch (FilterTabell)
            {
                case 0:
                    this.ComboFilterLevel.Items.Add("0.68");
                    this.ComboFilterLevel.Items.Add("1.5");
                    this.ComboFilterLevel.Items.Add("1.9");
                    this.ComboFilterLevel.Items.Add("3.1");
                    this.ComboFilterLevel.Items.Add("4.0");
                    this.ComboFilterLevel.Items.Add("6.1");
                    this.ComboFilterLevel.Items.Add("8.0");
                    this.ComboFilterLevel.Items.Add("12");
                    this.ComboFilterLevel.Items.Add("16");
                    this.ComboFilterLevel.Items.Add("25");
                    this.ComboFilterLevel.Items.Add("33");
                    this.ComboFilterLevel.Items.Add("50");
                    this.ComboFilterLevel.Items.Add("65");
                    this.ComboFilterLevel.Items.Add("100");
                    this.ComboFilterLevel.Items.Add("130");
                    this.ComboFilterLevel.Items.Add("201");
                    this.ComboFilterLevel.Items.Add("261");
                    num = 2;
                    break;
                case 1:
                    this.ComboFilterLevel.Items.Add("0.17");
                    this.ComboFilterLevel.Items.Add("0.5");
                    this.ComboFilterLevel.Items.Add("0.7");
                    this.ComboFilterLevel.Items.Add("1.1");
                    this.ComboFilterLevel.Items.Add("1.4");
                    this.ComboFilterLevel.Items.Add("2.2");
                    this.ComboFilterLevel.Items.Add("2.8");
                    this.ComboFilterLevel.Items.Add("4.3");
                    this.ComboFilterLevel.Items.Add("5.6");
                    this.ComboFilterLevel.Items.Add("8.7");
                    this.ComboFilterLevel.Items.Add("11");
                    this.ComboFilterLevel.Items.Add("17");
                    this.ComboFilterLevel.Items.Add("23");
                    this.ComboFilterLevel.Items.Add("35");
                    this.ComboFilterLevel.Items.Add("45");
                    this.ComboFilterLevel.Items.Add("70");
                    this.ComboFilterLevel.Items.Add("90");
                    num = 4;
                    break;
                case 2:
                    this.ComboFilterLevel.Items.Add("0.24");
                    this.ComboFilterLevel.Items.Add("1.3");
                    this.ComboFilterLevel.Items.Add("1.6");
                    this.ComboFilterLevel.Items.Add("2.6");
                    this.ComboFilterLevel.Items.Add("3.4");
                    this.ComboFilterLevel.Items.Add("5.2");
                    this.ComboFilterLevel.Items.Add("6.8");
                    this.ComboFilterLevel.Items.Add("10");
                    this.ComboFilterLevel.Items.Add("14");
                    this.ComboFilterLevel.Items.Add("21");
                    this.ComboFilterLevel.Items.Add("27");
                    this.ComboFilterLevel.Items.Add("42");
                    this.ComboFilterLevel.Items.Add("54");
                    this.ComboFilterLevel.Items.Add("83");
                    this.ComboFilterLevel.Items.Add("109");
                    this.ComboFilterLevel.Items.Add("165");
                    this.ComboFilterLevel.Items.Add("217");
                    break;
            }
            this.ComboFilterLevel.SelectedIndex = num;
        }
        #endregion

        #region Error correction
        
        private void SystemErrorCorrectionOff()
        {
            this.RadioButtonSystemErrorCorrection.Enabled = false;
            this.labelSystemCorrection.Enabled = false;
            this.labelSystemError.Enabled = false;
            this.labelSystemCorrectionCorrection.Enabled = false;
            this.PictureBoxSystemCorrection.Enabled = false;
        }

        /// <summary>
        /// Enables the radio button and the three labels that SystemErrorCorrectionOff disables,
        /// but leaves the picture box's Enabled state as it is.
        /// </summary>
        private void SystemErrorCorrectionOn()
        {
            this.RadioButtonSystemErrorCorrection.Enabled = true;
            this.labelSystemCorrection.Enabled = true;
            this.labelSystemError.Enabled = true;
            this.labelSystemCorrectionCorrection.Enabled = true;
        }

        /// <summary>
        /// Enables the four correction text boxes only while the check box is ticked. This version
        /// leaves the measure buttons and any shown errors untouched.
        /// </summary>
        public void CheckBoxErrorCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (this.CheckBoxErrorCorrection.Checked)
            {
                this.TextBoxMeasuredHigh.Enabled = true;
                this.TextBoxMeasuredLow.Enabled = true;
                this.TextBoxReferenceHigh.Enabled = true;
                this.TextBoxReferenceLow.Enabled = true;
               
                return;
            }
            else
            {
                this.TextBoxMeasuredHigh.Enabled = false;
                this.TextBoxMeasuredLow.Enabled = false;
                this.TextBoxReferenceHigh.Enabled = false;
                this.TextBoxReferenceLow.Enabled = false;
                return;
            }
        }

        /// <summary>
        /// Besides the four text boxes, this version enables the measure buttons only when error
        /// correction is on and system correction is the chosen mode. Turning correction off clears
        /// the errors on the four boxes first, so disabled boxes do not keep a mark from earlier
        /// validation.
        /// </summary>
        private void CheckBoxErrorCorrection_CheckedChanged_1(object sender, EventArgs e)
        {
            if (this.CheckBoxErrorCorrection.Checked)
            {
                this.TextBoxMeasuredHigh.Enabled = true;
                this.TextBoxMeasuredLow.Enabled = true;
                this.TextBoxReferenceHigh.Enabled = true;
                this.TextBoxReferenceLow.Enabled = true;

                if (this.RadioButtonSystemErrorCorrection.Checked)
                {
                    this.ButtonMeasureLower.Enabled = true;
                    this.ButtonMeasureUpper.Enabled = true;
                }
                else
                {
                    this.ButtonMeasureLower.Enabled = false;
                    this.ButtonMeasureUpper.Enabled = false;
                }
                return;
            }
            else
            {
                this.ClearError(this.TextBoxMeasuredHigh);
                this.ClearError(this.TextBoxMeasuredLow);
                this.ClearError(this.TextBoxReferenceHigh);
                this.ClearError(this.TextBoxReferenceLow);
                this.TextBoxMeasuredHigh.Enabled = false;
                this.TextBoxMeasuredLow.Enabled = false;
                this.TextBoxReferenceHigh.Enabled = false;
                this.TextBoxReferenceLow.Enabled = false;
                this.ButtonMeasureLower.Enabled = false;
                this.ButtonMeasureUpper.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the timeout counter to 0 and marks the upper end before timerMeasure is enabled,
        /// so both are set before the timer's first tick. Both measure buttons are disabled, so a
        /// second measurement cannot be started from them while the timer runs.
        /// </summary>
        private void ButtonMeasureUpper_Click(object sender, EventArgs e)
        {
            // Measure for upper systemerror correction
            unchecked
            {
                this.TimeOutMeasuring = 0;
                UpperMeasuring = true;
                this.ButtonMeasureUpper.Enabled = false;
                this.ButtonMeasureLower.Enabled = false;
                this.timerMeasure.Enabled = true;
            }
        }

        /// <summary>
        /// Does the same as the upper button, except that UpperMeasuring is set to false; that flag
        /// is the only difference between the two handlers.
        /// </summary>
        private void ButtonMeasureLower_Click(object sender, EventArgs e)
        {
            unchecked
            {
                // Measure for lower systemerror correction
                UpperMeasuring = false;
                this.TimeOutMeasuring = 0;
                this.ButtonMeasureUpper.Enabled = false;
                this.ButtonMeasureLower.Enabled = false;
                this.timerMeasure.Enabled = true;
            }
        }
        #endregion

        #region Simulering
        /// <summary>
        /// Only casts the sender, so a sender that is not a TextBox would throw
        /// InvalidCastException. Nothing is stored on leaving the box.
        /// </summary>
        public void textBoxSimulationCurrent_Leave(object sender, EventArgs e)
        {
            _ = (TextBox)sender;
        }

        public void textBoxSimulationCurrent_Validating(object sender, CancelEventArgs e)
        {
            decimal Result = 0M;
            var textBox = (TextBox)sender;
            // simulatedcurrent is zeroed before parsing, so any rejected entry leaves 0 rather
            // than the last valid current.
            this.simulatedcurrent = 0U;
            if (!decimal.TryParse(textBox.Text, out Result))
            {
                SetError((Control)sender, My.Resources.Resources.MustBeNumeric);
                return;
            }
            else if (Result < 4M | Result > 20M)
            {
                SetError((Control)sender, My.Resources.Resources.OutsideRange);
                return;
            }
            else
            {
                // The value is stored in thousandths of the typed value: 12.5 becomes 12500 and 20
                // becomes 20000. Convert.ToUInt32 rounds a fractional product to the nearest whole
                // number, with halves going to even, so 4.0005 gives 4000.
                this.simulatedcurrent = Convert.ToUInt32(Result * 1000M);
                this.ClearError(this.textBoxSimulationCurrent);
            }
        }
        #endregion

        #region RadioButton Error correction
        /// <summary>
        /// Acts only when this button becomes checked. It shows the sensor value labels and hides
        /// the measure labels and buttons.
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
        /// Shows the measure labels and buttons in place of the sensor value labels. The buttons
        /// are enabled only while error correction is ticked, so they can be visible yet disabled.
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
                    return;
                }
                else
                {

                    this.ButtonMeasureLower.Enabled = false;
                    this.ButtonMeasureUpper.Enabled = false;
                    return;
                }
            }
        }
        #endregion

        #region Start/Stop Commands sent
        /// <summary>
        /// Sends "OFF USB" through OpenComport, then runs the communication form's disconnect
        /// handler and stops its Timer_500.
        /// </summary>
        private void DisconnectTransmitter()
        {
            MineTra.FormCommunication.Default.OpenComport("OFF USB", false);
            FormCommunication.Default.ButtonDisConnect_Click(null, null);
            MineTra.FormCommunication.Default.Timer_500.Enabled = false;
        }
        
        /// <summary>
        /// The stop button's Enabled state acts as the running flag. When it is disabled, no
        /// simulation is active, so this click is a start and the button is relabelled "Update".
        /// While it is enabled, later clicks skip straight to sending the command with the current
        /// simulatedcurrent.
        /// </summary>
        private void buttonStartSimulation_Click(object sender, EventArgs e)
        {
            if (!this.buttonStopSimulation.Enabled)
            {
                this.buttonStartSimulation.Text = "Update";
                this.buttonStopSimulation.Enabled = true;

                // A connection is opened here only when the monitor is not running, that is, while
                // its start button is still enabled.
                if (this.buttonStartMonitor.Enabled)
                {
                    Module1.ConnectedDeviceText = "";
                    Module1.AskForId = false;

                    // Delay is set to 15 and timerAnswer is started. This method never lowers
                    // Delay itself, so the loop below ends only when code run during DoEvents sets
                    // Delay to 0 or fills ConnectedDeviceText.
                    this.Delay = 15;
                    MineTra.FormCommunication.Default.ButtonConnect_Click(this, EventArgs.Empty);
                    this.timerAnswer.Enabled = true;

                    // Application.DoEvents keeps the window processing messages during the wait,
                    // which also lets other buttons be clicked before the connection answers.
                    while (Module1.ConnectedDeviceText == "")
                    {
                        Application.DoEvents();
                        if (this.Delay == 0)
                        {
                            // On timeout the text is set to "Error" so it is no longer empty. The
                            // stop handler then sends the stop command and disconnects if
                            // monitoring is off, and no start command is sent.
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

            // The start command passes "01" as the second argument, where the stop handler passes
            // "00". The current goes in as thousandths, for example 12500 for 12.5, and is 0 after
            // a rejected entry.
            MineTra._330.SC1504 sC = new MineTra._330.SC1504();

            var t = sC.BuildSimulationCommand("00", "01", (int)this.simulatedcurrent, true);
            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(t, false);
        }

        private void buttonStopSimulation_Click(object sender, EventArgs e)
        {
            this.buttonStartSimulation.Text = "Start";
            this.buttonStopSimulation.Enabled = false;
            MineTra._330.SC1504 sC = new MineTra._330.SC1504();
            var t = sC.BuildSimulationCommand("00", "00", (int)this.simulatedcurrent, true);
            FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(t, false);

            // The 100 ms sleep blocks the UI thread between sending the stop command and any
            // disconnect.
            System.Threading.Thread.Sleep(100);
            // The link is closed only when monitoring is also stopped, shown by a disabled
            // stop-monitor button. buttonStopMonitor_Click makes the mirror check on the
            // simulation.
            if (!this.buttonStopMonitor.Enabled)
            {
                this.DisconnectTransmitter();
            }
        }

        /// <summary>
        /// Marks logging in progress, swaps the button states and starts timerLog with LogMode330
        /// at LogInit, so logging begins from its initial step. This handler opens no connection
        /// itself.
        /// </summary>
        public void buttonStartMonitor_Click(object sender, EventArgs e)
        {
            this.textBoxLogOn.Text = "On";
            Module1.LoggingInProgress = true;

                this.buttonStartMonitor.Enabled = false;
                this.buttonStopMonitor.Enabled = true;
                this.buttonSaveSamples.Enabled = true;
                this.textBoxSampling.Enabled = true;
                this.progressBarLog.Visible = true;
                LogMode330 = Form_530.LogModeDEf.LogInit;
                this.timerLog.Enabled = true;
        }

        public void buttonStopMonitor_Click(object sender, EventArgs e)
        {
            this.textBoxLogOn.Text = "";
            Module1.LoggingInProgress = false;

                this.buttonStartMonitor.Enabled = true;
                this.buttonStopMonitor.Enabled = false;
                this.buttonSaveSamples.Enabled = false;
                this.textBoxSampling.Enabled = false;
                this.progressBarLog.Visible = false;
                this.textBoxMonitorTemperature.Text = "";
                this.textBoxMonitorSensorStatus.Text = "";
                this.textBoxMonitorCurrentLoop.Text = "";
                // When the file-log progress bar is showing, the collected samples are saved
                // before the log state is reset, so they are written before logging stops.
                if (this.progressBarLogToFile.Visible)
                {
                    this.buttonSave330Samples_Click(sender, e);
                }
                // LogMode330 goes back to LogInit, so the next start begins from the initial step.
                LogMode330 = LogModeDEf.LogInit;
                this.timerLog.Enabled = false;

            // Disconnects only when the simulation is also stopped, shown by a disabled
            // stop-simulation button, which mirrors the check in buttonStopSimulation_Click.
            if (!this.buttonStopSimulation.Enabled)
            {
                this.DisconnectTransmitter();
            }
        }
        #endregion
    }
}
