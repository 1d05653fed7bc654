namespace MineTra
{
	public partial class Form220 : FormTransmitter
	{
		public void ButtonSensor1Change_Click(object sender, System.EventArgs e)
		{
			SensorDialog SensorDialog = new SensorDialog(Sensor1);
			SensorDialog.AllowNoneChoice = (Sensor1 == null | NoOfSensors == 2);
			if (SensorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				Sensor oldSensor = Sensor1;
				Sensor1 = SensorDialog.Sensor;
				if (Sensor1 != null && ComboOutputFunction.SelectedItem.ToString() == My.Resources.Resources.Channel1)
				{
					if (oldSensor == null || Sensor1.Input == InputType.Temperature & oldSensor.Input != InputType.Temperature || Sensor1.Input != InputType.Temperature & oldSensor.Input == InputType.Temperature || Sensor1 is CustomSensor & oldSensor is CustomSensor && ((CustomSensor)Sensor1).MeasurementUnit != ((CustomSensor)oldSensor).MeasurementUnit)
					{
						rangeLower = MinLimit;
						rangeUpper = MaxLimit;
					}
				}
				UpdateAllTabPages();
			}
		}

		public void ButtonSensor2Change_Click(object sender, System.EventArgs e)
		{
			SensorDialog SensorDialog = new SensorDialog(Sensor2);
			SensorDialog.AllowNoneChoice = (Sensor2 == null | NoOfSensors == 2);
			if (SensorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				Sensor oldSensor = Sensor2;
				Sensor2 = SensorDialog.Sensor;
				if (Sensor2 != null && (string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Channel2)
				{
					if (oldSensor == null || Sensor2.Input == InputType.Temperature & oldSensor.Input != InputType.Temperature || Sensor2.Input != InputType.Temperature & oldSensor.Input == InputType.Temperature || Sensor2 is CustomSensor & oldSensor is CustomSensor && ((CustomSensor)Sensor2).MeasurementUnit != ((CustomSensor)oldSensor).MeasurementUnit)
					{
						rangeLower = MinLimit;
						rangeUpper = MaxLimit;
					}
				}
				UpdateAllTabPages();
			}
		}

		public void ComboConnection1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Check for both sensor inputs are of Resistance type
			// If they are then the connection type should always match for the output stage to work
			if (IsSensorResistance(2))
			{
				ComboConnection2.SelectedIndex = ComboConnection1.SelectedIndex;
			}
			UpdateSensorTab();
            UpdateErrorMonitoringTab();
		}

		public void ComboConnection2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Check for both sensor inputs are of Resistance type
			// If they are then the connection type should always match for the output stage to work
			if (IsSensorResistance(1))
			{
				ComboConnection1.SelectedIndex = ComboConnection2.SelectedIndex;
			}
			UpdateSensorTab();
            UpdateErrorMonitoringTab();
		}

		public void ButtonDetails1_Click(object sender, System.EventArgs e)
		{
			bool oldTemp = Sensor1.Input == InputType.Temperature;
			object oldUnit = ((CustomSensor)Sensor1).MeasurementUnit;

			CustomSensorDialog CustomSensorDialog = new CustomSensorDialog((CustomSensor)Sensor1);
			if (CustomSensorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Channel1)
				{
					if (Sensor1.Input == InputType.Temperature & oldTemp == false || Sensor1.Input != InputType.Temperature & oldTemp == true || ((CustomSensor)Sensor1).MeasurementUnit != oldUnit)
					{
						rangeLower = MinLimit;
						rangeUpper = MaxLimit;
					}
				}
				UpdateAllTabPages();
			}
		}

		public void ButtonDetails2_Click(object sender, System.EventArgs e)
		{
			bool oldTemp = Sensor2.Input == InputType.Temperature;
			object oldUnit = ((CustomSensor)Sensor2).MeasurementUnit;

			CustomSensorDialog CustomSensorDialog = new CustomSensorDialog((CustomSensor)Sensor2);
			if (CustomSensorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Channel2)
				{
					if (Sensor2.Input == InputType.Temperature & oldTemp == false || Sensor2.Input != InputType.Temperature & oldTemp == true || ((CustomSensor)Sensor2).MeasurementUnit != oldUnit)
					{
						rangeLower = MinLimit;
						rangeUpper = MaxLimit;
					}
				}
				UpdateAllTabPages();
			}
		}

		public void RadioFixed_CheckedChanged(object sender, System.EventArgs e)
		{
			TextFixedCJC.Enabled = RadioFixed.Checked;
			LabelFixedUnit.Enabled = RadioFixed.Checked;
			if (!RadioFixed.Checked)
			{
				ClearError(TextFixedCJC);
			}
		}

		public void RadioExternal_CheckedChanged(object sender, System.EventArgs e)
		{
			UpdateAllTabPages();
		}

		// Subroutine for drawing connection images
		public void GroupConnectionChart_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int GroupConX = 10;
			int GroupConY = 50;

			if ((NoOfSensors == 1) && Sensor1 != null)
			{
				if (IsSensorResistance(1) && Sensor1.Input == InputType.Resistance)
				{
					switch (ComboConnection1.SelectedIndex)
					{
						case 0: // 2 wire
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
								e.Graphics.DrawImage(My.Resources.Resources.C520_RTD_2W, GroupConX, GroupConY);
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
								e.Graphics.DrawImage(My.Resources.Resources.R520_RTD_2W, GroupConX, GroupConY);
							break;
						case 1: // 3 wire
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawImage(My.Resources.Resources.C520_RTD_3W, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_RTD_3W, GroupConX, GroupConY);
							}
							break;
						case 2: // 4 wire
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawImage(My.Resources.Resources.C520_RTD_4W, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_RTD_4W, GroupConX, GroupConY);
							}
							break;
					}
				}
				else if (IsSensorTC(1))
				{ // TC
					if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
					{
						e.Graphics.DrawImage(My.Resources.Resources.C520_TC, GroupConX, GroupConY);
					}
					else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
					{
						e.Graphics.DrawImage(My.Resources.Resources.R520_TC, GroupConX, GroupConY);
					}
				}
				else if (Sensor1.Input == InputType.Other & Sensor1.Output == OutputType.Voltage)
				{
					if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
					{
						e.Graphics.DrawImage(My.Resources.Resources.C520_V, GroupConX, GroupConY);
					}
					else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
					{
						e.Graphics.DrawImage(My.Resources.Resources.R520_V, GroupConX, GroupConY);
					}
				}
				else
				{
					e.Graphics.DrawString("", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
				}
			}
			else if ((NoOfSensors == 1) && Sensor2 != null)
			{
				e.Graphics.DrawString("No image yet...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
			}
			else
			{
				// Sensor1 is RTD and Sensor2 is RTD
				if (IsSensorResistance(1) && Sensor1.Input == InputType.Resistance && IsSensorResistance(2) && Sensor2.Input == InputType.Resistance)
				{
					switch (ComboConnection1.SelectedIndex)
					{
						case 0:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawImage(My.Resources.Resources.C520_2xRTD_2W, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_2xRTD_2W, GroupConX, GroupConY);
							}
							else
							{
								e.Graphics.DrawString("No image yet...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							break;
						case 1:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawImage(My.Resources.Resources.C520_2xRTD_3W, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_2xRTD_3W, GroupConX, GroupConY);
							}
							break;
						case 2:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_2xRTD_4W, GroupConX, GroupConY);
							}
							else
							{
								e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							break;
					}
				}
				else if (IsSensorResistance(1) && Sensor1.Input == InputType.Resistance && IsSensorTC(2))
				{ // Sensor1 is RTD and Sensor2 is TC
					switch (ComboConnection1.SelectedIndex)
					{
						case 0:
							e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
							break;
						case 1:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawImage(My.Resources.Resources.C520_TC_3W_RTD, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_TC_3W_RTD, GroupConX, GroupConY);
							}
							break;
						case 2:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_TC_4W_RTD, GroupConX, GroupConY);
							}
							else
							{
								e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							break;
					}
				}
				else if (IsSensorTC(1))
				{
					if (IsSensorTC(2))
					{ // Sensor1 and Sensor2 are TC
						if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
						{
							e.Graphics.DrawImage(My.Resources.Resources.C520_2xTC, GroupConX, GroupConY);
						}
						else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
						{
							e.Graphics.DrawImage(My.Resources.Resources.R520_2TC, GroupConX, GroupConY);
						}
					}
					else
					{
                        if (IsSensorResistance(2))
                        { // Sensor1 is TC and Sensor2 is RTD
						    e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
                        }
					}
				}
			}
			if (Sensor1 != null)
			{
				if (Sensor2 == null)
				{
					if (Sensor1.Number == SensorNumber220.SENSOR_POT_NO)
					{
						e.Graphics.DrawString("", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
						if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
						{
							e.Graphics.DrawImage(My.Resources.Resources.C520_POT, GroupConX, GroupConY);
						}
						else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
						{
							e.Graphics.DrawImage(My.Resources.Resources.R520_POT, GroupConX, GroupConY);
						}
					}
					else if (Sensor1.Number == SensorNumber220.SENSOR_RES_NO)
					{
						e.Graphics.DrawString("", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
						switch (ComboConnection1.SelectedIndex)
						{
							case 0:
								if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
								{
									e.Graphics.DrawImage(My.Resources.Resources.C520_R_2W, GroupConX, GroupConY);
								}
								else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
								{
									e.Graphics.DrawImage(My.Resources.Resources.R520_R_2W, GroupConX, GroupConY);
								}
								else
								{
									e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
								}
								break;
							case 1:
								if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
								{
									e.Graphics.DrawImage(My.Resources.Resources.C520_R_3W, GroupConX, GroupConY);
								}
								else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
								{
									e.Graphics.DrawImage(My.Resources.Resources.R520_R_3W, GroupConX, GroupConY);
								}
								else
								{
									e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
								}
								break;
							case 2:
								if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
								{
									e.Graphics.DrawImage(My.Resources.Resources.C520_R_4W, GroupConX, GroupConY);
								}
								else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
								{
									e.Graphics.DrawImage(My.Resources.Resources.R520_R_4W, GroupConX, GroupConY);
								}
								else
								{
									e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
								}
								break;
						}
					}
					else if (Sensor1.Number == SensorNumber220.SENSOR_VOLT_NO)
					{
						e.Graphics.DrawString("", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
						if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
						{
							e.Graphics.DrawImage(My.Resources.Resources.C520_V, GroupConX, GroupConY);
						}
						else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
						{
							e.Graphics.DrawImage(My.Resources.Resources.R520_V, GroupConX, GroupConY);
						}
						else
						{
							e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
						}
					}
					else if (Sensor1.Number == SensorNumber220.SENSOR_VOLT_HI_NO)
					{
						e.Graphics.DrawString("", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
						if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
						{
							e.Graphics.DrawImage(My.Resources.Resources.C520_V, GroupConX, GroupConY);
						}
						else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
						{
							e.Graphics.DrawImage(My.Resources.Resources.R520_V, GroupConX, GroupConY);
						}
						else
						{
							e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
						}
					}
					else if (Sensor1.Input == InputType.Other & Sensor1.Output == OutputType.Resistance)
					{
						switch (ComboConnection1.SelectedIndex)
						{
							case 0:
								if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
								{
									e.Graphics.DrawImage(My.Resources.Resources.C520_R_2W, GroupConX, GroupConY);
								}
								else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
								{
									e.Graphics.DrawImage(My.Resources.Resources.R520_R_2W, GroupConX, GroupConY);
								}
								else
								{
									e.Graphics.DrawString("No image yet...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
								}
								break;
							case 1:
								if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
								{
									e.Graphics.DrawImage(My.Resources.Resources.C520_R_3W, GroupConX, GroupConY);
								}
								else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
								{
									e.Graphics.DrawImage(My.Resources.Resources.R520_R_3W, GroupConX, GroupConY);
								}
								else
								{
									e.Graphics.DrawString("No image yet...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
								}
								break;
							case 2:
								if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
								{
									e.Graphics.DrawImage(My.Resources.Resources.C520_R_4W, GroupConX, GroupConY);
								}
								else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
								{
									e.Graphics.DrawImage(My.Resources.Resources.R520_R_4W, GroupConX, GroupConY);
								}
								else
								{
									e.Graphics.DrawString("No image yet...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
								}
								break;
						}
					}
				}
			}
			if (Sensor1 != null && Sensor2 != null)
			{
				if (Sensor2.Number == SensorNumber220.SENSOR_VOLT_NO & Sensor1.Number == SensorNumber220.SENSOR_VOLT_NO)
				{
					e.Graphics.DrawString("", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
					if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
					{
						e.Graphics.DrawImage(My.Resources.Resources.C520_2xV, GroupConX, GroupConY);
					}
					else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
					{
						e.Graphics.DrawImage(My.Resources.Resources.R520_2V, GroupConX, GroupConY);
					}
					else
					{
						e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
					}
				}
				else if (Sensor1.Number == SensorNumber220.SENSOR_VOLT_NO & Sensor2.Number == SensorNumber220.SENSOR_VOLT_NO)
				{
					e.Graphics.DrawString("", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
					if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
					{
						e.Graphics.DrawImage(My.Resources.Resources.C520_2xV, GroupConX, GroupConY);
					}
					else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
					{
						e.Graphics.DrawImage(My.Resources.Resources.R520_2V, GroupConX, GroupConY);
					}
					else
					{
						e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
					}
				}
				else if (Sensor2.Number == SensorNumber220.SENSOR_RES_NO & Sensor1.Number == SensorNumber220.SENSOR_RES_NO)
				{
					e.Graphics.DrawString("", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
					switch (ComboConnection1.SelectedIndex)
					{
						case 0:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_2xR_2W, GroupConX, GroupConY);
							}
							else
							{
								e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							break;
						case 1:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_2xR_3W, GroupConX, GroupConY);
							}
							else
							{
								e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							break;
						case 2:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_2xR_4W, GroupConX, GroupConY);
							}
							else
							{
								e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							break;
					}
				}
				else if (Sensor1.Number == SensorNumber220.SENSOR_RES_NO & Sensor2.Number == SensorNumber220.SENSOR_RES_NO)
				{
					e.Graphics.DrawString("", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
					switch (ComboConnection1.SelectedIndex)
					{
						case 0:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_2xR_2W, GroupConX, GroupConY);
							}
							else
							{
								e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							break;
						case 1:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_2xR_3W, GroupConX, GroupConY);
							}
							else
							{
								e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							break;
						case 2:
							if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
							{
								e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
							}
							else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
							{
								e.Graphics.DrawImage(My.Resources.Resources.R520_2xR_4W, GroupConX, GroupConY);
							}
							else
							{
								e.Graphics.DrawString("No image...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
							}
							break;
					}
				}
				else if (Sensor1.Input == InputType.Other & Sensor1.Output == OutputType.Resistance & Sensor2.Input == InputType.Other & Sensor2.Output == OutputType.Resistance & Sensor2.MaxLimit.Unit.ToString() == Sensor1.MaxLimit.Unit.ToString())
				{
					if (Sensor1.Number == SensorNumber220.SENSOR_POT_NO & Sensor2.Number == SensorNumber220.SENSOR_POT_NO)
					{
						e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
					}
					else
					{
						switch (ComboConnection1.SelectedIndex)
						{
							case 0:
								if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
								{
									e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
								}
								else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
								{
									e.Graphics.DrawImage(My.Resources.Resources.R520_2xR_2W, GroupConX, GroupConY);
								}
								else
								{
									e.Graphics.DrawString("No image yet...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
								}
								break;
							case 1:
								if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
								{
									e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
								}
								else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
								{
									e.Graphics.DrawImage(My.Resources.Resources.R520_2xR_3W, GroupConX, GroupConY);
								}
								else
								{
									e.Graphics.DrawString("No image yet...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
								}
								break;
							case 2:
								if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
								{
									e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
								}
								else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
								{
									e.Graphics.DrawImage(My.Resources.Resources.R520_2xR_4W, GroupConX, GroupConY);
								}
								else
								{
									e.Graphics.DrawString("No image yet...", this.Font, System.Drawing.Brushes.Black, GroupConX, GroupConY);
								}
								break;
						}
					}
				}
				else if (Sensor1.Input == InputType.Other & Sensor1.Output == OutputType.Voltage & Sensor2.Input == InputType.Other & Sensor2.Output == OutputType.Voltage & Sensor2.MaxLimit.Unit.ToString() == Sensor1.MaxLimit.Unit.ToString())
				{
					if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
					{
						e.Graphics.DrawImage(My.Resources.Resources.C520_2xV, GroupConX, GroupConY);
					}
					else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
					{
						e.Graphics.DrawImage(My.Resources.Resources.R520_2V, GroupConX, GroupConY);
					}
					else
					{
						e.Graphics.DrawImage(My.Resources.Resources.Voltage, GroupConX, GroupConY);
					}
				}
				else
				{
					if (Sensor1.Number == SensorNumber220.SENSOR_POT_NO & Sensor2.Number == SensorNumber220.SENSOR_POT_NO)
					{
						e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
					}
					else if (Sensor1.Input == InputType.Temperature & Sensor2.Input == InputType.Temperature)
					{
						// TC output - do nothing
					}
					else
					{
						e.Graphics.DrawString("Configuration invalid", this.Font, System.Drawing.Brushes.Red, GroupConX, GroupConY);
					}
				}
			}
		}

		public void ComboOutputFunction_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Channel1)
			{
				outputFunction = Transmitter220.OutputFunctionType.Channel1;
			}
			else if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Channel2)
			{
				outputFunction = Transmitter220.OutputFunctionType.Channel2;
			}
			else if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Ch1MinusCh2)
			{
				outputFunction = Transmitter220.OutputFunctionType.Channel1MinusChannel2;
			}
			else if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Ch2MinusCh1)
			{
				outputFunction = Transmitter220.OutputFunctionType.Channel2MinusChannel1;
			}
			else if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Minimum)
			{
				outputFunction = Transmitter220.OutputFunctionType.Minimum;
			}
			else if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Maximum)
			{
				outputFunction = Transmitter220.OutputFunctionType.Maximum;
			}
			else if ((string)ComboOutputFunction.SelectedItem == My.Resources.Resources.Average)
			{
				outputFunction = Transmitter220.OutputFunctionType.Average;
			}
			UpdateFunctionTab();
            UpdateErrorMonitoringTab();
		}

		public void GroupOutputConnection_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			int OutputConX = 5;
			int OutputConY = 20;
			// draw respective output connection diagram
			if (Module1.transmitterName == "C520" || Module1.transmitterName == "TT 51 C")
			{
				e.Graphics.DrawImage(My.Resources.Resources.C520_Output, OutputConX, OutputConY);
			}
			else if (Module1.transmitterName == "R520" || Module1.transmitterName == "TT 51 R")
			{
				e.Graphics.DrawImage(My.Resources.Resources.R520_Output, OutputConX, OutputConY);
			}
			else
			{
				e.Graphics.DrawString("", this.Font, System.Drawing.Brushes.Black, OutputConX, OutputConY);
			}
		}
	}
}
