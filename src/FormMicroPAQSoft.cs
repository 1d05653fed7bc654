/*
 * A Windows Forms window that shows and edits the configuration of a connected transmitter. On
 * load it copies the tag, wire connection, RTD type, range values, identity fields and
 * sensor-break setting from the hidden FormCalibration.Default form into its own controls and
 * public string fields. A static instance is created on demand through Default and cleared when
 * the form closes, so the next access builds a fresh form. The wire-connection radio buttons set
 * WireResistanceNo, which decides whether the wire-resistance box is checked. That check turns the
 * transfer, print and save actions on or off together, and needs ReadFromDeviceTrue to turn them
 * on. A settings subscription made on load keeps the unit current through UpdateUnit until the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Drawing;

using MineTra.Properties;
using System.ComponentModel;

namespace MineTra
{
	public partial class FormMicroPAQSoft : Form
	{
		/// <summary>
		/// Last accepted text of the wire-resistance box; typing non-numeric text puts this value
		/// back, and checking the 2-wire option puts it back into the box.
		/// </summary>
		public string WireResistanceText = "0,00";
		/// <summary>
		/// Filled in the constructor from the calibration form's lower-range text, before this
		/// form's own controls are built.
		/// </summary>
		public string GetLowerRangeValueK;
		/// <summary>
		/// Holds "2" or "3"; only "2" makes TextBoxWireResistance_TextChanged check the entered
		/// value.
		/// </summary>
		public string WireResistanceNo;
		public string UnitText;
		public string LowerRangeValue;
		public string UpperRangeValue;
		public string LowerRangeValueK;
		public string UpperRangeValueK;
		public string UpperRangeValueKMin = "293";
		public string TagID;
		public string WireConnection;
		public string WireResistance;
		public string PT100Type;
		public string LowerRangeValueCal;
		public string UpperRangeValueCal;
		public string SensorBreak;
		public string PrintLabelSerialNumber;

		/// <summary>
		/// Must be true for the wire-resistance check to turn on the transfer, print and save
		/// actions; a bad value turns them off either way.
		/// </summary>
		public bool ReadFromDeviceTrue = true;
        /// <summary>
        /// Printer setting, Type of print = Screen or FIle
        /// </summary>
        public String PrintType = "Screen";
        /// <summary>
        /// Name of file to save To or Open from, Only name not complet path
        /// </summary>
		public string FileString;
		public StreamReader FileToStream;

		public double SensorErrorAllowK;
		public string SensorErrorAllowCurrent;
		public double SensorErrorLowerValue;
		public double SensorErrorUpperValue;
		public double SensorErrorLowerValueK;
		public double SensorErrorUpperValueK;

		public bool ValidLowerRange = true;
		public bool ValidUpperRange = true;
		public bool ValidLowerError = true;
		public bool ValidUpperError = true;

		public FormMicroPAQSoft()
		{
			// Read before InitializeComponent, so the value reflects the calibration form as it is
			// when this form is built.
			GetLowerRangeValueK = FormCalibration.Default.TextBoxLowerRange.Text;
            InitializeComponent();
			// The first instance built, whether through Default or by a direct new, becomes the
			// shared instance; only that one gets the handler that clears it on close.
			if (defaultInstance == null)
			{
                defaultInstance = this;
                FormClosed += new FormClosedEventHandler(defaultInstance_FormClosed);
			}
			
		}
		private static FormMicroPAQSoft defaultInstance;


		public static FormMicroPAQSoft Default
		{
			get
			{
				if (defaultInstance == null)
				{
                    defaultInstance = new FormMicroPAQSoft();
                    }
				
				return defaultInstance;
			}
		}

    /// <summary>
    /// Clears the shared instance so that Default never hands out a form that has already closed.
    /// </summary>
    private static void defaultInstance_FormClosed(object sender, FormClosedEventArgs e)
    {
        defaultInstance = null;
    }

        //*
        //*  _FormClosed
        //*
        //*/
        public void FormMicroPAQSoft_FormClosed(object sender, FormClosedEventArgs e)
		{
            // The closing handler clears the status flag on FormConfiSoft and hides the
            // calibration form, as Exit and Close do. It also removes the settings subscription
            // made at the end of Load.
            Hide();

			FormConfiSoft.Default.MyFormMicroPAQSoftStatus = false;

			FormCalibration.Default.Hide();

            // Without this removal, the long-lived Settings object would keep calling UpdateUnit
            // on a closed form.
            Properties.Settings.Default.PropertyChanged -= SettingsChanged;
        }
		//*
		//*  _Form1Load 
		//*
		//*/
		public void FormMicroPAQSoft_Load(object sender, EventArgs e)
		{
			// Takes the calibration tab out of the tab control so that it does not appear in this
			// window.
			TabControl1.TabPages.Remove(TabPageCal);
			TabControl1.TabPages.Remove(TabPageCal);

			// The user cannot pick the 2-wire option, but Load below can still check it in code.
			RadioButtonWire2.Enabled = false;

            // With no COM port name set, reading from the transmitter is turned off.
            if (string.IsNullOrEmpty(Module1.ComPortNameText))
            {
                ButtonReadFromTransmitter.Enabled = false;
            }

			// Show followed by Visible = false runs the calibration form's show path once while
			// keeping it off screen.
			FormCalibration.Default.Show();
            FormCalibration.Default.Visible = false;

			// Parsed with the invariant culture and rounded to a whole number, so "273.6" gives
			// "274". A comma counts as a group separator, so "273,6" reads as 2736, and
			// non-numeric text throws.
			double _ip00 = System.Double.Parse(FormCalibration.Default.TextBoxLowerRange.Text, System.Globalization.NumberFormatInfo.InvariantInfo) * 1F;
			LowerRangeValueK = System.Convert.ToString(System.Math.Round(_ip00, 0));

			// The upper value is copied as text, with no rounding.
			UpperRangeValueK = FormCalibration.Default.TextBoxUpperRange.Text;

			TagID                    = FormCalibration.Default.TextBoxTag.Text;

			TextBoxTagID.Text        = TagID;
			WireResistanceNo         = FormCalibration.Default.TextBoxConnection.Text;

			// int.Parse throws on non-integer text. Values other than 2 or 3 leave the radio
			// buttons as they were.
			if (int.Parse(WireResistanceNo) == 2)
			{
				RadioButtonWire2.Checked = true;
				RadioButtonWire3.Checked = false;

				WireResistance = FormCalibration.Default.TextBoxRCompensation.Text;
				// The compensation value is divided by 100, so "250" becomes 2.5. The string is
				// then made with the current culture, which gives "2,5" where the comma is the
				// decimal mark.
				WireResistance = System.Convert.ToString(System.Double.Parse(WireResistance, System.Globalization.NumberFormatInfo.InvariantInfo) / 100F);

                WireResistanceText = WireResistance;
                TextBoxWireResistance.Text = WireResistance;

			}
			else if (int.Parse(WireResistanceNo) == 3)
			{
				RadioButtonWire2.Checked = false;
				RadioButtonWire3.Checked = true;


				// In 3-wire mode no resistance is used; the box still shows "0,00".
				WireResistance = "0";
				TextBoxWireResistance.Text = "0,00";

			}

			PT100Type = FormCalibration.Default.TextBoxRTDType.Text;

			// Codes 1, 2 and 3 each pick one Pt100 alpha label; any other code leaves the combo
			// box unchanged.
			if (int.Parse(PT100Type) == 1)
			{
				ComboBoxType.Text   ="Pt100 (α=0.00385)";
			}
			else if (int.Parse(PT100Type) == 2)
			{
				ComboBoxType.Text = "Pt100 (α=0.003902)";
			}
			else if (int.Parse(PT100Type) == 3)
			{
				ComboBoxType.Text = "Pt100 (α=0.003916)";
			}

			TextBoxFactoryID.Text    = FormCalibration.Default.TextBoxFactoryId.Text;
			TextBoxProductID.Text    = FormCalibration.Default.TextBoxProductId.Text;
			TextBoxSoftWareVer.Text = FormCalibration.Default.TextBoxSoftWare.Text;
			TextBoxPcNumder.Text     = FormCalibration.Default.TextBoxPcNumber.Text;
			TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text;
			TextBoxCalibrationDate.Text = FormCalibration.Default.TextBoxCalibrationDate.Text;
			// Exact match, including the two trailing spaces; a match shows "C201", and anything
			// else is shown as it is.
			if (Module1.ConnectedDeviceText == "MICROPAQ  ")
			{
				LabelConnectedDeviceName.Text  = "C201";
			}
			else
			{
				LabelConnectedDeviceName.Text = Module1.ConnectedDeviceText;
			}

			// Nothing earlier in Load sets LowerRangeValue or UpperRangeValue; they are copied
			// into the boxes only after UpdateUnit has run.
			UpdateUnit();

			TextBoxLowerRangeValue.Text = LowerRangeValue;
			TextBoxUpperRangeValue.Text = UpperRangeValue;
			ComboBoxLowerRangeValue.Text = LowerRangeValue;

			SensorBreak = FormCalibration.Default.TextBoxSensorBrak.Text;
			// A null value falls back to "1". Then 0 shows the DownScale text and 1 the UpScale
			// text, and any other number leaves the combo box unchanged.
			if (SensorBreak == null)
				SensorBreak = "1";

			if (int.Parse(SensorBreak) == 0)
            {
                ComboBoxErrorIndication.Text = My.Resources.Resources.DownScale;
            }
            else if (int.Parse(SensorBreak) == 1)
            {
                ComboBoxErrorIndication.Text = My.Resources.Resources.UpScale;
            }

			// The sensor-error boxes are set back to "0" each time the form loads.
			TextBoxSensorErrorLower.Text = "0";
			TextBoxSensorErrorUpper.Text = "0";
			
			// Subscribed last, to match the removal in the FormClosed handler. Hiding through Exit
			// or Close keeps the subscription.
			Properties.Settings.Default.PropertyChanged += SettingsChanged;
		}

		private void SettingsChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only a change of the temperature unit updates the form; other settings are ignored.
			if (e.PropertyName == "CurrentTemperatureUnit")
			{
				UpdateUnit();
			}
	    }

		//*
		//*  _Exit
		//*
		//*/
		public void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// This only hides the form and does not close it, so Default keeps returning the same
			// instance with its state.
			Hide();

			FormConfiSoft.Default.MyFormMicroPAQSoftStatus = false;

			FormCalibration.Default.Hide();
		}
		//*
		//*  _Close
		//*
		//*/
		public void ButtonClose_Click(object sender, EventArgs e)
		{
			// Same steps as Exit: the form is hidden, not closed, and its subscription stays
			// active.
			Hide();
			FormConfiSoft.Default.MyFormMicroPAQSoftStatus = false;
			FormCalibration.Default.Hide();
		}
		// +---------------------------------------------------------------  RadioButton3 changed -----------       WireConnection
		//*
		//*  _Wire3CheckedChanged
		//*
		//*/
		public void RadioButtonWire3_CheckedChanged(object sender, System.EventArgs e)
		{
			// Set before the box's text is changed. The TextChanged event this raises then sees
			// "3" and runs no check.
			WireResistanceNo = "3";

			TextBoxWireResistance.Text = "0,00";
			// The box is made read-only and greyed out, because 3-wire mode takes no resistance
			// input.
			TextBoxWireResistance.ReadOnly = true;
			TextBoxWireResistance.BackColor = System.Drawing.Color.Silver;
			LabelOhm.ForeColor = Color.DimGray;
			GroupBoxWireResistance.ForeColor = Color.DimGray;
		}

		// +---------------------------------------------------------------  RadioButton2 changed -----------       WireConnection
		//*
		//*  _Wire2CheckedChanged
		//*
		//*/
		public void RadioButtonWire2_CheckedChanged(object sender, System.EventArgs e)
		{
			// Set before the saved text is put back, so the TextChanged event this raises checks
			// the restored value. Neither radio handler reads Checked; each acts simply because
			// its event was raised.
			WireResistanceNo = "2";

			TextBoxWireResistance.ReadOnly = false;
			TextBoxWireResistance.BackColor = System.Drawing.Color.White;

			TextBoxWireResistance.Text = WireResistanceText;

			LabelOhm.ForeColor = Color.Black;
			GroupBoxWireResistance.ForeColor = Color.Black;
		}
		//*
		//*  _WireResistanceTextChanged
		//*
		//*/
		public void TextBoxWireResistance_TextChanged(object sender, EventArgs e)
		{
			// The check runs only in 2-wire mode; in 3-wire mode, text changes are ignored.
			if (WireResistanceNo == "2")
			{
				// Information.IsNumeric follows the current culture's number format.
				bool _isNumeric = Information.IsNumeric(TextBoxWireResistance.Text);

				if (string.IsNullOrEmpty(TextBoxWireResistance.Text))
				{
					WireResistanceText = "0";
					_isNumeric = false;
				}
				else if (_isNumeric == false)
				{

					// Putting the saved text back raises this handler again, so the restored value
					// is checked in a nested call before this call goes on.
					TextBoxWireResistance.Text = WireResistanceText;
				}
				else
				{
					WireResistanceText = TextBoxWireResistance.Text;
				}
				
				// From here on the box's text is taken as accepted, whichever branch ran above.
				WireResistanceText = TextBoxWireResistance.Text;
                    
				// The resistance has decimals ("1.5" or "2,5"), so it is read as a number once.
				double wireValue;
				// Commas become periods so that "2,5" and "2.5" both give 2.5. If parsing fails,
				// wireValue stays 0 and falls into the 0–15 branch.
				double.TryParse(TextBoxWireResistance.Text.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.NumberFormatInfo.InvariantInfo, out wireValue);
				if (string.IsNullOrEmpty(TextBoxWireResistance.Text))
				{
					LabelValidOutsideValidRange3.Visible = false;
					TextBoxWireResistance.BackColor = System.Drawing.Color.White;
					ButtonTransferToTransmitter.Enabled = false;
					TransferToTransmitterToolStripMenuItem.Enabled = false;
					ButtonPrint.Enabled                 = false;
					ButtonSave.Enabled                  = false;

					ToolStripMenuPrint.Enabled = false;
					ToolStripMenuSave.Enabled  = false;
				}
				else if ((int)wireValue < 0) //  ---------- Low limit 0 ---------
				{
					LabelValidOutsideValidRange3.Visible = true;
					TextBoxWireResistance.BackColor = System.Drawing.Color.Red;
					ButtonTransferToTransmitter.Enabled = false;
					TransferToTransmitterToolStripMenuItem.Enabled = false;
					ButtonPrint.Enabled                 = false;
					ButtonSave.Enabled                  = false;

					ToolStripMenuPrint.Enabled = false;
					ToolStripMenuSave.Enabled  = false;
				}
				else if ((int)wireValue >= 2 & wireValue <= 2.99)
				{
					LabelValidOutsideValidRange3.Visible = false;
					TextBoxWireResistance.BackColor = System.Drawing.Color.White;

					if (ReadFromDeviceTrue)
					{
						ButtonTransferToTransmitter.Enabled            = true;
						TransferToTransmitterToolStripMenuItem.Enabled = true;
						ButtonPrint.Enabled                            = true;
						ButtonSave.Enabled                             = true;

						ToolStripMenuPrint.Enabled = true;
						ToolStripMenuSave.Enabled  = true;
					}

				}
				else if ((int)wireValue >= 3 & wireValue <= 3.99)
				{
					LabelValidOutsideValidRange3.Visible = false;
					TextBoxWireResistance.BackColor = System.Drawing.Color.White;

					if (ReadFromDeviceTrue)
					{
						ButtonTransferToTransmitter.Enabled = true;
						TransferToTransmitterToolStripMenuItem.Enabled = true;
						ButtonPrint.Enabled                 = true;
						ButtonSave.Enabled                  = true;

						ToolStripMenuPrint.Enabled = true;
						ToolStripMenuSave.Enabled  = true;
					}

				}
				else if ((int)wireValue >= 4 & wireValue <= 4.99)
				{
					LabelValidOutsideValidRange3.Visible = false;
					TextBoxWireResistance.BackColor = System.Drawing.Color.White;

					if (ReadFromDeviceTrue)
					{
						ButtonTransferToTransmitter.Enabled = true;
						TransferToTransmitterToolStripMenuItem.Enabled = true;
						ButtonPrint.Enabled                 = true;
						ButtonSave.Enabled                  = true;

						ToolStripMenuPrint.Enabled = true;
						ToolStripMenuSave.Enabled  = true;
					}

				}
				else if ((int)wireValue >= 5 & wireValue <= 5.99)
				{
					LabelValidOutsideValidRange3.Visible = false;
					TextBoxWireResistance.BackColor = System.Drawing.Color.White;

					if (ReadFromDeviceTrue)
					{
						ButtonTransferToTransmitter.Enabled = true;
						TransferToTransmitterToolStripMenuItem.Enabled = true;
						ButtonPrint.Enabled                 = true;
						ButtonSave.Enabled                  = true;

						ToolStripMenuPrint.Enabled = true;
						ToolStripMenuSave.Enabled  = true;
					}

				}
				else if ((int)wireValue >= 6 & wireValue <= 6.99)
				{
					LabelValidOutsideValidRange3.Visible = false;
					TextBoxWireResistance.BackColor = System.Drawing.Color.White;

					if (ReadFromDeviceTrue)
					{
						ButtonTransferToTransmitter.Enabled = true;
						TransferToTransmitterToolStripMenuItem.Enabled = true;
						ButtonPrint.Enabled                 = true;
						ButtonSave.Enabled                  = true;

						ToolStripMenuPrint.Enabled = true;
						ToolStripMenuSave.Enabled  = true;
					}

				}
				else if ((int)wireValue >= 7 & wireValue <= 7.99)
				{
					LabelValidOutsideValidRange3.Visible = false;
					TextBoxWireResistance.BackColor = System.Drawing.Color.White;

					if (ReadFromDeviceTrue)
					{
						ButtonTransferToTransmitter.Enabled = true;
						TransferToTransmitterToolStripMenuItem.Enabled = true;
						ButtonPrint.Enabled                 = true;
						ButtonSave.Enabled                  = true;

						ToolStripMenuPrint.Enabled = true;
						ToolStripMenuSave.Enabled  = true;
					}

				}
				else if ((int)wireValue >= 8 & wireValue <= 8.99)
				{
					LabelValidOutsideValidRange3.Visible = false;
					TextBoxWireResistance.BackColor = System.Drawing.Color.White;

					if (ReadFromDeviceTrue)
					{
						ButtonTransferToTransmitter.Enabled = true;
						TransferToTransmitterToolStripMenuItem.Enabled = true;
						ButtonPrint.Enabled                 = true;
						ButtonSave.Enabled                  = true;

						ToolStripMenuPrint.Enabled = true;
						ToolStripMenuSave.Enabled  = true;
					}

				}
				else if ((int)wireValue >= 9 & wireValue <= 9.99)
				{
					LabelValidOutsideValidRange3.Visible = false;
					TextBoxWireResistance.BackColor = System.Drawing.Color.White;

					if (ReadFromDeviceTrue)
					{
						ButtonTransferToTransmitter.Enabled = true;
						TransferToTransmitterToolStripMenuItem.Enabled = true;
						ButtonPrint.Enabled                 = true;
						ButtonSave.Enabled                  = true;

						ToolStripMenuPrint.Enabled = true;
						ToolStripMenuSave.Enabled  = true;
					}

				}
				else if ((int)wireValue >= 0 & wireValue <= 15)
				{
					LabelValidOutsideValidRange3.Visible = false;
					TextBoxWireResistance.BackColor = System.Drawing.Color.White;

					if (ReadFromDeviceTrue)
					{
						ButtonTransferToTransmitter.Enabled = true;
						TransferToTransmitterToolStripMenuItem.Enabled = true;
						ButtonPrint.Enabled                 = true;
						ButtonSave.Enabled                  = true;

						ToolStripMenuPrint.Enabled = true;
						ToolStripMenuSave.Enabled  = true;
					}

				}
				else if ((int)wireValue > 15) //  ---------- Hig limit 15 ---------
				{
					LabelValidOutsideValidRange3.Visible = true;
					TextBoxWireResistance.BackColor = System.Drawing.Color.Red;
					ButtonTransferToTransmitter.Enabled = false;
					TransferToTransmitterToolStripMenuItem.Enabled = false;
					ButtonPrint.Enabled                 = false;
					ButtonSave.Enabled                  = false;

					ToolStripMenuPrint.Enabled = false;
					ToolStripMenuSave.Enabled  = false;
				}


				// This final step sets the buttons from the warning label, whichever branch ran.
				// Visible warning always disables the actions; no warning enables them only when
				// ReadFromDeviceTrue is set and the box is not empty.
				if (LabelValidOutsideValidRange3.Visible)
				{
					ButtonTransferToTransmitter.Enabled            = false;
					TransferToTransmitterToolStripMenuItem.Enabled = false;
					ButtonPrint.Enabled                            = false;
					ButtonSave.Enabled                             = false;

					ToolStripMenuPrint.Enabled = false;
					ToolStripMenuSave.Enabled  = false;
				}
				else if (!LabelValidOutsideValidRange3.Visible & ReadFromDeviceTrue & !string.IsNullOrEmpty(TextBoxWireResistance.Text))
				{
					// Empty text fails this test, so the actions the empty-box branch turned off
					// stay off.
					ButtonTransferToTransmitter.Enabled            = true;
					TransferToTransmitterToolStripMenuItem.Enabled = true;
					ButtonPrint.Enabled                            = true;
					ButtonSave.Enabled                             = true;

					ToolStripMenuPrint.Enabled = true;
					ToolStripMenuSave.Enabled  = true;
				}
			}
		}
	}
}
