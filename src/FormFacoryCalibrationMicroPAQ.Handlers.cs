/*
 * Event handlers for the MicroPAQ factory-calibration form. They keep the low-point RTD and
 * temperature boxes in step with the range combo, start XTR108 register calculations and writes,
 * and run a tick-driven device setup sequence. The range, gain and span combos all funnel into
 * UpDateRtd, which sets the low point and ModuleDravaZo.RangeIndex from the range text and the
 * device type chosen on FormCalibrationControl. The measure and start buttons read text boxes,
 * compute registers through ModuleXTR108 and push them with ModuleDravaZo.UpDateXTR108Register(1);
 * if a box is empty, a retry timer polls it until it fills or its count passes 20.
 * ButtonInitialMicroPAQ_Click starts TimerDelay, whose ticks step through states 0 to 3, and each
 * state waits for TextBoxStatus to read READY.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace MineTra
{
	public partial class FormFacoryCalibrationMicroPAQ : Form
	{

        /// <summary>
        /// Maps the selected range text to the low calibration point: TextBoxRTDLow gets the sensor
        /// resistance at the low end and TextBoxTempLow gets the same point in Kelvin. Each range
        /// also sets ModuleDravaZo.RangeIndex, and UpDateHighRTD then fills the high end. The gain
        /// and span combo handlers also land here, so changing any of the three combos rewrites
        /// these boxes.
        /// </summary>
        private void UpDateRtd()
        {
            {
                string ComboString= ComboBoxRange.Text;
                // The range text is matched exactly, so these labels must stay identical to the
                // ones added in FormFacoryCalibrationMicroPAQ_Load. The low number of each label
                // is the Celsius argument plus 273; for example, -50 gives 223. A null Text
                // becomes an empty string and falls through to the default message.
                switch (ComboString ?? "")
                {
                    case "223 to 1123":
                        {
                            TextBoxRTDLow.Text = "80.31";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(-50);
                            ModuleDravaZo.RangeIndex = 1;
                            // When the device type chosen on FormCalibrationControl is PeltaDor
                            // Cryo, this range uses RangeIndex 4 instead of 1. The assignment just
                            // above is overwritten on both paths, so this inner switch alone
                            // decides the value.
                            switch (FormCalibrationControl.Default.ComboBoxTypeOf201.Text ?? "")
                            {
                                case "PeltaDor Cryo":
                                    {
                                        ModuleDravaZo.RangeIndex = 4;
                                        break;
                                    }

                                default:
                                    {
                                        ModuleDravaZo.RangeIndex = 1;
                                        break;
                                    }
                            }

                            UpDateHighRTD();
                            break;
                        }

                    case "248 to 1123":
                        {
                            TextBoxRTDLow.Text = "90.19";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(-25);
                            ModuleDravaZo.RangeIndex = 2;
                            UpDateHighRTD();
                            break;
                        }

                    case "273 to 1123":
                        {
                            TextBoxRTDLow.Text = "100";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0);
                            ModuleDravaZo.RangeIndex = 3;
                            UpDateHighRTD();
                            break;
                        }

                    case "298 to 1123":
                        {
                            TextBoxRTDLow.Text = "109.73";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(25);
                            ModuleDravaZo.RangeIndex = 4;
                            UpDateHighRTD();
                            break;
                        }

                    case "323 to 1123":
                        {
                            TextBoxRTDLow.Text = "119.40";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(50);
                            ModuleDravaZo.RangeIndex = 5;
                            UpDateHighRTD();
                            break;
                        }

                    case "233 to 1123":
                        {
                            TextBoxRTDLow.Text = "84.27";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(-40);
                            ModuleDravaZo.RangeIndex = 1;
                            // This is the same Cryo override as in the 223 range, but here the
                            // Cryo index is 5; any other type keeps 1.
                            switch (FormCalibrationControl.Default.ComboBoxTypeOf201.Text ?? "")
                            {
                                case "PeltaDor Cryo":
                                    {
                                        ModuleDravaZo.RangeIndex = 5;
                                        break;
                                    }

                                default:
                                    {
                                        ModuleDravaZo.RangeIndex = 1;
                                        break;
                                    }
                            }

                            UpDateHighRTD();
                            break;
                        }

                    case "253 to 1123":
                        {
                            TextBoxRTDLow.Text = "92.16";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(-20);
                            ModuleDravaZo.RangeIndex = 2;
                            UpDateHighRTD();
                            break;
                        }

                    case "293 to 1123":
                        {
                            TextBoxRTDLow.Text = "107.79";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(20);
                            ModuleDravaZo.RangeIndex = 4;
                            UpDateHighRTD();
                            break;
                        }

                    case "313 to 1123":
                        {
                            TextBoxRTDLow.Text = "115.54";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(40);
                            ModuleDravaZo.RangeIndex = 5;
                            UpDateHighRTD();
                            break;
                        }

                    // Labels 73 and 173 are listed only for TYPE 3 in the Load handler. They reuse
                    // RangeIndex 1 and 2, the same indices as the two lowest ranges of the other
                    // types.
                    case "73 to 1123":
                        {
                            TextBoxRTDLow.Text = "18.52";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(-200);
                            ModuleDravaZo.RangeIndex = 1;
                            UpDateHighRTD();
                            break;
                        }

                    case "173 to 1123":
                        {
                            TextBoxRTDLow.Text = "60.26";
                            TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(-100);
                            ModuleDravaZo.RangeIndex = 2;
                            UpDateHighRTD();
                            break;
                        }

                    case "DEFAULT":
                        {
                            // DEFAULT takes its low point from the device type. Cryo and unlisted
                            // types set RangeIndex 6, which ConvertRangeIndexToText turns back
                            // into DEFAULT. The OEM 201 cases leave RangeIndex at whatever value
                            // it held before.
                            switch (FormCalibrationControl.Default.ComboBoxTypeOf201.Text ?? "")
                            {
                                case "PeltaDor Cryo":
                                    {
                                        TextBoxRTDLow.Text = "84.27";
                                        TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(-40);
                                        ModuleDravaZo.RangeIndex = 6;
                                        break;
                                    }

                                case "OEM 201 - Fixed Fahrenheit":
                                    {
                                        // LowCalibrationPoint is treated as Kelvin: subtracting
                                        // 273.15 gives Celsius for Rtd, while the temperature box
                                        // shows the value unconverted. Both values are formatted
                                        // with "#.##", so at most two decimals appear, a value
                                        // below 1 shows without a leading zero (0.5 becomes .5),
                                        // and a value that rounds to zero gives empty text.
                                        TextBoxRTDLow.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(ModuleXTR108.LowCalibrationPoint - 273.15f, 100), "#.##"));
                                        TextBoxTempLow.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.LowCalibrationPoint, "#.##"));
                                        break;
                                    }

                                case "OEM 201 - Fixed 0 - 100":
                                    {
                                        TextBoxRTDLow.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(ModuleXTR108.LowCalibrationPoint - 273.15f, 100), "#.##"));
                                        TextBoxTempLow.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.LowCalibrationPoint, "#.##"));
                                        break;
                                    }

                                case "OEM 201 - Fixed 0 - 150":
                                    {
                                        TextBoxRTDLow.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(ModuleXTR108.LowCalibrationPoint - 273.15f, 100), "#.##"));
                                        TextBoxTempLow.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.LowCalibrationPoint, "#.##"));
                                        break;
                                    }

                                case "OEM 201 - Fixed -50 - 150":
                                    {
                                        TextBoxRTDLow.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(ModuleXTR108.LowCalibrationPoint - 273.15f, 100), "#.##"));
                                        TextBoxTempLow.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.LowCalibrationPoint, "#.##"));
                                        break;
                                    }

                                case "OEM 201 - Fixed Flex":
                                    {
                                        TextBoxRTDLow.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(ModuleXTR108.LowCalibrationPoint - 273.15f, 100), "#.##"));
                                        TextBoxTempLow.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.LowCalibrationPoint, "#.##"));
                                        break;
                                    }

                                default:
                                    {
                                        TextBoxRTDLow.Text = "100";
                                        TextBoxTempLow.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0);
                                        ModuleDravaZo.RangeIndex = 6;
                                        break;
                                    }
                            }

                            // Every DEFAULT sub-case, the OEM ones included, continues to
                            // UpDateHighRTD.
                            UpDateHighRTD();
                            break;
                        }

                    default:
                        {
                            // An unmatched label, such as an empty combo, only shows this box; the
                            // low-point boxes and RangeIndex keep their previous values.
                            MessageBox.Show("Bad inparameter in UpDateRTD");
                            break;
                        }
                }
            }
        }

		/// <summary>
		/// Turns a RangeIndex into the range label for the current ModuleXTR108.TYPE. TYPE 4 gets
		/// the same labels as TYPE 2, index 6 gives DEFAULT for any type, and an unknown index or
		/// type returns an empty string. For TYPE 3, indices 4 and 5 give the 223 and 233 labels,
		/// which UpDateRtd maps to 4 and 5 only for a Cryo device. Example: index 2 with TYPE 3
		/// returns 173 to 1123.
		/// </summary>
		private string ConvertRangeIndexToText(int Range)
		{
			string ConvertRangeIndexToTextRet = default;
			ConvertRangeIndexToTextRet = "";
			switch (Range)
			{
				case 1:
					{
						switch (ModuleXTR108.TYPE)
						{
							case 1:
								{
									ConvertRangeIndexToTextRet = "223 to 1123";
									break;
								}
							case 2:
								{
									ConvertRangeIndexToTextRet = "233 to 1123";
									break;
								}
							case 3:
								{
									ConvertRangeIndexToTextRet = "73 to 1123";
									break;
								}
							case 4:
								{
									ConvertRangeIndexToTextRet = "233 to 1123";
									break;
								}
						}

						break;
					}
				case 2:
					{
						switch (ModuleXTR108.TYPE)
						{
							case 1:
								{
									ConvertRangeIndexToTextRet = "248 to 1123";
									break;
								}
							case 2:
								{
									ConvertRangeIndexToTextRet = "253 to 1123";
									break;
								}
							case 3:
								{
									ConvertRangeIndexToTextRet = "173 to 1123";
									break;
								}
							case 4:
								{
									ConvertRangeIndexToTextRet = "253 to 1123";
									break;
								}
						}

						break;
					}
				case 3:
					{
						switch (ModuleXTR108.TYPE)
						{
							case 1:
								{
									ConvertRangeIndexToTextRet = "273 to 1123";
									break;
								}
							case 2:
								{
									ConvertRangeIndexToTextRet = "273 to 1123";
									break;
								}
							case 3:
								{
									ConvertRangeIndexToTextRet = "273 to 1123";
									break;
								}
							case 4:
								{
									ConvertRangeIndexToTextRet = "273 to 1123";
									break;
								}
						}

						break;
					}
				case 4:
					{
						switch (ModuleXTR108.TYPE)
						{
							case 1:
								{
									ConvertRangeIndexToTextRet = "298 to 1123";
									break;
								}
							case 2:
								{
									ConvertRangeIndexToTextRet = "293 to 1123";
									break;
								}
							case 3:
								{
									ConvertRangeIndexToTextRet = "223 to 1123";
									break;
								}
							case 4:
								{
									ConvertRangeIndexToTextRet = "293 to 1123";
									break;
								}
						}

						break;
					}
				case 5:
					{
						switch (ModuleXTR108.TYPE)
						{
							case 1:
								{
									ConvertRangeIndexToTextRet = "323 to 1123";
									break;
								}
							case 2:
								{
									ConvertRangeIndexToTextRet = "313 to 1123";
									break;
								}
							case 3:
								{
									ConvertRangeIndexToTextRet = "233 to 1123";
									break;
								}
							case 4:
								{
									ConvertRangeIndexToTextRet = "313 to 1123";
									break;
								}
						}

						break;
					}
				case 6:
					{
						ConvertRangeIndexToTextRet = "DEFAULT";
						break;
					}
			}
			return ConvertRangeIndexToTextRet;
		}

		/// <summary>
		/// Returns the decimal digit for gain indices 1 to 6, and an empty string for anything
		/// else, including 0.
		/// </summary>
		private string ConvertGainIndexToString(int Gain)
		{
			string ConvertGainIndexToStringRet = default;
			ConvertGainIndexToStringRet = "";
			switch (Gain)
			{
				case 1:
					{
						ConvertGainIndexToStringRet = "1";
						break;
					}
				case 2:
					{
						ConvertGainIndexToStringRet = "2";
						break;
					}
				case 3:
					{
						ConvertGainIndexToStringRet = "3";
						break;
					}
				case 4:
					{
						ConvertGainIndexToStringRet = "4";
						break;
					}
				case 5:
					{
						ConvertGainIndexToStringRet = "5";
						break;
					}
				case 6:
					{
						ConvertGainIndexToStringRet = "6";
						break;
					}
			}
			return ConvertGainIndexToStringRet;
		}

		/// <summary>
		/// Index 1 is Max and 2 is Min, which matches the Min setting paired with SpannIndex 2 in
		/// CalibrationFloating; any other value gives an empty string.
		/// </summary>
		private string ConvertSpannIndexToText(int Spann)
		{
			string ConvertSpannIndexToTextRet = default;
			ConvertSpannIndexToTextRet = "";
			switch (Spann)
			{
				case 1:
					{
						ConvertSpannIndexToTextRet = "Max";
						break;
					}
				case 2:
					{
						ConvertSpannIndexToTextRet = "Min";
						break;
					}
			}
			return ConvertSpannIndexToTextRet;
		}

		/// <summary>
		/// ReadRegister runs before the combos are filled. The range list is rebuilt for TYPE 1 to
		/// 3, each list ending with DEFAULT. Setting ComboBoxRange.Text to the first item selects
		/// it, which raises SelectedIndexChanged and fills the low-point boxes through UpDateRtd.
		/// </summary>
		public void FormFacoryCalibrationMicroPAQ_Load(object sender, EventArgs e)
		{
			ModuleDravaZo.ReadRegister();
			ComboBoxRange.Items.Clear();
			switch (ModuleXTR108.TYPE)
			{
				case 1:
					{
						ComboBoxRange.Items.Add("223 to 1123");
						ComboBoxRange.Items.Add("248 to 1123");
						ComboBoxRange.Items.Add("273 to 1123");
						ComboBoxRange.Items.Add("298 to 1123");
						ComboBoxRange.Items.Add("323 to 1123");
						ComboBoxRange.Items.Add("DEFAULT");
						ComboBoxRange.Text = "223 to 1123";
						//223 to 1123
						break;
					}
				case 2:
					{
						ComboBoxRange.Items.Add("233 to 1123");
						ComboBoxRange.Items.Add("253 to 1123");
						ComboBoxRange.Items.Add("273 to 1123");
						ComboBoxRange.Items.Add("293 to 1123");
						ComboBoxRange.Items.Add("313 to 1123");
						ComboBoxRange.Items.Add("DEFAULT");
						ComboBoxRange.Text = "233 to 1123";
						//233 to 1123
						break;
					}
				case 3:
					{
						ComboBoxRange.Items.Add("73 to 1123");
						ComboBoxRange.Items.Add("173 to 1123");
						ComboBoxRange.Items.Add("273 to 1123");
						ComboBoxRange.Items.Add("223 to 1123");
						ComboBoxRange.Items.Add("233 to 1123");
						ComboBoxRange.Items.Add("DEFAULT");
						ComboBoxRange.Text = "73 to 1123";
						break;
					}

				// Any other TYPE, including TYPE 4, which ConvertRangeIndexToText does handle,
				// leaves the range list empty and blocks the Start button.
				default:
					{
						ButtonStart.Enabled = false;
						Interaction.MsgBox("Error in type declaration / FormFacoryCalibrationMicroPAQ_Load ");
						break;
					}
			}

			ComboBoxGain.Text = "1";
			ComboBoxSpann.Text = "Max";

			// The limits are copied only here, so later changes to ModuleDravaZo.MaxLimit or
			// MinLimit do not reach MyMaxLimit and MyMinLimit through this handler.
			MyMaxLimit = ModuleDravaZo.MaxLimit;
			MyMinLimit = ModuleDravaZo.MinLimit;
		}

		public void ComboBoxRange_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpDateRtd();
		}

		/// <summary>
		/// UpDateRtd itself reads only the range text and the device type, so a gain or span change
		/// rewrites the low-point boxes with the same values.
		/// </summary>
		public void ComboBoxGain_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpDateRtd();
		}

		public void ComboBoxSpann_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpDateRtd();
		}

		/// <summary>
		/// Needs only the linearity upper value. If text is present, it clears
		/// Module1.FinalWriting, computes the linearity correction registers and writes them. If
		/// the box is empty, it resets the retry count and lets TimerResult_2 poll for the value.
		/// </summary>
		public void ButtonMeasureLin_Click(object sender, EventArgs e)
		{
			string End_String = null;

			TextBoxStatus.Text = "WAIT";
			End_String = TextBoxUpperRangeLin.Text;
			if (!string.IsNullOrEmpty(End_String))
			{
				Module1.FinalWriting = false;
				ModuleXTR108.CalculateLinCorrXTR108Register(End_String);
				ModuleDravaZo.UpDateXTR108Register(1);
			}
			else
			{
				TimeOutResult_2 = 0;
				TimerResult_2.Enabled = true;
			}
		}

		public void LabelLowerRange_Click(object sender, EventArgs e)
		{

		}

		public void LabelSpann_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Starts the setup sequence: the status shows WAIT 0, the last transmitter is cleared and
		/// FormCalibration's EE write runs, then TimerDelay begins at state 0 with its counter at
		/// zero. The tick interval is set to CalibrationTimerSetupDevice, the same value that state
		/// 1 uses as its tick limit.
		/// </summary>
		public void ButtonInitialMicroPAQ_Click(object sender, EventArgs e)
		{
			TextBoxStatus.Text = "WAIT 0";
			ModuleDravaZo.ClearLastTransmitter();
			FormCalibration.Default.ButtonWriteEE_Click(sender, e);
			TimerStatus = 0;
			TimerDelay.Interval = CalibrationTimerSetupDevice;
			TimerCounter = 0;
			TimerDelay.Enabled = true;
		}

		/// <summary>
		/// FactoryCalibrationIsActive is set first, so it stays set even when a temperature box is
		/// empty and the work passes to TimerButtonStart. The non-short-circuit &amp; evaluates
		/// both emptiness tests but gives the same result as &amp;&amp;.
		/// </summary>
		public void ButtonStart_Click(object sender, EventArgs e)
		{
			string End_String = null;
			string Start_String = null;

			ModuleDravaZo.FactoryCalibrationIsActive = true;
			TextBoxStatus.Text = "WAIT";
			End_String = TextBoxTempHigh.Text;
			Start_String = TextBoxTempLow.Text;
			if (!string.IsNullOrEmpty(End_String) & !string.IsNullOrEmpty(Start_String))
			{
				Module1.FinalWriting = false;
				// The high temperature text is passed first and the low one second.
				ModuleXTR108.CalculatXTR108Register(End_String, Start_String);
				ModuleDravaZo.UpDateXTR108Register(1);
			}
			else
			{
				TimeOutStartButton = 0;
				TimerButtonStart.Enabled = true;
			}
		}

		/// <summary>
		/// Each tick adds one to TimerCounter, and TimerStatus decides what to wait for. The
		/// handler never writes READY itself: a state advances only once TextBoxStatus holds
		/// exactly READY, then it resets the counter, shows the next WAIT n and runs the next
		/// FormCalibration step. If the counter passes the state's limit first, the handler shows
		/// ERROR and stops the timer.
		/// </summary>
		public void TimerDelay_Tick(object sender, EventArgs e)
		{
			TimerCounter += 1;
			switch (TimerStatus)
			{
				case 0:
					{
						// States 0, 2 and 3 time out against CalibrationWarmingUp, and state 1
						// uses CalibrationTimerSetupDevice. Because the counter is increased
						// before the test, a limit of 5 stops on the sixth tick without READY.
						if (TimerCounter > CalibrationWarmingUp)
						{
							TextBoxStatus.Text = "ERROR";
							TimerDelay.Enabled = false;
						}
						else if (TextBoxStatus.Text == "READY")
						{
							TimerCounter = 0;
							TextBoxStatus.Text = "WAIT 1";
							// Update repaints the status box at once, so WAIT 1 is visible while
							// ButtonWriteCustom_Click runs on this UI thread.
							TextBoxStatus.Update();
							FormCalibration.Default.ButtonWriteCustom_Click(sender, e);
							TimerStatus = 1;
						}
						break;
					}
				case 1:
					{
						if (TimerCounter > CalibrationTimerSetupDevice)
						{
							TextBoxStatus.Text = "ERROR";
							TimerDelay.Enabled = false;
						}
						else if (TextBoxStatus.Text == "READY")
						{
							TimerCounter = 0;
							TextBoxStatus.Text = "WAIT 2";
							TextBoxStatus.Update();
							FormCalibration.Default.ButtonReadInitialData_Click(sender, e);
							TimerStatus = 2;
						}
						break;
					}
				case 2:
					{
						if (TimerCounter > CalibrationWarmingUp)
						{
							TextBoxStatus.Text = "ERROR";
							TimerDelay.Enabled = false;
						}
						else if (TextBoxStatus.Text == "READY")
						{
							TimerCounter = 0;
							TextBoxStatus.Text = "WAIT 3";
							TextBoxStatus.Update();
							// A device counts as new when any identity field still holds FF or
							// FFFFFF; the non-short-circuit | compares all four. New devices get
							// ButtonWriteInitData_Click.
							if (FormCalibration.Default.TextBoxFactoryId.Text == "FF" | FormCalibration.Default.TextBoxProductId.Text == "FF" | FormCalibration.Default.TextBoxCalibrationDate.Text == "FFFFFF" | FormCalibration.Default.TextBoxSerialNumber.Text == "FFFFFF")
							{
								ModuleDravaZo.NewDevice = true;
								FormCalibrationControl.Default.RichTextBoxInfo.AppendText("New Device\r\n");
								FormCalibration.Default.ButtonWriteInitData_Click(sender, e);
							}
							else
							{
								ModuleDravaZo.NewDevice = false;
								// Each field must also parse as a hexadecimal UInt32. Any
								// exception, such as one for non-hex digits or a value above
								// UInt32.MaxValue, marks the device as new. The parsed values are
								// discarded, and all four checks run even after one has failed.
								try
								{
									Convert.ToUInt32(FormCalibration.Default.TextBoxFactoryId.Text, 16);
								}
								catch (Exception)
								{
									ModuleDravaZo.NewDevice = true;
								}
								try
								{
									Convert.ToUInt32(FormCalibration.Default.TextBoxProductId.Text, 16);
								}
								catch (Exception)
								{
									ModuleDravaZo.NewDevice = true;
								}
								try
								{
									Convert.ToUInt32(FormCalibration.Default.TextBoxCalibrationDate.Text, 16);
								}
								catch (Exception)
								{
									ModuleDravaZo.NewDevice = true;
								}
								try
								{
									Convert.ToUInt32(FormCalibration.Default.TextBoxSerialNumber.Text, 16);
								}
								catch (Exception)
								{
									ModuleDravaZo.NewDevice = true;
								}
								if (ModuleDravaZo.NewDevice)
								{
									FormCalibrationControl.Default.RichTextBoxInfo.AppendText("New Device\r\n");
									FormCalibration.Default.ButtonWriteInitData_Click(sender, e);
								}
								else
								{
									FormCalibrationControl.Default.RichTextBoxInfo.AppendText("Old Device / Number = " + FormCalibration.Default.TextBoxSerialNumber.Text + "\r\n");
									// A known device has its serial number logged and its init
									// data written through WriteInitToEEprom(2).
									ModuleDravaZo.WriteInitToEEprom(2);
								}
							}
							// Both branches move to state 3, which waits for READY once more after
							// the write.
							TimerStatus = 3;
						}
						break;
					}
				case 3:
					{
						if (TimerCounter > CalibrationWarmingUp)
						{
							TextBoxStatus.Text = "ERROR";
							TimerDelay.Enabled = false;
						}
						else if (TextBoxStatus.Text == "READY")
						{
							TimerCounter = 0;
							// READY 4 differs from READY, and the timer is switched off here,
							// which ends the sequence.
							TextBoxStatus.Text = "READY 4";
							TextBoxStatus.Update();
							TimerDelay.Enabled = false;
						}
						break;
					}

				default:
					{
						// Any TimerStatus outside 0 to 3 stops the timer; the message appears only
						// when CheckBoxMessage is ticked.
						TimerDelay.Enabled = false;
						if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
							MessageBox.Show("Error in TimerDelay");
						break;
					}
			}
		}

		/// <summary>
		/// Follows the same pattern as ButtonMeasureLin_Click but needs both measured range values:
		/// the upper value goes first into CalculateCorrXTR108Register and the lower one second. If
		/// either box is empty, TimerResult_1 polls for them.
		/// </summary>
		public void ButtonMeasure_Click(object sender, EventArgs e)
		{
			string LowerString = null;
			string UpperString = null;

			TextBoxStatus.Text = "WAIT";
			UpperString = TextBoxUpperRange.Text;
			LowerString = TextBoxLowerRange.Text;
			if (!string.IsNullOrEmpty(UpperString) & !string.IsNullOrEmpty(LowerString))
			{
				Module1.FinalWriting = false;
				ModuleXTR108.CalculateCorrXTR108Register(UpperString, LowerString);
				ModuleDravaZo.UpDateXTR108Register(1);
			}
			else
			{
				TimeoutResult_1 = 0;
				TimerResult_1.Enabled = true;
			}
		}

		public void ButtonLoad_Click(object sender, EventArgs e)
		{
			FormCommunication.Default.Visible = true;
		}

		public void ButtonConnect_Click(object sender, EventArgs e)
		{
			FormCommunication.Default.ButtonConnect_Click(sender, e);
		}

		public void ButtonExit_Click(object sender, EventArgs e)
		{
			FormCommunication.Default.ButtonExit_Click(sender, e);
		}

		/// <summary>
		/// Shows WAIT and hands the final write to FormCalibration's calibration write handler.
		/// </summary>
		public void ButtonFinal_Click(object sender, EventArgs e)
		{
			TextBoxStatus.Text = "WAIT";
			FormCalibration.Default.ButtonWriteCalibration_Click(sender, e);
		}

		/// <summary>
		/// These TextChanged handlers copy each box into the same-named control on MicroPAQModul1,
		/// so that control shows the values this form last held.
		/// </summary>
		public void TextBoxStatus_TextChanged(object sender, EventArgs e)
		{
			MicroPAQModul1.TextBoxStatus.Text = TextBoxStatus.Text;
		}

		public void TextBoxSerialNumber_TextChanged(object sender, EventArgs e)
		{
			MicroPAQModul1.TextBoxSerialNumber.Text = TextBoxSerialNumber.Text;
		}

		public void TextBoxRTDLow_TextChanged(object sender, EventArgs e)
		{
			MicroPAQModul1.TextBoxRTDLow.Text = TextBoxRTDLow.Text;
		}

		public void TextBoxRTDHigh_TextChanged(object sender, EventArgs e)
		{
			MicroPAQModul1.TextBoxRTDHigh.Text = TextBoxRTDHigh.Text;
		}

		public void TextBoxTempLow_TextChanged(object sender, EventArgs e)
		{
			MicroPAQModul1.TextBoxTempLow.Text = TextBoxTempLow.Text;
		}

		public void TextBoxTempHigh_TextChanged(object sender, EventArgs e)
		{
			MicroPAQModul1.TextBoxTempHigh.Text = TextBoxTempHigh.Text;
		}

		public void ButtonDisconnect_Click(object sender, EventArgs e)
		{
			FormConfiSoft.Default.ButtonDisconnect_Click(sender, e);
		}

		/// <summary>
		/// One-shot: it computes and writes the correction from the current range texts as they
		/// stand, then disables itself, so it runs once each time it is enabled.
		/// </summary>
		public void TimerWait_Tick(object sender, EventArgs e)
		{
			ModuleXTR108.CalculateCorrXTR108Register(TextBoxUpperRange.Text, TextBoxLowerRange.Text);
			ModuleDravaZo.UpDateXTR108Register(1);
			TimerWait.Enabled = false;
		}

		/// <summary>
		/// One-shot linearity version of TimerWait_Tick, which passes the upper linearity text as
		/// it stands.
		/// </summary>
		public void TimerWait2_Tick(object sender, EventArgs e)
		{
			ModuleXTR108.CalculateLinCorrXTR108Register(TextBoxUpperRangeLin.Text);
			ModuleDravaZo.UpDateXTR108Register(1);
			TimerWait2.Enabled = false;
		}

		public void Label3_Click(object sender, EventArgs e)
		{

		}

		public void LabelMyGainIndex_Click(object sender, EventArgs e)
		{

		}

		public void LabelHighCurrent_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Polls for both temperature texts after ButtonStart_Click found one empty. On success it
		/// stops itself before computing, so no later tick repeats the calculation. Otherwise
		/// TimeOutStartButton, reset to 0 by the button, grows by one per tick, and the timer gives
		/// up on the 21st empty tick, when the count reaches 21.
		/// </summary>
		public void TimerButtonStart_Tick(object sender, EventArgs e)
		{
			string End_String = null;
			string Start_String = null;
			End_String = TextBoxTempHigh.Text;
			Start_String = TextBoxTempLow.Text;
			if (!string.IsNullOrEmpty(End_String) & !string.IsNullOrEmpty(Start_String))
			{
				Module1.FinalWriting = false;
				TimerButtonStart.Enabled = false;
				ModuleXTR108.CalculatXTR108Register(End_String, Start_String);
				ModuleDravaZo.UpDateXTR108Register(1);
			}
			else
			{
				TimeOutStartButton += 1;
				if (TimeOutStartButton > 20)
				{
					TimerButtonStart.Enabled = false;
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						// The message appears only when CheckBoxMessage is ticked, but STOP is
						// always written to LabelMeasuringStatus.
						Interaction.MsgBox(" No value in. Can't continue with Start ", Microsoft.VisualBasic.MsgBoxStyle.Critical);
					}
                    LabelMeasuringStatus.Text = "STOP";
				}
			}
		}

		/// <summary>
		/// Uses the same polling as TimerButtonStart_Tick for the measured upper and lower range
		/// values, counting with TimeoutResult_1 and giving up after 21 empty ticks.
		/// </summary>
		public void TimerResult_1_Tick(object sender, EventArgs e)
		{
			string End_String = null;
			string Start_String = null;
			End_String = TextBoxUpperRange.Text;
			Start_String = TextBoxLowerRange.Text;
			if (!string.IsNullOrEmpty(End_String) & !string.IsNullOrEmpty(Start_String))
			{
				Module1.FinalWriting = false;
				TimerResult_1.Enabled = false;
				ModuleXTR108.CalculateCorrXTR108Register(End_String, Start_String);
				ModuleDravaZo.UpDateXTR108Register(1);
			}
			else
			{
				TimeoutResult_1 += 1;
				if (TimeoutResult_1 > 20)
				{
					TimerResult_1.Enabled = false;
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						Interaction.MsgBox(" No value in. Can't continue with Result_1 ", Microsoft.VisualBasic.MsgBoxStyle.Critical);
					}
                    LabelMeasuringStatus.Text = "STOP";
				}
			}
		}

		/// <summary>
		/// Polls for the linearity upper value alone, counting with TimeOutResult_2 and stopping
		/// with the same 21-tick limit.
		/// </summary>
		public void TimerResult_2_Tick(object sender, EventArgs e)
		{
			string End_String = null;
			End_String = TextBoxUpperRangeLin.Text;
			if (!string.IsNullOrEmpty(End_String))
			{
				Module1.FinalWriting = false;
				TimerResult_2.Enabled = false;
				ModuleXTR108.CalculateLinCorrXTR108Register(End_String);
				ModuleDravaZo.UpDateXTR108Register(1);
			}
			else
			{
				TimeOutResult_2 += 1;
				if (TimeOutResult_2 > 20)
				{
					TimerResult_2.Enabled = false;
					if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
					{
						Interaction.MsgBox(" No value in. Can't continue with Result_2 ", Microsoft.VisualBasic.MsgBoxStyle.Critical);
					}
                    LabelMeasuringStatus.Text = "STOP";
				}
			}
		}

		/// <summary>
		/// Range text changes are mirrored into this form's current labels and into MicroPAQModul1.
		/// </summary>
		public void TextBoxLowerRange_TextChanged(object sender, EventArgs e)
		{
			LabelLowCurrent.Text = TextBoxLowerRange.Text;
			MicroPAQModul1.LabelLowCurrent.Text = TextBoxLowerRange.Text;
		}

		public void TextBoxUpperRange_TextChanged(object sender, EventArgs e)
		{
			LabelHighCurrent.Text = TextBoxUpperRange.Text;
			MicroPAQModul1.LabelHighCurrent.Text = TextBoxUpperRange.Text;
		}

		public void TextBoxUpperRangeLin_TextChanged(object sender, EventArgs e)
		{
			LabelUpperRangeCurrent.Text = TextBoxUpperRangeLin.Text;
			MicroPAQModul1.LabelUpperRangeCurrent.Text = TextBoxUpperRangeLin.Text;
		}

		public void LabelInf_1_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Opens the default FormFluke525A instance without blocking this form.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			FormFluke525A.Default.Show();
		}

        // The method CalibrationFloating calibrates the zero 
        // point of a transmitter designed for floating input
		public bool CalibrationFloating(object sender, EventArgs e)
		{
			bool CalibrationFloatingRet = default;
			CalibrationFloatingRet = true;

            // Only CalibrationStep_1_1_min does any work; any other step returns false and changes
            // nothing.
            switch (TimerCalibrationModeFloatingZero)
            {
                case CalibrationStep_1_1_min:            // Store current mode and start measurement
            {
                LabelNumber.Text = "1";
                // TimerCalibration is stopped and the current mode is saved in
                // LastTimerCalibrationMode before the step advances to CalibrationStep_1_2_min, so
                // a later call sees the next step.
                TimerCalibration.Enabled = false;
                LastTimerCalibrationMode = TimerCalibrationModeFloatingZero;
                TimerCalibrationModeFloatingZero = CalibrationStep_1_2_min;
                    
                ModuleDravaZo.RangeIndex = 1;
                ModuleDravaZo.SpannIndex = 2;       // = "Min"
                ModuleDravaZo.GainIndex = 1;
                // The indices are set before the combos. If setting a combo's Text selects a list
                // item, its SelectedIndexChanged runs UpDateRtd, which rewrites RangeIndex from
                // the label: 233 to 1123 gives 1, or 5 for a PeltaDor Cryo device.
                ComboBoxRange.Text = "233 to 1123";
                ComboBoxGain.Text = "6";
                ComboBoxSpann.Text = "Min";
                    
                // DoOneMeasureMode and ResultIndex are set before DoOneMeasure, which receives the
                // same sender and event args.
                DoOneMeasureMode = 0;
                    
                ResultIndex = 1;
                DoOneMeasure(sender, e);
                    
                break;
            }

                default:
                {
                    CalibrationFloatingRet = false;
                    break;
                }
            }

			return CalibrationFloatingRet;
		}

		/// <summary>
		/// Forces an immediate repaint of the three combos, so that changed texts appear before any
		/// work that follows on the UI thread.
		/// </summary>
		private void UpDateCombobox()
		{
			ComboBoxRange.Update();
			ComboBoxGain.Update();
			ComboBoxSpann.Update();
		}

		/// <summary>
		/// Sets ComboBoxRange to the label for a RangeIndex under the current TYPE and returns that
		/// label. Unlike ConvertRangeIndexToText, it covers only TYPE 1 to 3, has no DEFAULT case,
		/// and shows a message for any index outside 1 to 5. An unknown TYPE leaves the combo
		/// unchanged and returns an empty string. Example: index 5 with TYPE 2 sets and returns 313
		/// to 1123.
		/// </summary>
		private string UpDateComboRange(int Range)
		{
			string UpDateComboRangeRet = default;
            UpDateComboRangeRet = "";
            switch (Range)
            {
                case 1:
                    {
                        switch (ModuleXTR108.TYPE)
                        {
                            case 1:
                                {
                                    ComboBoxRange.Text = "223 to 1123";
                                    UpDateComboRangeRet = "223 to 1123";
                                    break;
                                }
                            case 2:
                                {
                                    ComboBoxRange.Text = "233 to 1123";
                                    UpDateComboRangeRet = "233 to 1123";
                                    break;
                                }
                            case 3:
                                {
                                    ComboBoxRange.Text = "73 to 1123";
                                    UpDateComboRangeRet = "73 to 1123";
                                    break;
                                }
                        }

                        break;
                    }
                case 2:
                    {
                        switch (ModuleXTR108.TYPE)
                        {
                            case 1:
                                {
                                    ComboBoxRange.Text = "248 to 1123";
                                    UpDateComboRangeRet = "248 to 1123";
                                    break;
                                }
                            case 2:
                                {
                                    ComboBoxRange.Text = "253 to 1123";
                                    UpDateComboRangeRet = "253 to 1123";
                                    break;
                                }
                            case 3:
                                {
                                    ComboBoxRange.Text = "173 to 1123";
                                    UpDateComboRangeRet = "173 to 1123";
                                    break;
                                }
                        }

                        break;
                    }
                case 3:
                    {
                        switch (ModuleXTR108.TYPE)
                        {
                            case 1:
                                {
                                    ComboBoxRange.Text = "273 to 1123";
                                    UpDateComboRangeRet = "273 to 1123";
                                    break;
                                }
                            case 2:
                                {
                                    ComboBoxRange.Text = "273 to 1123";
                                    UpDateComboRangeRet = "273 to 1123";
                                    break;
                                }
                            case 3:
                                {
                                    ComboBoxRange.Text = "273 to 1123";
                                    UpDateComboRangeRet = "273 to 1123";
                                    break;
                                }
                        }

                        break;
                    }
                case 4:
                    {
                        switch (ModuleXTR108.TYPE)
                        {
                            case 1:
                                {
                                    ComboBoxRange.Text = "298 to 1123";
                                    UpDateComboRangeRet = "298 to 1123";
                                    break;
                                }
                            case 2:
                                {
                                    ComboBoxRange.Text = "293 to 1123";
                                    UpDateComboRangeRet = "293 to 1123";
                                    break;
                                }
                            case 3:
                                {
                                    ComboBoxRange.Text = "223 to 1123";
                                    UpDateComboRangeRet = "223 to 1123";
                                    break;
                                }
                        }

                        break;
                    }
                case 5:
                    {
                        switch (ModuleXTR108.TYPE)
                        {
                            case 1:
                                {
                                    ComboBoxRange.Text = "323 to 1123";
                                    UpDateComboRangeRet = "323 to 1123";
                                    break;
                                }
                            case 2:
                                {
                                    ComboBoxRange.Text = "313 to 1123";
                                    UpDateComboRangeRet = "313 to 1123";
                                    break;
                                }
                            case 3:
                                {
                                    ComboBoxRange.Text = "233 to 1123";
                                    UpDateComboRangeRet = "233 to 1123";
                                    break;
                                }
                        }

                        break;
                    }

                default:
                    {
                        Interaction.MsgBox("Error in UpDateComboRange, No valid range");
                        break;
                    }
            }
			// The combo is repainted on every path, including after the error message.
			ComboBoxRange.Update();
			return UpDateComboRangeRet;
		}
	}
}
