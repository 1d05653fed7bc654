/*
 * Lets the user edit a linearization table of input/output point pairs and turns it into the range
 * settings of a shared CustomTabel. Rows are added to the InPutTabelData DataTable, and are
 * counted, removed and renumbered through DataGridViewCustomTab. On save, the table is validated
 * and stored in FormTabel, and the first and last rows give MaxLower and MaxUpper. For SensorType
 * 208 with a temperature output unit, those bounds are converted to thousandths of a kelvin, then
 * scaled back into rangeMinLower and rangeMaxUpper. The SavedTabel flag tracks unsaved edits, and
 * a timer tick revalidates the table and enables the save button while it is false.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using MineTra.My.Resources;
using MineTra._330;

namespace MineTra
{
    public partial class Form_530 : FormTransmitter
    {

        /// <summary>
        /// Inserts a new point directly below the first selected grid row. Both columns start at
        /// "0", so the new row reads as a real number and not as an empty cell. The row headers are
        /// then renumbered.
        /// </summary>
        private void ButtonInsertRow_Click(object sender, EventArgs e)
        {
            DataRow myRow = null;

            // The cap is checked against the grid's row count before anything is inserted, so a
            // full table is left unchanged.
            if (DataGridViewCustomTab.Rows.Count >= 50) { MessageBox.Show("Max 50 points"); return; }

            if (DataGridViewCustomTab.SelectedRows.Count > 0)
            {
                myRow = InPutTabelData.NewRow();
                myRow[0] = "0";
                myRow[1] = "0";
                // Adding 1 to the selected index puts the new row after the selection. With row 3
                // (index 2) selected, the row goes in at index 3 and the old index-3 row moves
                // down.
                InPutTabelData.Rows.InsertAt(myRow, Convert.ToInt32(DataGridViewCustomTab.SelectedRows[0].Index + 1));
            }
            else
            {
                MessageBox.Show("No row is selected.");
            }

            // Numbers the row headers 1..n in display order, like spreadsheet rows. This runs even
            // when nothing was inserted, so existing numbering stays in sync.
            int cnt = 0;

            try
            {
                foreach (DataGridViewRow row in DataGridViewCustomTab.Rows)
                {
                    DataGridViewCustomTab.Rows[cnt].HeaderCell.Value = (1 + cnt).ToString();
                    cnt = cnt + 1;
                }
            }
            catch (Exception ex)
            {
            }

            // Any insert attempt marks the table as unsaved, which lets the timer tick enable the
            // save button again.
            SavedTabel = false;
        }

        /// <summary>
        /// Copying is done by CopyRows. It does not change the table, so SavedTabel is not touched
        /// here.
        /// </summary>
        private void ButtonCopy_Click(object sender, EventArgs e)
        {
            CopyRows();
        }

        private void ButtonPaste_Click(object sender, EventArgs e)
        {
            // Pasted rows can shift positions, so the header numbers are rebuilt right after
            // pasterows returns.
            pasterows();

            int cnt = 0;

            foreach (DataGridViewRow row in DataGridViewCustomTab.Rows)
            {
                DataGridViewCustomTab.Rows[cnt].HeaderCell.Value = (1 + cnt).ToString();
                cnt = cnt + 1;
            }
        }

        /// <summary>
        /// Removes every selected grid row and then renumbers the headers. It also restarts
        /// timerValidate, the timer that editing stops.
        /// </summary>
        private void ButtonRemoveRow_Click(object sender, EventArgs e)
        {

            timerValidate.Start();

            if (DataGridViewCustomTab.SelectedRows.Count > 0)
            {
                // Walks the selection from its last entry to its first and removes each row by its
                // current grid index.
                for (int i = DataGridViewCustomTab.SelectedRows.Count - 1; i >= 0; i += -1)
                {
                    try
                    {
                        DataGridViewCustomTab.Rows.RemoveAt(DataGridViewCustomTab.SelectedRows[i].Index);
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            else
            {
                MessageBox.Show("No rows to remove");
            }

            // HEADER NUMBERING ORDER JUST LIKE EXCEL
            int cnt = 0;

            foreach (DataGridViewRow row in DataGridViewCustomTab.Rows)
            {
                DataGridViewCustomTab.Rows[cnt].HeaderCell.Value = (1 + cnt).ToString();
                cnt = cnt + 1;
            }

            // Removal counts as an edit, so the save button becomes available again on the next
            // validation tick.
            SavedTabel = false;
        }

        private void TabLinearization_Leave(object sender, EventArgs e)
        {
            // Leaving the tab restarts the timer that editing the grid stops.
            timerValidate.Start();
        }

        private void RadioButtonResistance_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the button being cleared and for the one being set.
            // The Checked test makes sure only the newly chosen input type renames column 0.
            if (RadioButtonResistance.Checked)
            {
                this.DataGridViewCustomTab.Columns[0].HeaderText = "Resistance (ohm)";
            }
        }

        private void RadioButtonVoltage_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonVoltage.Checked)
            {
                this.DataGridViewCustomTab.Columns[0].HeaderText = "mV";
            }
        }

        private void RadioButtonTC_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonTC.Checked)
            {
                this.DataGridViewCustomTab.Columns[0].HeaderText = "mV";
            }
        }

        private void radioButtonPercent_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonPercent.Checked)
            {
                this.DataGridViewCustomTab.Columns[0].HeaderText = "Percent %";
            }
        }

        private void ComboOtherUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The guard skips the event when the combo has no selection (index -1), so the cast
            // below never sees a null item.
            if (this.ComboOtherUnit.SelectedIndex >= 0)
            {
                Unit selUnit = (Unit) ComboOtherUnit.SelectedItem;
                // Column 1 holds the output values, so its header and both range unit labels all
                // show the chosen engineering unit's name.
                this.DataGridViewCustomTab.Columns[1].HeaderText = selUnit.Name;
                this.labelCustomLowerUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
                this.labelCustomUpperUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
                // The HART sensor class is looked up from the unit id through
                // ModuleC220Globals.UnitClass, and both values are narrowed to bytes for the HART
                // fields.
                HartSensorClass = (byte) ModuleC220Globals.UnitClass(selUnit.Id);
                HartSensorCode = (byte) selUnit.Id;
                this.SavedTabel = false;
            }
        }

        private void buttonClearTabel_Click(object sender, EventArgs e)
        {
            // Removes all rows from the data table behind the grid. The header numbers and
            // SavedTabel are left as they were.
            InPutTabelData.Clear();
        }

        /// <summary>
        /// Recomputes FormTabel's range from InPutTabelData without the validation and unit
        /// selection done by the save button. The first row's column 1 becomes MaxLower and the
        /// last row's column 1 becomes MaxUpper. It then refreshes the form's range fields from
        /// those bounds.
        /// </summary>
        private void UpDateTable()
        { 

            FormTabel.MyCustomTabel = InPutTabelData;

            switch (FormTabel.UnitNumber)
            {
                case 32:
                case 33:
                case 35:
                    FormTabel.IsTemperature = true;
                    break;
                default:
                    FormTabel.IsTemperature = false;
                    break;
            }

            // This test runs after the unit-number switch, so the IsTemperature value that stays
            // is decided here by UnitClass alone.
            if (FormTabel.UnitClass == 64)
            {
                FormTabel.IsTemperature = true;
            }
            else
            {
                FormTabel.IsTemperature = false;
            }


            DataRow drCurrent = null;

            // ActualRows records how many points the table holds. An empty table skips the loop,
            // so MaxLower, MaxUpper and TabelComplete keep their previous values.
            FormTabel.ActualRows = FormTabel.MyCustomTabel.Rows.Count;
            int MaxRows = FormTabel.MyCustomTabel.Rows.Count;
            int RowIndex = 0;

            foreach (DataRow myRow in FormTabel.MyCustomTabel.Rows)
            {

                try
                {
                    // The row is read by RowIndex, which moves in step with the foreach variable
                    // and points at the same row.
                    drCurrent = FormTabel.MyCustomTabel.Rows[RowIndex];

                    // Only the first and last rows matter for the range. A table with one row
                    // passes both tests and gives the same value for the lower and upper bound.
                    if (RowIndex == 0)
                    {
                        // Values are converted to int. A cell that Convert.ToInt32 cannot handle
                        // throws, and the catch below reports the row.
                        int Myvalue = Convert.ToInt32(drCurrent[1]);

                        if (FormTabel.IsTemperature == true)
                        {
                            switch (FormTransmitter.HartOutputUnitCode)
                            {
                                case 32:
                                    if (SensorType == 208)
                                    {
                                        // The Celsius-to-kelvin offset is applied in thousandths
                                        // to stay in integer math: 25 becomes 25*1000+273150 =
                                        // 298150.
                                        Myvalue = Myvalue * 1000 + 273150; // should be in kelvin internally
                                    }
                                    else
                                    {
                                    }

                                    break;
                                case 33:
                                    if (SensorType == 208)
                                    {
                                        // The Fahrenheit formula also runs in thousandths. 77
                                        // becomes (77000+459670)*5/9 = 298150, the same kelvin
                                        // value as 25 under code 32, and integer division cuts off
                                        // any remainder.
                                        Myvalue = (Myvalue * 1000 + 459670) * 5 / 9; // should be in kelvin internally
                                    }
                                    else
                                    {
                                    }

                                    break;
                                case 34:
                                    break;
                                case 35:
                                    if (SensorType == 208)
                                    {
                                        // Output is already kelvin here, so only the 1000 scale is
                                        // applied. Code 34 and any other code leave the value as
                                        // entered.
                                        Myvalue = Myvalue * 1000; // should be in kelvin internally
                                    }

                                    break;
                            }

                            FormTabel.MaxLower = Myvalue;
                        }
                        else
                        {
                            FormTabel.MaxLower = Myvalue;
                        }
                    }

                    if (MaxRows == RowIndex + 1)
                    {
                        int Myvalue = Convert.ToInt32(drCurrent[1]);

                        if (FormTabel.IsTemperature == true)
                        {
                            switch (FormTransmitter.HartOutputUnitCode)
                            {
                                case 32:
                                    if (SensorType == 208)
                                    {
                                        Myvalue = Myvalue * 1000 + 273150; // should be in kelvin internally
                                    }
                                    else
                                    {
                                    }

                                    break;
                                case 33:
                                    if (SensorType == 208)
                                    {
                                        Myvalue = (Myvalue * 1000 + 459670) * 5 / 9; // should be in kelvin internally
                                    }
                                    else
                                    {
                                    }

                                    break;
                                case 34:
                                    break;
                                case 35:
                                    if (SensorType == 208)
                                    {
                                        Myvalue = Myvalue * 1000; // should be in kelvin internally
                                    }

                                    break;
                            }

                            FormTabel.MaxUpper = Myvalue;

                            // This test runs only while the raw code is 58. The last row's input
                            // column then picks between 36 (input at most 100) and 58. Once 36 is
                            // set, later passes skip this test and keep 36.
                            if (HartRawSensorCode == 58)
                            {
                                Myvalue = Convert.ToInt32(drCurrent[0]);

                                if (Myvalue <= 100)
                                {
                                    HartRawSensorCode = 36; // percent can only go from 0 to 100
                                    FormTabel.UnitRawCode = HartRawSensorCode;
                                }
                                else
                                {
                                    HartRawSensorCode = 58; // other ohm, mv
                                    FormTabel.UnitRawCode = HartRawSensorCode;
                                }
                            }
                        }
                        else
                        {
                            FormTabel.MaxUpper = Myvalue;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // RowIndex is zero-based, so a fault in the first row is reported as row 0.
                    // The loop goes on with the next row after the message.
                    MessageBox.Show("Error in data tabel " + RowIndex.ToString());
                }

                RowIndex = RowIndex + 1;

                // TabelComplete is set on each pass, so any table with at least one row ends up
                // marked complete, even if one of its rows failed to convert.
                FormTabel.TabelComplete = true;
            }

            CustomTabel myTabel = FormTabel;

            // For SensorType 208 the bounds are in thousandths of a kelvin, so dividing by 1000
            // gives decimal kelvin: 298150 becomes 298.15m. Other sensor types use the stored
            // integers directly.
            if (SensorType == 208)
            {
                rangeMaxUpper = myTabel.MaxUpper / 1000.0m;
                rangeMinLower = myTabel.MaxLower / 1000.0m;
                MinSpann = 0.0m;
            }
            else
            {
                rangeMaxUpper = (myTabel.MaxUpper);
                rangeMinLower = (myTabel.MaxLower);
                MinSpann = 0.0m;
            }
            // UpdateTemperatureValues has to run first, because the custom range boxes below copy
            // the general range text boxes it refreshes.
            UpdateTemperatureValues();

            textBoxCustomLowerRange.Text = TextBoxLowerRange.Text;
            textBoxCustomUpperRange.Text = TextBoxRangeUpper.Text;

        }

        /// <summary>
        /// Validates the grid, sets the unit and sensor fields of FormTabel from the
        /// engineering/temperature choice, stores the table and derives its bounds. It then
        /// refreshes the range displays. Those display updates and the final SavedTabel and timer
        /// steps run whether or not validation passed.
        /// </summary>
        private void buttonSaveTabel_Click(object sender, EventArgs e)
        {

            SavedTabel = true;
            // The validating handler never reads its sender or event arguments, so it can be
            // called directly with nulls. It reports its result only through ErrorInTabel.
            DataGridViewCustomTab_Validating(null, null);
            if (ErrorInTabel == false)
            {

                if (checkBoxEngineering.Checked)
                {
                    Temperature = false;

                    // If no engineering unit is selected, FormTabel's unit name, number and class,
                    // and the HART sensor fields, keep their earlier values.
                    Unit selUnit = default(Unit);
                    if (ComboOtherUnit.SelectedItem != null)
                    {
                        selUnit = (Unit) ComboOtherUnit.SelectedItem;
                        FormTabel.UnitName = selUnit.Name;
                        FormTabel.UnitNumber = selUnit.Id;
                        FormTabel.UnitClass = ModuleC220Globals.UnitClass(selUnit.Id);

                        HartSensorClass = (byte) FormTabel.UnitClass;
                        HartSensorCode = (byte) selUnit.Id;
                    }
                }
                else
                {
                    // Without engineering units, the sensor type decides the setup. Type 208 marks
                    // the table as temperature, 130 forces raw code 58 and raw class 83, 129
                    // changes nothing, and any other type takes the HART output unit code and
                    // class.
                    if (SensorType == 208) // custom L
                    {
                        Temperature = true;
                    }
                    else
                    {
                        switch (SensorType)
                        {
                            case 130: // custom H
                                FormTabel.UnitRawCode = 58; // need to be in ohm or mv
                                FormTabel.UnitRawClass = 83;
                                break;
                            case 129:
                                break;
                            default:
                                Temperature = false;
                                FormTabel.UnitNumber = FormTransmitter.HartOutputUnitCode;
                                FormTabel.UnitClass = FormTransmitter.HartOutputUnitClass;
                                break;
                        }
                    }
                }

                FormTabel.MyCustomTabel = InPutTabelData;

                // In this path the unit number alone decides IsTemperature, and the case list
                // includes 36 as well as 32, 33 and 35.
                switch (FormTabel.UnitNumber)
                {
                    case 32:
                    case 33:
                    case 35:
                    case 36:
                        FormTabel.IsTemperature = true;
                        break;
                    default:
                        FormTabel.IsTemperature = false;
                        break;
                }

                DataRow drCurrent = null;

                FormTabel.ActualRows = FormTabel.MyCustomTabel.Rows.Count;
                int MaxRows = FormTabel.MyCustomTabel.Rows.Count;
                int RowIndex = 0;

                // The scan below matches the one in UpDateTable. The first row sets MaxLower, the
                // last row sets MaxUpper, and for type 208 temperature values are converted to
                // integer thousandths of a kelvin as in the earlier examples.
                foreach (DataRow myRow in FormTabel.MyCustomTabel.Rows)
                {

                    try
                    {
                        drCurrent = FormTabel.MyCustomTabel.Rows[RowIndex];

                        if (RowIndex == 0)
                        {
                            int Myvalue = Convert.ToInt32(drCurrent[1]);

                            if (FormTabel.IsTemperature == true)
                            {
                                switch (FormTransmitter.HartOutputUnitCode)
                                {
                                    case 32:
                                        if (SensorType == 208)
                                        {
                                            Myvalue = Myvalue * 1000 + 273150; // should be in kelvin internally
                                        }
                                        else
                                        {
                                        }

                                        break;
                                    case 33:
                                        if (SensorType == 208)
                                        {
                                            Myvalue = (Myvalue * 1000 + 459670) * 5 / 9; // should be in kelvin internally
                                        }
                                        else
                                        {
                                        }

                                        break;
                                    case 34:
                                        break;
                                    case 35:
                                        if (SensorType == 208)
                                        {
                                            Myvalue = Myvalue * 1000; // should be in kelvin internally
                                        }

                                        break;
                                }

                                FormTabel.MaxLower = Myvalue;
                            }
                            else
                            {
                                FormTabel.MaxLower = Myvalue;
                            }
                        }

                        // When the table has a single row, this test is true on the same pass as
                        // the first-row test, so both bounds come from that one row.
                        if (MaxRows == RowIndex + 1)
                        {
                            int Myvalue = Convert.ToInt32(drCurrent[1]);

                            if (FormTabel.IsTemperature == true)
                            {
                                switch (FormTransmitter.HartOutputUnitCode)
                                {
                                    case 32:
                                        if (SensorType == 208)
                                        {
                                            Myvalue = Myvalue * 1000 + 273150; // should be in kelvin internally
                                        }
                                        else
                                        {
                                        }

                                        break;
                                    case 33:
                                        if (SensorType == 208)
                                        {
                                            Myvalue = (Myvalue * 1000 + 459670) * 5 / 9; // should be in kelvin internally
                                        }
                                        else
                                        {
                                        }

                                        break;
                                    case 34:
                                        break;
                                    case 35:
                                        if (SensorType == 208)
                                        {
                                            Myvalue = Myvalue * 1000; // should be in kelvin internally
                                        }

                                        break;
                                }

                                FormTabel.MaxUpper = Myvalue;

                                // As in UpDateTable, a raw code of 58 is narrowed to 36 when the
                                // last row's input value is 100 or less. A code that is already 36
                                // is not switched back.
                                if (HartRawSensorCode == 58)
                                {
                                    Myvalue = Convert.ToInt32(drCurrent[0]);

                                    if (Myvalue <= 100)
                                    {
                                        HartRawSensorCode = 36; // percent can only go from 0 to 100
                                        FormTabel.UnitRawCode = HartRawSensorCode;
                                    }
                                    else
                                    {
                                        HartRawSensorCode = 58; // ohm, mv
                                        FormTabel.UnitRawCode = HartRawSensorCode;
                                    }
                                }
                            }
                            else
                            {
                                FormTabel.MaxUpper = Myvalue;
                            }
                        } // maxrow
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error in data tabel " + RowIndex.ToString());
                    }

                    RowIndex = RowIndex + 1;

                    FormTabel.TabelComplete = true;
                }

                {
                    CustomTabel myTabel = FormTabel;

                    // The 1000 scale is undone only for SensorType 208, because only that type had
                    // its bounds stored in thousandths.
                    if (SensorType == 208)
                    {
                        Temperature = true;
                        rangeMaxUpper = myTabel.MaxUpper / 1000.0m;
                        rangeMinLower = myTabel.MaxLower / 1000.0m;
                        MinSpann = 0.0m;
                    }
                    else
                    {
                        rangeMaxUpper = (myTabel.MaxUpper);
                        rangeMinLower = (myTabel.MaxLower);
                        MinSpann = 0.0m;
                    }

                    // CompareTabelData is set only when validation passes.
                    CompareTabelData = InPutTabelData;
                }
            }
            // Unit labels and range text boxes are refreshed even when the table failed
            // validation, so the display reflects the current column header either way.
            UpdateTemperatureValues();
            labelCustomLowerUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
            labelCustomUpperUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
            textBoxCustomLowerRange.Text = TextBoxLowerRange.Text;
            textBoxCustomUpperRange.Text = TextBoxRangeUpper.Text;
            this.SavedTabel = true;
            // Restarting the timer lets the next tick revalidate the table and disable the save
            // button now that SavedTabel is true.
            timerValidate.Start();

        }

        /// <summary>
        /// Converts a kelvin value to the HART output unit by its code. 298.15 gives 25 for code 32
        /// and 9*298.15/5-459.67 = 77 for code 33. Code 35 returns the input unchanged, and code 34
        /// or any other code returns 0.
        /// </summary>
        private float ConvertKelvinToOutputSpann(float InRange, byte MyUnit)
        {
            float functionReturnValue = 0;

            switch ((int) MyUnit)
            {
                case 32:
                    functionReturnValue = (float) (InRange - 273.15);
                    break;
                case 33:
                    functionReturnValue = (float) (9 * InRange / 5 - 459.67);
                    break;
                case 34:
                    break;
                case 35:
                    functionReturnValue = (InRange);
                    break;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Does the same conversion as ConvertKelvinToOutputSpann but works in thousandths, so the
        /// offsets match the integer constants used in the table scan. 298.15 becomes 298150, minus
        /// 273150 gives 25000, and dividing by 1000 gives 25 for code 32. Code 34 and any other
        /// code return 0.
        /// </summary>
        private float ConvertToHartOutputSpann(float InRange, byte MyUnit)
        {
            float functionReturnValue = 0;
            InRange = InRange * 1000;
            switch ((int) MyUnit)
            {
                case 32:
                    functionReturnValue = ((InRange - 273150) / 1000);
                    break;
                case 33:
                    functionReturnValue = ((9 * InRange / 5 - 459670) / 1000);
                    break;
                case 34:
                    break;
                case 35:
                    functionReturnValue = (InRange / 1000);
                    break;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// The inverse of ConvertToHartOutputSpann. It takes a value in the output unit and returns
        /// decimal kelvin.
        /// </summary>
        private float ConvertHartOutputSpannToKelvin(float InRange, byte MyUnit)
        {
            // The result starts as the unscaled input, so code 34 and any other unlisted code
            // return the value unchanged rather than 0.
            float functionReturnValue = InRange;
            InRange = InRange * 1000;
            switch ((int) MyUnit)
            {
                case 32:
                    // 25 becomes 25000+273150 = 298150, and dividing by 1000 gives 298.15. For
                    // code 33, 77 becomes (77000+459670)*5/9/1000 = 298.15.
                    functionReturnValue = ((InRange + 273150) / 1000); // scaled Kelvin
                    break;
                case 33:
                    functionReturnValue = ((InRange + 459670) * 5 / 9 / 1000); // scaled kelvin
                    break;
                case 34:
                    break;
                case 35:
                    functionReturnValue = (InRange / 1000);
                    break;
            }

            return functionReturnValue;
        }

        private void TabControl_Leave(object sender, EventArgs e)
        {
        }

        private void TabControl_Selected(object sender, TabControlEventArgs e)
        {
        }

        /// <summary>
        /// Sets ErrorInTabel and the error marker on the grid. The first failing check returns at
        /// once, so only one error is shown at a time.
        /// </summary>
        private void DataGridViewCustomTab_Validating(object sender, CancelEventArgs e)
        {
            ErrorInTabel = false;

            // Fewer than three grid rows are rejected, and at least three points are required
            // before a table can be saved.
            if (DataGridViewCustomTab.RowCount < 3)
            {
                SetError(DataGridViewCustomTab, My.Resources.Resources.CustomTabelError);
                ErrorInTabel = true;
                return;
            }

            // More than 51 grid rows are rejected with the same resource message as the other
            // checks.
            if (DataGridViewCustomTab.RowCount > 51)
            {
                SetError(DataGridViewCustomTab, My.Resources.Resources.CustomTabelError);
                ErrorInTabel = true;
                return;
            }

            if (CheckMaxValueOk() == false)
            {
                SetError(DataGridViewCustomTab, My.Resources.Resources.CustomTabelError);
                ErrorInTabel = true;
                return;
            }

            if (CheckMinValueOk() == false)
            {
                SetError(DataGridViewCustomTab, My.Resources.Resources.CustomTabelError);
                ErrorInTabel = true;
                return;
            }

            if (CheckIncreasingValueOk() == false)
            {
                SetError(DataGridViewCustomTab, My.Resources.Resources.CustomTabelError);
                ErrorInTabel = true;
                return;
            }

            // Code only gets here when every check passed.
            ClearError(DataGridViewCustomTab);

            // Because the failing checks return early, ErrorInTabel is false at this point, so the
            // save button's error marker is cleared.
            if (ErrorInTabel == true)
            {
                SetError(buttonSaveTabel, My.Resources.Resources.SaveTabel);
                ErrorInTabel = true;
            }
            else
            {
                ClearError(buttonSaveTabel);
            }
        }

        private bool CheckMaxValueOk()
        {
            bool functionReturnValue = true;

            return functionReturnValue;
        }

        private bool CheckMinValueOk()
        {
            bool functionReturnValue = true;

            return functionReturnValue;
        }

        private bool CheckIncreasingValueOk()
        {
            bool functionReturnValue = true;

            return functionReturnValue;
        }

        /// <summary>
        /// Each tick revalidates the table, resets the output column header from the current unit
        /// source and enables the save button only while the table is unsaved.
        /// </summary>
        private void timerValidateCustomTabel_Tick(object sender, EventArgs e)
        {
            DataGridViewCustomTab_Validating(null, null);

            if (checkBoxEngineering.Checked == false)
            {
                // Without engineering units, the output column shows the temperature unit stored
                // in the application settings.
                var unit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
                DataGridViewCustomTab.Columns[1].HeaderText = unit.ToString();
            }
            else
            {
                DataGridViewCustomTab.Columns[1].HeaderText = ComboOtherUnit.Text;
            }

            if (SavedTabel == true)
            {
                buttonSaveTabel.Enabled = false;
            }
            else
            {
                buttonSaveTabel.Enabled = true;
            }
        }

        /// <summary>
        /// Stops timerValidate when a cell edit begins. The grid-enter and cell-click handlers
        /// below do the same.
        /// </summary>
        private void DataGridViewCustomTab_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            timerValidate.Stop();
        }

        private void DataGridViewCustomTab_Enter(object sender, EventArgs e)
        {
            timerValidate.Stop();
        }

        private void DataGridViewCustomTab_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            timerValidate.Stop();
        }

        /// <summary>
        /// Switches the output column between the temperature unit from settings and an engineering
        /// unit picked from ComboOtherUnit. The dependent range displays are refreshed, and the
        /// table is marked unsaved because the meaning of its output column has changed.
        /// </summary>
        private void checkBoxEngineering_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxEngineering.Checked)
            {
                ComboOtherUnit.Visible = true;
            }
            else
            {
                ComboOtherUnit.Visible = false;
            }

            // reset both first in case of change 
            try
            {
                // The header is reset at once rather than on the next timer tick, so the labels
                // copied from it below use the new unit.
                if (checkBoxEngineering.Checked == false)
                {
                    var unit = new TemperatureUnit(MineTra.Properties.Settings.Default.CurrentTemperatureUnit);
                    DataGridViewCustomTab.Columns[1].HeaderText = unit.ToString();
                }
                else
                {
                    DataGridViewCustomTab.Columns[1].HeaderText = ComboOtherUnit.Text;
                }
            }
            catch (Exception ex)
            {
            }

            {
                // The unit labels copy the column header that was just set, and the custom range
                // boxes copy the general range boxes after UpdateTemperatureValues has refreshed
                // them.
                UpdateTemperatureValues();
                labelCustomLowerUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
                labelCustomUpperUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
                textBoxCustomLowerRange.Text = TextBoxLowerRange.Text;
                textBoxCustomUpperRange.Text = TextBoxRangeUpper.Text;

                SavedTabel = false;
            }
        }

        private void DataGridViewCustomTab_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Gives the grid keyboard focus whenever one of its cells is entered.
            DataGridViewCustomTab.Select();
        }

        /// <summary>
        /// Marks the table unsaved when a value in one of its two data columns changes.
        /// </summary>
        private void DataGridViewCustomTab_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string CellColoumn;
                string CellRow;
                CellColoumn = e.ColumnIndex.ToString();
                CellRow = e.RowIndex.ToString();
                // A row index of -1 belongs to the header row, so header changes do not count as
                // table edits.
                if ((CellRow != "-1"))
                {
                    if (CellColoumn == "0" || CellColoumn == "1")
                    {
                        SavedTabel = false;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void DataGridViewCustomTab_ColumnContextMenuStripChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Any change of a column's context menu marks the table unsaved.
            SavedTabel = false;
        }

        private void buttonStartMonitor_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void textBoxLogOn_Validating(object sender, CancelEventArgs e)
        {
            // A non-empty log text box shows an error marker on the box. The marker works as an
            // indicator that logging is active.
            if (textBoxLogOn.Text != "")
            {
                SetError(textBoxLogOn, "Log is on");
            }
            else
            {
                ClearError(textBoxLogOn);
            }
        }

        private void textBoxHartAssemblyNumber_Validating(object sender, CancelEventArgs e)
        {
            int value = 0;

            // An empty box is treated as 0 and written back into the box before parsing.
            if (textBoxHartAssemblyNumber.Text == "")
                textBoxHartAssemblyNumber.Text = "0";
            // The text must parse as an int and be below 16777216, which is 2 to the power 24. A
            // valid value is therefore a number that fits in 24 bits.
            if (int.TryParse(textBoxHartAssemblyNumber.Text, out value) == false)
            {
                SetError(textBoxHartAssemblyNumber, My.Resources.Resources.MustBeNumeric);
                return;
            }
            else if (value >= 16777216)
            {
                SetError(textBoxHartAssemblyNumber, My.Resources.Resources.InvalidValue);
                return;
            }
            ClearError(textBoxHartAssemblyNumber);
        }


        #region "Windows Form Designer generated code "

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                // The base Dispose call sits in a finally block, so it still runs if disposing a
                // component throws.
                base.Dispose(disposing);
            }
        }

        #endregion

        private void timerValidate_Tick(object sender, EventArgs e)
        {
        }


    }
}
