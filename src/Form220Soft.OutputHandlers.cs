using System;
using Microsoft.VisualBasic;

namespace MineTra
{
    public partial class Form220Soft : System.Windows.Forms.Form
    {
        /// <summary>
        /// Enables and greys out the input controls to match the chosen sensor connection. Channel
        /// 1 bias is enabled for every choice. Each dimmed label pairs with its disabled text box.
        /// </summary>
        public void HandleSensorConnection()
        {
            string Key = ComboBoxSensorConnection.Text;

            // A text that matches no case leaves every control in the state it was already in. The
            // case strings must match the combo box items exactly, including case and spacing.
            switch (Key)
            {
                case "2 wire RTD":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        // Only the 2 wire RTD choice enables wire resistance compensation.
                        TextBoxWireResistanceCom.Enabled = true;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.Black;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                case "3 wire RTD":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                case "4 wire RTD":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                // Every "2 x" choice enables the second-channel controls, measure type, sensor
                // aging and the second error correction group, and disables low-isolation
                // monitoring. The single-sensor choices do the reverse.
                case "2 x 3 wire RTD":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = true;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.Black;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = true;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = false;
                        GroupBoxSensorAging.Enabled = true;
                        GroupBoxErrorCorrection2.Enabled = true;
                        GroupBoxChannel2.Enabled = true;
                        break;
                    }

                case "1 x TC without CJC":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                case "1 x TC with internal CJC":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                case "1 x TC with external CJC":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        // The external CJC value is enabled only for the choices that name an
                        // external CJC.
                        TextBoxExtCJC.Enabled = true;
                        LabelExtCJC.ForeColor = System.Drawing.Color.Black;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                case "1 x TC with remote CJC":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                case "2 x TC without CJC":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = true;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.Black;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = true;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = false;
                        GroupBoxSensorAging.Enabled = true;
                        GroupBoxErrorCorrection2.Enabled = true;
                        GroupBoxChannel2.Enabled = true;
                        break;
                    }

                case "2 x TC with internal CJC":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = true;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.Black;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = true;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = false;
                        GroupBoxSensorAging.Enabled = true;
                        GroupBoxErrorCorrection2.Enabled = true;
                        GroupBoxChannel2.Enabled = true;
                        break;
                    }

                case "2 x TC with external CJC":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = true;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.Black;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = true;
                        LabelExtCJC.ForeColor = System.Drawing.Color.Black;
                        GroupBoxMeasureType.Enabled = true;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = false;
                        GroupBoxSensorAging.Enabled = true;
                        GroupBoxErrorCorrection2.Enabled = true;
                        GroupBoxChannel2.Enabled = true;
                        break;
                    }

                case "1 x TC mV":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                case "2 x TC mV":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = true;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.Black;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = true;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = false;
                        GroupBoxSensorAging.Enabled = true;
                        GroupBoxErrorCorrection2.Enabled = true;
                        GroupBoxChannel2.Enabled = true;
                        break;
                    }

                case "1 x Resistance ohm":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                case "2 x Resistance ohm":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = true;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.Black;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = true;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = false;
                        GroupBoxSensorAging.Enabled = true;
                        GroupBoxErrorCorrection2.Enabled = true;
                        GroupBoxChannel2.Enabled = true;
                        break;
                    }

                case "1 x Voltage mV":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                case "2 x Voltage mV":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = true;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.Black;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = true;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = false;
                        GroupBoxSensorAging.Enabled = true;
                        GroupBoxErrorCorrection2.Enabled = true;
                        GroupBoxChannel2.Enabled = true;
                        break;
                    }

                case "1 x Current mA":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = false;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = false;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = true;
                        GroupBoxSensorAging.Enabled = false;
                        GroupBoxErrorCorrection2.Enabled = false;
                        GroupBoxChannel2.Enabled = false;
                        break;
                    }

                case "2 x Current mA":
                    {
                        TextBoxBiasCh1.Enabled = true;
                        LabelBiasCh1.ForeColor = System.Drawing.Color.Black;
                        TextBoxBiasCh2.Enabled = true;
                        LabelBiasCh2.ForeColor = System.Drawing.Color.Black;
                        TextBoxWireResistanceCom.Enabled = false;
                        LabelWireResistanceComp.ForeColor = System.Drawing.Color.DimGray;
                        TextBoxExtCJC.Enabled = false;
                        LabelExtCJC.ForeColor = System.Drawing.Color.DimGray;
                        GroupBoxMeasureType.Enabled = true;
                        GroupBoxSensorLowIsolationMonitoring.Enabled = false;
                        GroupBoxSensorAging.Enabled = true;
                        GroupBoxErrorCorrection2.Enabled = true;
                        GroupBoxChannel2.Enabled = true;
                        break;
                    }
            }
        }

        /// <summary>
        /// The control states follow the combo box only through this handler.
        /// </summary>
        public void ComboBoxSensorConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            HandleSensorConnection();
        }

        /// <summary>
        /// Both range boxes recompute the thresholds, so editing either bound refreshes all four
        /// values.
        /// </summary>
        public void TextBoxUpperRangeValueOut_TextChanged(object sender, EventArgs e)
        {
            AlarmWarning();
        }

        public void TextBoxLowerRangeValueOut_TextChanged(object sender, EventArgs e)
        {
            AlarmWarning();
        }

        /// <summary>
        /// Copies the text verbatim without parsing, so whatever is typed appears unchanged in the
        /// mirror box.
        /// </summary>
        public void TextBox3_TextChanged(object sender, EventArgs e)
        {
            TextBoxNo1_1.Text = TextBoxC220LowerRangeInputValue.Text;
        }

        public void TextBox2_TextChanged(object sender, EventArgs e)
        {
            TextBoxNo50_1.Text = TextBoxC220HigerRangeInputValue.Text;
        }

        public void TextBoxUpperRangeValueOutput_TextChanged(object sender, EventArgs e)
        {
            TextBoxNo50_2.Text = TextBoxC220HigerRangeOutputValue.Text;
        }

        /// <summary>
        /// Recomputes the four alarm and warning thresholds from the output range. Example: upper
        /// 100, lower 0 gives a span of 100, so 5% = 5 and 10% = 10, and the boxes read upper alarm
        /// 95, upper warning 90, lower alarm 5, lower warning 10.
        /// </summary>
        public void AlarmWarning()
        {
            // Conversion.Val reads only the leading number of the text and yields 0 when there is
            // none. Conversion.Str always writes "." as the decimal separator, which is why the
            // parses below use the invariant culture.
            var UpperRangeValue = Conversion.Str(Conversion.Val(TextBoxUpperRangeValueOut.Text) - Conversion.Val(TextBoxLowerRangeValueOut.Text));

            // If the lower value exceeds the upper one, the span and both percentages turn
            // negative. Example: upper 0, lower 100 gives -5 and -10, so the upper alarm becomes 5
            // and the lower alarm 95.
            double _5Percent = double.Parse(UpperRangeValue, System.Globalization.CultureInfo.InvariantCulture) * 0.05d;
            double _10Percent = double.Parse(UpperRangeValue, System.Globalization.CultureInfo.InvariantCulture) * 0.1d;

            // Upper thresholds move down from the upper range value and lower thresholds move up
            // from the lower one, so the warning bands always lie inside the alarm bands for a
            // positive span.
            TextBoxUpperAlarmOut.Text = Conversion.Str(Conversion.Val(TextBoxUpperRangeValueOut.Text) - _5Percent);
            TextBoxUpperWarningOut.Text = Conversion.Str(Conversion.Val(TextBoxUpperRangeValueOut.Text) - _10Percent);
            TextBoxLowerAlarmOut.Text = Conversion.Str(Conversion.Val(TextBoxLowerRangeValueOut.Text) + _5Percent);
            TextBoxLowerWarningOut.Text = Conversion.Str(Conversion.Val(TextBoxLowerRangeValueOut.Text) + _10Percent);
        }

        /// <summary>
        /// Only the exact text "Other (mA)" unlocks the custom minimum and maximum current. Any
        /// other selection greys them out again.
        /// </summary>
        public void ComboBoxOutput_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBoxOutput.Text == "Other (mA)")
            {
                LabelOutputMinmA.ForeColor = System.Drawing.Color.Black;
                LabelOutputMaxmA.ForeColor = System.Drawing.Color.Black;
                TextBoxOutputMinmA.Enabled = true;
                TextBoxOutputMaxmA.Enabled = true;
            }
            else
            {
                LabelOutputMinmA.ForeColor = System.Drawing.Color.DimGray;
                LabelOutputMaxmA.ForeColor = System.Drawing.Color.DimGray;
                TextBoxOutputMinmA.Enabled = false;
                TextBoxOutputMaxmA.Enabled = false;
            }
        }

        /// <summary>
        /// This handler and the Enable handler below both set TextBoxIsolationLimit. Whichever
        /// button ends up checked, the two agree on the result.
        /// </summary>
        public void RadioButtonSensorLowIsolationMonitoringDisabled_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonSensorLowIsolationMonitoringDisabled.Checked)
            {
                TextBoxIsolationLimit.Enabled = false;
            }
            else
            {
                TextBoxIsolationLimit.Enabled = true;
            }
        }

        /// <summary>
        /// Kept in step with the Disabled handler above, so both must be changed together.
        /// </summary>
        public void RadioButtonSensorLowIsolationMonitoringEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonSensorLowIsolationMonitoringEnable.Checked)
            {
                TextBoxIsolationLimit.Enabled = true;
            }
            else
            {
                TextBoxIsolationLimit.Enabled = false;
            }
        }

        /// <summary>
        /// Only the exact text "Other" enables the sensor break value.
        /// </summary>
        public void ComboBoxErrorIndication_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ComboBoxErrorIndication.Text == "Other")
            {
                LabelSensorBreak.ForeColor = System.Drawing.Color.Black;
                TextBoxSensorBreak.Enabled = true;
            }
            else
            {
                LabelSensorBreak.ForeColor = System.Drawing.Color.DimGray;
                TextBoxSensorBreak.Enabled = false;
            }
        }

        public void TimerTransfer_Tick(object sender, EventArgs e)
        {
            // Waits for the configuration's status (Transmitter220: 3 done, 4 failed); a finished
            // read has been copied into the configuration (DeviceParametersToPc) and is shown.
            Transmitter220 configuration = ModuleC220Globals.UserConfigurationReadWrite;
            // ReadButton selects which operation is being polled, so it must not change while a
            // transfer is running.
            CommunicationStatus status = ReadButton ? configuration.TryReadFromTransmitter() : configuration.TryWaitForWriteComplete();
            if (status == CommunicationStatus.Wait)
                return;
            // The form is re-enabled and the timer stopped before any message box. The box runs
            // its own message loop, and a still-running timer would keep raising Tick behind it.
            this.Enabled = true;
            TimerTransfer.Enabled = false;
            // After a successful write nothing is shown. Only a successful read refreshes the
            // form.
            if (status == CommunicationStatus.ErrorState)
            {
                System.Windows.Forms.MessageBox.Show(ReadButton ? "Read from transmitter failed" : "Transfer to transmitter failed");
            }
            else if (ReadButton)
            {
                ConfigurationToForm(configuration);
            }
        }

        private void ButtonErrorCorrection_Click(object sender, EventArgs e)
        {
            FormErrorCorrection.Default.Visible = true;
        }

        public void TabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the error correction panel from the stored sim values, then swaps the panels.
        /// Edits are written back only by ButtonOK_Click.
        /// </summary>
        public void ButtonErrorCorrection_Click_1(object sender, EventArgs e)
        {
            // Update groupboxes with selected unit
            GroupBoxMaxValueCh1.Text = "Max Value " + ComboBoxUnit.Text;
            // The unit text is read when the panel opens. Changing ComboBoxUnit while the panel is
            // visible does not relabel the groups.
            GroupBoxMinValueCh1.Text = "Min Value " + ComboBoxUnit.Text;
            GroupBoxMaxValueCh2.Text = "Max Value " + ComboBoxUnit.Text;
            GroupBoxMinValueCh2.Text = "Min Value " + ComboBoxUnit.Text;

            // Update values in textboxes
            TextBoxCh1MaxR.Text = simErrorCh1MaxReference;
            TextBoxCh1MinR.Text = simErrorCh1MinReference;
            TextBoxCh2MaxR.Text = simErrorCh2MaxReference;
            TextBoxCh2MinR.Text = simErrorCh2MinReference;

            // The measured boxes show either the _ma set or the plain set, chosen by
            // RadioButtonSystemErrorCorrection. ButtonOK_Click uses the same test when saving.
            if (RadioButtonSystemErrorCorrection.Checked)
            {
                TextBoxCh1MaxM.Text = simErrorCh1MaxMeasure_ma;
                TextBoxCh1MinM.Text = simErrorCh1MinMeasure_ma;
                TextBoxCh2MaxM.Text = simErrorCh2MaxMeasure_ma;
                TextBoxCh2MinM.Text = simErrorCh2MinMeasure_ma;
            }
            else
            {
                TextBoxCh1MaxM.Text = simErrorCh1MaxMeasured;
                TextBoxCh1MinM.Text = simErrorCh1MinMeasured;
                TextBoxCh2MaxM.Text = simErrorCh2MaxMeasured;
                TextBoxCh2MinM.Text = simErrorCh2MinMeasured;

            }

            // Show error correction panel
            PanelErrorCorrection.Visible = true;
            PanelInputConfiguration.Visible = false;
        }

        /// <summary>
        /// Cancel only swaps the panels back. The stored sim values keep their old contents.
        /// </summary>
        public void ButtonCancel_Click(object sender, EventArgs e)
        {
            PanelErrorCorrection.Visible = false;
            PanelInputConfiguration.Visible = true;
        }

        /// <summary>
        /// Saves the panel into the sim values. The references are always saved.
        /// </summary>
        public void ButtonOK_Click(object sender, EventArgs e)
        {
            // From textbox save values in sim variables
            simErrorCh1MinReference = TextBoxCh1MinR.Text;
            simErrorCh1MaxReference = TextBoxCh1MaxR.Text;
            simErrorCh2MinReference = TextBoxCh2MinR.Text;
            simErrorCh2MaxReference = TextBoxCh2MaxR.Text;

            // The measured values go into the set picked by the radio button at the time OK is
            // pressed. If the button was changed after opening, the values shown from one set are
            // stored into the other. simErrorCorrectionSystem records which set was written last.
            if (RadioButtonSystemErrorCorrection.Checked)
            {
                simErrorCh1MaxMeasure_ma = TextBoxCh1MaxM.Text;
                simErrorCh1MinMeasure_ma = TextBoxCh1MinM.Text;
                simErrorCh2MaxMeasure_ma = TextBoxCh2MaxM.Text;
                simErrorCh2MinMeasure_ma = TextBoxCh2MinM.Text;
                simErrorCorrectionSystem = true;
            }
            else
            {
                simErrorCh1MaxMeasured = TextBoxCh1MaxM.Text;
                simErrorCh1MinMeasured = TextBoxCh1MinM.Text;
                simErrorCh2MaxMeasured = TextBoxCh2MaxM.Text;
                simErrorCh2MinMeasured = TextBoxCh2MinM.Text;
                simErrorCorrectionSystem = false;
            }

            PanelErrorCorrection.Visible = false;
            PanelInputConfiguration.Visible = true;
        }

        /// <summary>
        /// Works out the relative error of the channel 1 maximum reference against the upper input
        /// range. Example: upper range 100 and reference 98 give (100 - 98) / 100 = 0.02.
        /// </summary>
        public void CalcError() 
        {
            // Input Range Values
            string TransferRangeUPValue = Conversion.Str(Conversion.Val(TextBoxUpperRangeValue.Text));
            string TransferRangeLower = Conversion.Str(Conversion.Val(TextBoxLowerRangeValue.Text));
            double TransferRangeLowerValue = double.Parse(TransferRangeUPValue);
            double TransferRangeUpperValue = double.Parse(TransferRangeLower);

            // Set Ideal Output - C1 Max
            string Cal1MaxReference = Conversion.Str(Conversion.Val(TextBoxCh1MaxR.Text));
            double IdealC1MaxReference = double.Parse(TransferRangeUPValue) - double.Parse(Cal1MaxReference); //Calculates error
            // An upper range of 0 makes this a double division by zero, which yields infinity or
            // NaN rather than throwing.
            IdealC1MaxReference = (IdealC1MaxReference / (double.Parse(TransferRangeUPValue)));

            // C1 Max
            double C1Max_Error = double.Parse(Conversion.Str(Conversion.Val(TextBoxCh1MaxM.Text))) - double.Parse(Conversion.Str(Conversion.Val(TextBoxCh1MaxR.Text))); //Calculates error
        }

        /// <summary>
        /// This handler and the two below all write CheckBoxBackup. After a selection change, its
        /// state is set by whichever of them runs last.
        /// </summary>
        public void RadioButtonC1_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonC1.Checked)
            {
                CheckBoxBackup.Enabled = true;
            }
            else
            {
                CheckBoxBackup.Enabled = false;
            }
        }

        public void RadioButtonC2_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonC2.Checked)
            {
                CheckBoxBackup.Enabled = true;
            }
            else
            {
                CheckBoxBackup.Enabled = false;
            }
        }

        public void RadioButtonAOC1aC2_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonAOC1aC2.Checked)
            {
                CheckBoxBackup.Enabled = true;
            }
            else
            {
                CheckBoxBackup.Enabled = false;
            }
        }

        /// <summary>
        /// This handler only disables the limit box. Re-enabling it is left to the Enable handler
        /// below.
        /// </summary>
        public void RadioButtonSensorAgingDisabled_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonSensorAgingDisabled.Checked == true)
            {
                TextBoxAgingLimit.Enabled = false;
            }
        }

        public void RadioButtonSensorAgingEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioButtonSensorAgingEnable.Checked == true)
            {
                TextBoxAgingLimit.Enabled = true;
            }
            else
            {
                TextBoxAgingLimit.Enabled = false;
            }
        }

        // Event handler for ErrorCorrectionToolStripMenuItem Click
        public void ErrorCorrectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item reuses the button handler, so both paths show the panel in the same
            // state.
            ButtonErrorCorrection_Click_1(sender, e);
        }

        public void Button4_Click(object sender, EventArgs e)
        {
            FormView.Default.Visible = true;
        }

        /// <summary>
        /// The unit is applied before the stored data pairs are read. Both other panels are hidden
        /// so that only the data pair panel is visible.
        /// </summary>
        public void ButtonEnterDatapair_Click(object sender, EventArgs e)
        {
            UpdateUnitInDatapair(sender, e, ComboBoxUnit2.Text);

            ReadDataPairFromMemory();

            PanelErrorCorrection.Visible = false;
            PanelInputConfiguration.Visible = false;
            PanelEnterDatapair.Visible = true;
        }

        /// <summary>
        /// Updates the hint for the allowed upper output value from the lower one. Example: a lower
        /// value of 100 with resistance selected shows "Min: 110 - Max: 4000". With voltage
        /// selected it shows "Min: 102 - Max: 1000".
        /// </summary>
        public void TextBoxLowerRangeValueOutput_TextChanged(object sender, EventArgs e)
        {
            if (RadioButtonResistance.Checked == true)
            {
                // Text with no leading number counts as 0, so the hint then shows a minimum of 10
                // for resistance or 2 for voltage.
                double UpperRange1 = double.Parse(Conversion.Str(Conversion.Val(TextBoxC220LowerRangeOutputValue.Text)), System.Globalization.CultureInfo.InvariantCulture) + 10d;
                LabelMinMaxUpperRangeValueOutput.Text = "Min: " + UpperRange1 + " - Max: 4000";
            }

            // When neither resistance nor voltage is checked, the hint label keeps its previous
            // text, but the mirror box below is still updated.
            if (RadioButtonVoltage.Checked == true)
            {
                double UpperRange2 = double.Parse(Conversion.Str(Conversion.Val(TextBoxC220LowerRangeOutputValue.Text)), System.Globalization.CultureInfo.InvariantCulture) + 2d;
                LabelMinMaxUpperRangeValueOutput.Text = "Min: " + UpperRange2 + " - Max: 1000";
            }

            TextBoxNo1_2.Text = TextBoxC220LowerRangeOutputValue.Text;
        }
    }
}
