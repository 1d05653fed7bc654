using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;

namespace MineTra
{
	public partial class Form_330_G2 : FormTransmitter
	{
		/// <summary>
		/// The limit counts grid rows. The new row goes into InPutTabelData after SelectedRows[0]
		/// with both cells set to "0".
		/// </summary>
		private void ButtonInsertRow_Click(object sender, EventArgs e)
		{
			DataRow NewRow = null;
			if (DataGridViewCustomTab.Rows.Count >= 50)
			{
				MessageBox.Show("Max 50 points");
				return;
			}
			if (DataGridViewCustomTab.SelectedRows.Count > 0)
			{
				NewRow = InPutTabelData.NewRow();
				NewRow[0] = "0";
				NewRow[1] = "0";
				InPutTabelData.Rows.InsertAt(NewRow, Convert.ToInt32(DataGridViewCustomTab.SelectedRows[0].Index + 1));
			}
			else
			{
				MessageBox.Show("No row is selected.");
			}
			// Row headers are renumbered 1-based on every call, even when nothing was inserted, so
			// the numbering stays continuous.
			int I = 0;
			try
			{
				foreach (DataGridViewRow r in DataGridViewCustomTab.Rows)
				{
					DataGridViewCustomTab.Rows[I].HeaderCell.Value = (1 + I).ToString();

					I = I + 1;
				}
			}
			catch (Exception ex)
			{
			}

			SavedTabel = false;
		}

		private void ButtonCopy_Click(object sender, EventArgs e)
		{
			// Copy the rows
			CopyRows();
		}

		private void ButtonPaste_Click(object sender, EventArgs e)
		{
			// Paste the rows after the last selected row
			pasterows();
            // Pasted rows shift the ones below, so every header is renumbered.
            int I = 0;
            foreach (DataGridViewRow r in DataGridViewCustomTab.Rows)
            {
                DataGridViewCustomTab.Rows[I].HeaderCell.Value = (1 + I).ToString();

                I = I + 1;
            }
		}

		/// <summary>
		/// The validation timer is restarted first, because editing events stop it.
		/// </summary>
		private void ButtonRemoveRow_Click(object sender, EventArgs e)
		{
			timerValidate.Start();
			if (DataGridViewCustomTab.SelectedRows.Count > 0)
			{
				// Removing a row also drops it from SelectedRows, so counting down keeps i inside
				// the shrinking collection.
				for (int i = (DataGridViewCustomTab.SelectedRows.Count - 1); i >= 0; i += -1)
				{
					try
					{
						// A row that cannot be removed, such as the grid's uncommitted new row, is
						// skipped.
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

			int I = 0;
			foreach (DataGridViewRow r in DataGridViewCustomTab.Rows)
			{
				DataGridViewCustomTab.Rows[I].HeaderCell.Value = (1 + I).ToString();

				I = I + 1;
			}

			SavedTabel = false;
		}

        private void TabLinearization_Leave(object sender, EventArgs e)
		{
			// Need to call this event to test for valid infomation
			timerValidate.Start();
		}

		/// <summary>
		/// Column 0 holds the raw input value, and its header follows the chosen input kind.
		/// </summary>
		private void RadioButtonResistance_CheckedChanged(object sender, EventArgs e)
		{
			if (RadioButtonResistance.Checked)
			{
				DataGridViewCustomTab.Columns[0].HeaderText = "Resistance (ohm)";
			}

        }

		private void RadioButtonVoltage_CheckedChanged(object sender, EventArgs e)
		{
			if (RadioButtonVoltage.Checked)
			{
				DataGridViewCustomTab.Columns[0].HeaderText = "mV";
			}
		}

		private void RadioButtonTC_CheckedChanged(object sender, EventArgs e)
		{
			if (RadioButtonTC.Checked)
			{
				DataGridViewCustomTab.Columns[0].HeaderText = "mV";
			}
		}

        private void radioButtonPercent_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonPercent.Checked)
            {
                DataGridViewCustomTab.Columns[0].HeaderText = "Percent %";
            }
        }
		/// <summary>
		/// SelectedIndex is -1 when the combo is cleared, and then nothing changes.
		/// </summary>
		private void ComboOtherUnit_SelectedIndexChanged(object sender, EventArgs e)
		{

			if (ComboOtherUnit.SelectedIndex >= 0)
			{
				Unit selected = (Unit)ComboOtherUnit.SelectedItem;
				DataGridViewCustomTab.Columns[1].HeaderText = selected.Name;

				labelCustomLowerUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
				labelCustomUpperUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;

                //Set Sensor Class 
                HartSensorClass = (byte)ModuleC220Globals.UnitClass(selected.Id);
                HartSensorCode = (byte)selected.Id;

				SavedTabel = false;
			}
		}

		/// <summary>
		/// This removes all rows but keeps the columns. SavedTabel is not changed here.
		/// </summary>
		private void buttonClearTabel_Click(object sender, EventArgs e)
		{
			//Start edit mode
			InPutTabelData.Clear();
		}

		/// <summary>
		/// This copies column 1 of the first and last rows into MaxLower and MaxUpper. For
		/// SensorType 0xD0 they are stored in thousandths of kelvin.
		/// </summary>
		private void UpDateTable()
		{
			// Save in the class
			FormTabel.MyCustomTabel = InPutTabelData;
			//Set the temperature mode
			switch (FormTabel.UnitNumber)
			{
				//Temperatures
				case 32:
				case 33:
				case 35:
					FormTabel.IsTemperature = true;
					break;
				default:
					FormTabel.IsTemperature = false;
					break;
			}

			if (FormTabel.UnitClass == 64)
			{
				FormTabel.IsTemperature = true;
			}
			else
			{
				FormTabel.IsTemperature = false;
			}

			DataRow MyFormDataRow = null;
			int I = 0;

			FormTabel.ActualRows = FormTabel.MyCustomTabel.Rows.Count;

			int Rows = FormTabel.MyCustomTabel.Rows.Count;

			int Row = 0;

			// Row 0 sets the lower limit and the last row sets the upper limit. A one-row table
			// sets both from the same row.
			foreach (DataRow v in FormTabel.MyCustomTabel.Rows)
			{
				try
				{
					MyFormDataRow = FormTabel.MyCustomTabel.Rows[Row];
					if (Row == 0)
					{
						//First row lower range

						I = Convert.ToInt32(MyFormDataRow[1]);
						if (FormTabel.IsTemperature)
						{
							//Convert to Hart unit
							switch (FormTransmitter.HartOutputUnitCode)
							{
								case 32:
                                    if (SensorType == 0xD0)
                                    {
                                        I = I * 1000 + 273150;
                                    }
                                    break;
								case 33:
                                    if (SensorType == 0xD0)
                                    {
                                        // Example for 0xD0 with code 33: I = 77 gives (77000 +
                                        // 459670)*5/9 = 298150. This is integer division, so the
                                        // result truncates.
                                        I = ((I * 1000 + 459670)) * 5 / 9;
                                    }
                                    break;
								case 34:
									break;
								case 35:
                                    if (SensorType == 0xD0)
                                    {
                                        I = (I * 1000);
                                    }
                                    break;
							}
							FormTabel.MaxLower = I;
						}
						else
						{
							FormTabel.MaxLower = I;
						}
					}
					if ((Rows == Row + 1))
					{
						//Last row is upper range
						I = Convert.ToInt32(MyFormDataRow[1]);
						if (FormTabel.IsTemperature)
						{
							switch (FormTransmitter.HartOutputUnitCode)
							{
								case 32:
                                    if (SensorType == 0xD0)
                                    {
                                        I = I * 1000 + 273150;
                                    }
                                    break;
								case 33:
                                    if (SensorType == 0xD0)
                                    {
                                        I = ((I * 1000 + 459670)) * 5 / 9;
                                    }
                                    break;
								case 34:
									break;
								case 35:
                                    if (SensorType == 0xD0)
                                    {
                                        I = (I * 1000);
                                    }
                                    break;
							}

                            FormTabel.MaxUpper = I;

							// Only the raw value in column 0 of the last row decides. A value of
							// 100 or less, including exactly 100, counts as mV.
							if (HartRawSensorCode == 58)
							{
								//Must have correct PV Sensor type
								//PV = Temperature and Raw = RTD
								//If data in mV, then must be T/C
								I = Convert.ToInt32(MyFormDataRow[0]);
								if (I <= 100)
								{
									//T/C sensor
									HartRawSensorCode = 36;
									FormTabel.UnitRawCode = HartRawSensorCode;
								}
								else
								{
									//RTD
									HartRawSensorCode = 58;
									FormTabel.UnitRawCode = HartRawSensorCode;
								}
							}
						}
						else
						{
							FormTabel.MaxUpper = I;
						}
					}

				}
				catch (Exception ex)
				{
					// Row is 0-based, so the first table row is reported as 0. A cell that
					// Convert.ToInt32 cannot read ends up here.
					MessageBox.Show("Error in data tabel " + Row.ToString());
				}
				Row = Row + 1;
				// This is set on every pass, so any table with at least one row ends marked
				// complete.
				FormTabel.TabelComplete = true;
			}

            MineTra._330.CustomTabel _342ModuleTransmitter = FormTabel;
            // Example for 0xD0: 298150 / 1000 gives a range limit of 298.15. Other sensor types
            // use the table values unscaled.
            if (SensorType == 0xD0)
            {
                rangeMaxUpper = (decimal)_342ModuleTransmitter.MaxUpper / 1000m;
                rangeMinLower = (decimal)_342ModuleTransmitter.MaxLower / 1000m;
                MinSpann = 0m;
            }
            else
            {
                rangeMaxUpper = (decimal)_342ModuleTransmitter.MaxUpper;
                rangeMinLower = (decimal)_342ModuleTransmitter.MaxLower;
                MinSpann = 0m;
            }

			UpdateTemperatureValues();

			//Update the forms

            textBoxCustomLowerRange.Text = this.TextBoxLowerRange.Text;
			textBoxCustomUpperRange.Text = this.TextBoxRangeUpper.Text;
		}

		private void buttonSaveTabel_Click(object sender, EventArgs e)
		{
			SavedTabel = true;

			// check data in grid for saving
			DataGridViewCustomTab_Validating(null, null);

			if (ErrorInTabel == false)
			{
				// Engineering units take their unit from the combo. 0x82 forces raw code 58 and
				// class 83. 0x81 keeps whatever unit FormTabel already holds.
				if (checkBoxEngineering.Checked)
				{
					//Eng. units are selected
					Temperature = false;

					if (ComboOtherUnit.SelectedItem == null)
					{
						MessageBox.Show("No unit is selected.");
						SavedTabel = false;
						return;
					}
					var SelectedUnit = new Unit();
					SelectedUnit = (Unit)ComboOtherUnit.SelectedItem;

					FormTabel.UnitName = SelectedUnit.Name;
					FormTabel.UnitNumber = SelectedUnit.Id;
					FormTabel.UnitClass = ModuleC220Globals.UnitClass(SelectedUnit.Id);

                    //Set Sensor Class 
                    HartSensorClass = (byte)FormTabel.UnitClass;
                    HartSensorCode = (byte)SelectedUnit.Id;
				}
				else if (SensorType == 0xD0)
				{
                    Temperature = true;
				}
				else if (SensorType == 0x82)
				{
                    FormTabel.UnitRawCode = 58;
                    FormTabel.UnitRawClass = 83;
				}
				else if (SensorType != 0x81)
				{
                    //' Use Selected Transmitter UI Unit
					Temperature = false;

					FormTabel.UnitNumber = FormTransmitter.HartOutputUnitCode;
					FormTabel.UnitClass = FormTransmitter.HartOutputUnitClass;
				}

				//Save table

				//Save the tabledata in the class
				FormTabel.MyCustomTabel = InPutTabelData;
				//Set the temperature mode
				switch (FormTabel.UnitNumber)
				{
					//Temperatures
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

				DataRow MyFormDataRow = null;
				var I = 0;

				FormTabel.ActualRows = FormTabel.MyCustomTabel.Rows.Count;

				int Rows = FormTabel.MyCustomTabel.Rows.Count;

				int Row = 0;

				foreach (DataRow v in FormTabel.MyCustomTabel.Rows)
				{
					try
					{
						// This follows the same first-row and last-row rules as UpDateTable,
						// including the 0xD0 scaling to thousandths of kelvin.
						MyFormDataRow = FormTabel.MyCustomTabel.Rows[Row];
						if (Row == 0)
						{
							//First row lower range

							I = Convert.ToInt32(MyFormDataRow[1]);
							if (FormTabel.IsTemperature)
							{
								//Convert to Hart unit
								switch (FormTransmitter.HartOutputUnitCode)
								{
									case 32:
                                        if (SensorType == 0xD0)
                                        {
                                            I = I * 1000 + 273150;
                                        }
                                        break;
									case 33:
                                        if (SensorType == 0xD0)
                                        {
                                            I = ((I * 1000 + 459670)) * 5 / 9;
                                        }
                                        break;
									case 34:
										break;
									case 35:
                                        if (SensorType == 0xD0)
                                        {
                                            I = (I * 1000);
                                        }
                                        break;
								}
								FormTabel.MaxLower = I;
							}
							else
							{
								FormTabel.MaxLower = I;
							}
						}
						if ((Rows == Row + 1))
						{
							//Last row is upper range
							I = Convert.ToInt32(MyFormDataRow[1]);
							if (FormTabel.IsTemperature)
							{
								switch (FormTransmitter.HartOutputUnitCode)
								{
									case 32:
                                        if (SensorType == 0xD0)
                                        {
                                            I = I * 1000 + 273150;
                                        }
                                        break;
									case 33:
                                        if (SensorType == 0xD0)
                                        {
                                            I = ((I * 1000 + 459670)) * 5 / 9;
                                        }
                                        break;
									case 34:
										break;
									case 35:
                                        if (SensorType == 0xD0)
                                        {
                                            I = (I * 1000);
                                        }
                                        break;
								}
								FormTabel.MaxUpper = I;
								if (HartRawSensorCode == 58)
								{
									//Must have correct PV Sensor type
									//PV = Temperature and Raw = RTD
									//If data in mV, then must be T/C
									I = Convert.ToInt32(MyFormDataRow[0]);
									if (I <= 100)
									{
										//T/C sensor
                                        HartRawSensorCode = 36;
										FormTabel.UnitRawCode = HartRawSensorCode;
									}
									else
									{
										//RTD
										HartRawSensorCode = 58;
										FormTabel.UnitRawCode = HartRawSensorCode;
									}
								}
							}
							else
							{
								FormTabel.MaxUpper = I;
							}
						}

					}
					catch (Exception ex)
					{
						MessageBox.Show("Error in data tabel " + Row.ToString());
					}
					Row = Row + 1;
					FormTabel.TabelComplete = true;
				}

				MineTra._330.CustomTabel _342ModuleTransmitter1 = FormTabel;
                if (SensorType == 0xD0)
                {
                    Temperature = true;
                    rangeMaxUpper = (decimal)_342ModuleTransmitter1.MaxUpper / 1000m;
                    rangeMinLower = (decimal)_342ModuleTransmitter1.MaxLower / 1000m;
                    MinSpann = 0m;
                }
                else
                {
                    rangeMaxUpper = (decimal)_342ModuleTransmitter1.MaxUpper;
                    rangeMinLower = (decimal)_342ModuleTransmitter1.MaxLower;
                    MinSpann = 0m;
                }

				CompareTabelData = InPutTabelData;



			}
			// This runs even when validation failed, so the labels and range boxes below are
			// always refreshed.
			UpdateTemperatureValues();

			//Update the forms
			labelCustomLowerUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
			labelCustomUpperUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;

			textBoxCustomLowerRange.Text = this.TextBoxLowerRange.Text;
			textBoxCustomUpperRange.Text = this.TextBoxRangeUpper.Text;

			// To immediate end of edit mode

			SavedTabel = true;
			// The timer applies SavedTabel to the save button, disabling it.
			timerValidate.Start();
		}

		/// <summary>
		/// The input is in kelvin. Example: 298.15 gives 25 for code 32 and 77 for code 33. Code 34
		/// and unlisted codes give 0.
		/// </summary>
		private float ConvertKelvinToOutputSpann(float InRange, byte MyUnit)
		{

			float MyReturn = 0;

			switch (MyUnit)
			{
				case 32:
					MyReturn = (float)(InRange - 273.15);
					break;
				case 33:
					MyReturn = (float)(9 * InRange / 5 - 459.67);
					break;
				case 34:
					break;
				case 35:
					//No change
					MyReturn = InRange;
					break;
			}
			return MyReturn;
		}

		/// <summary>
		/// The input is in kelvin and is scaled to thousandths before converting. Example: 298.15
		/// becomes 298150, giving (298150 - 273150)/1000 = 25 for code 32. Code 34 and unlisted
		/// codes give 0.
		/// </summary>
		private float ConvertToHartOutputSpann(float InRange, byte MyUnit)
		{
			float MyReturn = 0;

			InRange = InRange * 1000;

			switch (MyUnit)
			{
				case 32:
					MyReturn = (InRange - 273150) / 1000;
					break;
				case 33:
					MyReturn = (9 * InRange / 5 - 459670) / 1000;
					break;
				case 34:
					break;
				case 35:
					//No change
					MyReturn = (InRange / 1000);
					break;
			}
			return MyReturn;
		}

		/// <summary>
		/// This is the inverse of ConvertToHartOutputSpann. Example: 25 with code 32 gives (25000 +
		/// 273150)/1000 = 298.15. Code 34 and unlisted codes return the input unchanged.
		/// </summary>
		private float ConvertHartOutputSpannToKelvin(float InRange, byte MyUnit)
		{

			//Convert to K
			float MyReturn = InRange;
			InRange = InRange * 1000;


			switch (MyUnit)
			{
				case 32:
					MyReturn = ((InRange + 273150) / 1000);
					break;
				case 33:
					MyReturn = (((InRange + 459670) * 5 / 9) / 1000);
					break;
				case 34:
					break;
				case 35:
					//No change
					MyReturn = ((InRange) / 1000);
					break;
			}
			return MyReturn;
		}

		private void TabControl_Leave(object sender, EventArgs e)
		{

		}

		private void TabControl_Selected(object sender, TabControlEventArgs e)
		{

		}

		/// <summary>
		/// Checks stop at the first failure, so only one error is shown. e is never touched, which
		/// lets callers pass null.
		/// </summary>
		private void DataGridViewCustomTab_Validating(object sender, CancelEventArgs e)
		{
			ErrorInTabel = false;

			// RowCount includes the grid's empty new row, so the valid range is 3 to 51.
			if (DataGridViewCustomTab.RowCount < 3)
			{
				//Min 2 rows + 1 empty row
				SetError(DataGridViewCustomTab, My.Resources.Resources.CustomTabelError);
				ErrorInTabel = true;
				return;
			}

			if (DataGridViewCustomTab.RowCount > 51)
			{
				//Max 50 rows + 1 empty row
				SetError(DataGridViewCustomTab, My.Resources.Resources.CustomTabelError);
				ErrorInTabel = true;
				return;
			}

			if (CheckMaxValueOk() == false)
			{
				//Max value of the tabel must be less or equal to upper range value
				SetError(DataGridViewCustomTab, My.Resources.Resources.CustomTabelError);
				ErrorInTabel = true;
				return;
			}

			if (CheckMinValueOk() == false)
			{
				//Min value of the tabel must be greater or equal to lower range value
				SetError(DataGridViewCustomTab, My.Resources.Resources.CustomTabelError);
				ErrorInTabel = true;
				return;
			}

			if (CheckIncreasingValueOk() == false)
			{
				//Table must have incressing roar valuet
				SetError(DataGridViewCustomTab, My.Resources.Resources.CustomTabelError);
				ErrorInTabel = true;
				return;
			}

			ClearError(DataGridViewCustomTab);

			if (ErrorInTabel)
			{
				SetError(buttonSaveTabel, My.Resources.Resources.SaveTabel);
				ErrorInTabel = true;
				return;
			}
			
			ClearError(buttonSaveTabel);
		}

		private bool CheckMaxValueOk()
		{
			bool MyReturn = true;

			return MyReturn;
		}

		private bool CheckMinValueOk()
		{
			bool MyReturn = true;

			return MyReturn;
		}

		private bool CheckIncreasingValueOk()
		{
			bool MyReturn = true;

			return MyReturn;
		}

		/// <summary>
		/// This runs on each tick. It revalidates, relabels column 1 and sets the save button from
		/// SavedTabel. Exceptions in the relabelling are ignored.
		/// </summary>
		private void timerValidateCustomTabel_Tick(object sender, EventArgs e)
		{
			try
			{
				DataGridViewCustomTab_Validating(null, null);

				if (checkBoxEngineering.Checked == false)
				{
					//Override in case someone have change unit
                    var CurrentUnit = new TemperatureUnit((MineTra.Properties.Settings.Default.CurrentTemperatureUnit));
					DataGridViewCustomTab.Columns[1].HeaderText = CurrentUnit.ToString();
				}
				else
				{
					DataGridViewCustomTab.Columns[1].HeaderText = this.ComboOtherUnit.Text;
				}
			}
			catch (Exception ex)
			{
			}

			// The save button stays enabled only while there are unsaved changes.
			if (SavedTabel)
			{
				buttonSaveTabel.Enabled = false;
			}
			else
			{
				buttonSaveTabel.Enabled = true;
			}

		}

		private void DataGridViewCustomTab_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			//This tabel is not customized
			//Must stop validate time, else it will start while user is editing the tabel
			timerValidate.Stop();
		}

		private void DataGridViewCustomTab_Enter(object sender, EventArgs e)
		{
			//This tabel is not customized
			//Must stop validate time, else it will start while user is editing the tabel
			timerValidate.Stop();
		}

		private void DataGridViewCustomTab_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			//This tabel is not customized
			//Must stop validate time, else it will start while user is editing the tabel
			timerValidate.Stop();
		}

		/// <summary>
		/// The unit combo is shown only for engineering units. Changing the mode marks the table
		/// unsaved.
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
			try
			{
				if (checkBoxEngineering.Checked == false)
				{
					//Override in case someone have change unit
					var CurrentUnit = new TemperatureUnit((MineTra.Properties.Settings.Default.CurrentTemperatureUnit));
					DataGridViewCustomTab.Columns[1].HeaderText = CurrentUnit.ToString();
				}
				else
				{
					DataGridViewCustomTab.Columns[1].HeaderText = this.ComboOtherUnit.Text;
				}
			}
			catch (Exception ex)
			{
			}


			UpdateTemperatureValues();

			labelCustomLowerUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;
			labelCustomUpperUnit.Text = DataGridViewCustomTab.Columns[1].HeaderText;

			textBoxCustomLowerRange.Text = this.TextBoxLowerRange.Text;
			textBoxCustomUpperRange.Text = this.TextBoxRangeUpper.Text;

			SavedTabel = false;
		}


		private void DataGridViewCustomTab_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			DataGridViewCustomTab.Select();
		}

		/// <summary>
		/// RowIndex -1 is a header cell. Only edits to columns 0 and 1 mark the table unsaved.
		/// </summary>
		private void DataGridViewCustomTab_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				var row = e.RowIndex;
				var col = e.ColumnIndex;

				string MyColumn = col.ToString();
                string MyRow = row.ToString();

                if ((MyRow != "-1"))
				{
					if ((MyColumn == "0") || (MyColumn == "1"))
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
			//Table changed, must be saved !
			SavedTabel = false;
		}

		private void buttonStartMonitor_EnabledChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Any non-empty text shows the note. e.Cancel is never set, so focus can always leave the
		/// box.
		/// </summary>
		private void textBoxLogOn_Validating(object sender, CancelEventArgs e)
		{
			if (textBoxLogOn.Text != "")
			{
				SetError(textBoxLogOn, "Log is on");
				return;
			}
			
			ClearError(textBoxLogOn);
		}

		/// <summary>
		/// An empty box is normalised to "0" first. Any int below 16777216 (2^24) is accepted,
		/// negatives included.
		/// </summary>
		private void textBoxHartAssemblyNumber_Validating(object sender, CancelEventArgs e)
		{
			var AssemblyNumber = 0;
			if ((textBoxHartAssemblyNumber.Text == ""))
			{
				textBoxHartAssemblyNumber.Text = "0";
			}

			if (int.TryParse(textBoxHartAssemblyNumber.Text, out AssemblyNumber) == false)
			{
				SetError(textBoxHartAssemblyNumber, My.Resources.Resources.MustBeNumeric);
				return;
			}

			if ((AssemblyNumber >= 16777216))
			{
				SetError(textBoxHartAssemblyNumber, My.Resources.Resources.InvalidValue);
				return;
			}

			ClearError(textBoxHartAssemblyNumber);
		}

		/// <summary>
		/// The finally block makes sure base.Dispose runs even if disposing components throws.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
