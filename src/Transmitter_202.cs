/*
 * Holds a 202 transmitter's configuration and identity as public fields and moves them to and from
 * the shared static Module202 device records. Every operation reports through CommunicationStatus:
 * ComReady maps to Done, ComError maps to ErrorState, and any other state maps to Wait. A read is
 * started by InitReadFromTransmitter and must then be polled with TryReadFromTransmitter, which
 * copies the device values only once Module202.ComStatus202 is ready. Writing starts from the last
 * read record, overlays these fields and triggers the form's write handler;
 * TryWaitForWriteComplete polls the same status. The identity read follows the same
 * start-then-poll pattern, and OnPrintProtocolPage draws a one-page protocol from the stored
 * fields.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using MineTra.My;
using MineTra.My.Resources;
using GalaSoft.MvvmLight.Messaging;
using CommonServiceLocator;
using MineTra.Properties;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

namespace MineTra
{
	/// <summary>
	/// Because the class is serializable, its public fields are part of the object's serialized
	/// form.
	/// </summary>
	[Serializable()]
	public class Transmitter_202 : TransmitterBase
	{
		/// <summary>
		/// The print page treats both range values as Kelvin, and the defaults are 273.15 and
		/// 373.15. The device holds them as integer thousandths, so 273.15 is stored as 273150.
		/// </summary>
		public decimal RangeLower;
		public decimal RangeUpper;
		/// <summary>
		/// Selects which side the output is driven to on a sensor fault. The device stores
		/// DownScale as 3550 and UpScale as 22000.
		/// </summary>
		public enum ErrorIndication : int{
                DownScale = 0,
                UpScale = 1}
		public ErrorIndication SensorBreak;
		public ErrorIndication SensorShort;
		public bool ErrorCorrectionSwitch;
		/// <summary>
		/// The device stores the correction values as short thousandths, so only values from
		/// -32.768 to 32.767 can be written. Outside that range, the decimal-to-short cast throws
		/// OverflowException.
		/// </summary>
		public decimal ErrorCorrectionLower;
		public decimal ErrorCorrectionUpper;
		public string Tag;
		public string UserSign;
		public string ConfigDate;
		public int FilterLevel;
		public int Hour24Counter;
		public string FactoryId;
		public string PCNumber;
		public string CalibrationNumber;
		public string CalibrationDate;
		public string CPUno;
		public string TypeOfTransmitter;
		/// <summary>
		/// ProductId, HW, SerialNumber, VoNumber and SoftwareVer are filled only by
		/// TryReadMoreFromTransmitter from the factory record.
		/// </summary>
		public string ProductId;
		public string HW;
		public string SerialNumber;
		public string VoNumber;
		public string SoftwareVer;
		public bool TransmitterConnected;
		/// <summary>
		/// Defaults are applied after the base constructor runs. A new instance therefore prints
		/// and writes a 273.15–373.15 range and today's date before any read.
		/// </summary>
		public Transmitter_202(string name) : base(name)
		{
			SetDefaultValues();
		}
		private void SetDefaultValues()
		{
                RangeLower = 273.15m;
                RangeUpper = 373.15m;
                ErrorCorrectionSwitch = false;
                ErrorCorrectionLower = 0m;
                ErrorCorrectionUpper = 0m;
                SensorBreak = ErrorIndication.UpScale;
                SensorShort = ErrorIndication.UpScale;
                FilterLevel = 4;
                // Stored as an eight-character yyyyMMdd string from the local clock, the same
                // format the write path uses.
                ConfigDate = DateTime.Now.ToString("yyyyMMdd");
                TransmitterConnected = false;
		}
		/// <summary>
		/// Starts a configuration read by calling the form's read-button handler with null
		/// arguments. The result arrives later in Module202 and must be collected by polling
		/// TryReadFromTransmitter.
		/// </summary>
		public override void InitReadFromTransmitter()
		{
                Form202Control.Default.ButtonReadConfig_Click(null, null);
		}
		/// <summary>
		/// Callers repeat this while it returns Wait. None of the fields change until the status is
		/// ComReady.
		/// </summary>
		public override CommunicationStatus TryReadFromTransmitter()
		{
                var myComStatus202 = Module202.CommunicationStatusDef.ComInit;

                myComStatus202 = Module202.ComStatus202;
 
                if (myComStatus202 == Module202.CommunicationStatusDef.ComReady)
                {
                    // Dividing by a decimal keeps the fraction, so a SpannLo of 273150 becomes
                    // 273.15.
                    RangeLower = Module202.Read202Device.SpannLo/(decimal)1000;

                    RangeUpper = Module202.Read202Device.SpannHi/(decimal)1000;

                    Tag = Module202.Read202Device.Tag;
                    if (Module202.Read202Device.SensorCorrectionOn)
                    {
                        ErrorCorrectionSwitch = true;
                    }
                    else
                    {
                        ErrorCorrectionSwitch = false;
                    }

                    ErrorCorrectionLower = Module202.Read202Device.SensorCorrectionLow/(decimal) 1000;
                    ErrorCorrectionUpper = Module202.Read202Device.SensorCorrectionHigh/(decimal) 1000;
                    // Break comes from the open-circuit setting, short from the short-circuit
                    // setting. A value of 3550 or less means downscale; anything else, or the
                    // setting off, means upscale.
                    if (Module202.Read202Device.OpenCircuitOn)
                    {
                        if (Module202.Read202Device.OpenCircuitValue <=3550)
                        {
                            SensorBreak = ErrorIndication.DownScale;
                        }
                        else if (Module202.Read202Device.OpenCircuitValue >= 22000)
                        {
                            // The 22000-and-above branch and the in-between branch both give
                            // UpScale. For example, an open-circuit value of 12000 also reads as
                            // UpScale.
                            SensorBreak =ErrorIndication.UpScale;
                        }
                        else
                        {
                            SensorBreak = ErrorIndication.UpScale;
                        }
                    }
                    else
                    {
                        SensorBreak = ErrorIndication.UpScale;
                    }
                    // Uses the same rule in one expression: DownScale only when the short-circuit
                    // output is on and its value is at most 3550.
                    SensorShort = Module202.Read202Device.ShortCircuitOn && Module202.Read202Device.ShortCircuitValue <= 3550
                        ? ErrorIndication.DownScale : ErrorIndication.UpScale;


                    UserSign = Module202.Read202Device.ConfigUserSignn;
                    ConfigDate = Module202.Read202Device.ConfigDate;
                    FilterLevel = Module202.Read202Device.FilterSetting;
                    // RuntimeCounter is cast to int here, and the write path casts it back to
                    // uint.
                    Hour24Counter = (int) Module202.Read202Device.RuntimeCounter;
                    return CommunicationStatus.Done;
                }
                    
                else if (myComStatus202 == Module202.CommunicationStatusDef.ComError)
                {
                        return CommunicationStatus.ErrorState;
                }
                else
                {
                    return CommunicationStatus.Wait;
                }

		}
		/// <summary>
		/// The status is set to ComInit just before it is read back. The ComInit branch, which
		/// builds and sends the record, therefore runs unless the status changes between those
		/// lines.
		/// </summary>
		public override CommunicationStatus InitWriteToTransmitter()
		{
                Module202.ComStatus202 = Module202.CommunicationStatusDef.ComInit;
                Module202.CommunicationStatusDef myComStatus202 = Module202.CommunicationStatusDef.ComInit;

                myComStatus202 = Module202.ComStatus202;
                myComStatus202 = Module202.ComStatus202;
                if (myComStatus202 == Module202.CommunicationStatusDef.ComInit)
                {
                    // Starts from the last read record so that device fields not overwritten below
                    // keep the values read from the device. This means a configuration read should
                    // come first.
                    Module202.Write202Device = Module202.Read202Device;
                    // The cast truncates toward zero, so 273.1504 is written as 273150.
                    Module202.Write202Device.SpannLo = (int)(RangeLower*1000);
                    Module202.Write202Device.SpannHi = (int)(RangeUpper*1000);
                    // Break drives the open-circuit output, short the short-circuit output.
                    // Downscale writes 3550 and upscale writes 22000. These are the same limits
                    // the read path uses to tell them apart.
                    if (SensorBreak == ErrorIndication.DownScale)
                    {
                        Module202.Write202Device.OpenCircuitOn = true;
                        Module202.Write202Device.OpenCircuitValue = 3550;
                    }
                    else
                    {
                        Module202.Write202Device.OpenCircuitOn = true;
                        Module202.Write202Device.OpenCircuitValue = 22000;
                    }
                    // The short-circuit output is enabled in either case, just as the open-circuit
                    // output is in both branches above; only the value depends on SensorShort.
                    Module202.Write202Device.ShortCircuitOn = true;
                    Module202.Write202Device.ShortCircuitValue = (short)(SensorShort == ErrorIndication.DownScale ? 3550 : 22000);
                    if (ErrorCorrectionSwitch)
                    {
                        Module202.Write202Device.SensorCorrectionOn = true;
                    }
                    else
                    {
                        Module202.Write202Device.SensorCorrectionOn = false;
                    }
                    Module202.Write202Device.SensorCorrectionLow = (short) (ErrorCorrectionLower*1000);
                    Module202.Write202Device.SensorCorrectionHigh = (short) (ErrorCorrectionUpper*1000);
                    Module202.Write202Device.Tag = Tag;
                    Module202.Write202Device.ConfigUserSignn = UserSign;
                    // The field is refreshed to today's date as well as written to the device, so
                    // this object matches what was sent.
                    ConfigDate = DateTime.Now.ToString("yyyyMMdd");
                    Module202.Write202Device.ConfigDate = ConfigDate;
                    // The filter level is narrowed to a byte and the 24-hour counter to a uint
                    // before being sent.
                    Module202.Write202Device.FilterSetting = (byte) FilterLevel;
                    Module202.Write202Device.RuntimeCounter = (uint) Hour24Counter;
                    // Done here only means the write was started. Completion has to be polled with
                    // TryWaitForWriteComplete.
                    Form202Control.Default.ButtonWriteConfig_Click(null, null);
                    return CommunicationStatus.Done;
                }
                else if (myComStatus202 == Module202.CommunicationStatusDef.ComReady)
                {
                        return CommunicationStatus.Done;
                }
                else if (myComStatus202 == Module202.CommunicationStatusDef.ComError)
                {
                        return CommunicationStatus.ErrorState;
                }
                else
                {
                    return CommunicationStatus.Wait;
                }
		}
		/// <summary>
		/// Starts the identity read and then checks the status straight away. The status is not
		/// reset here, so the result reflects whatever ComStatus202 holds when the handler returns.
		/// </summary>
		public override CommunicationStatus InitReadMoreFromTransmitter()
		{
                Module202.CommunicationStatusDef myComStatus202 = Module202.CommunicationStatusDef.ComInit;
                Form202Control.Default.ButtonReadID_Click(null, null);

                myComStatus202 = Module202.ComStatus202;

                if (myComStatus202 == Module202.CommunicationStatusDef.ComReady)
                {
                        return CommunicationStatus.Done;
                }
                else if (myComStatus202 == Module202.CommunicationStatusDef.ComError)
                {
                        return CommunicationStatus.ErrorState;
                }
                else
                {
                    return CommunicationStatus.Wait;
                }
		}//InitReadMoreFromTransmitter function 
		/// <summary>
		/// Once the status is ready, copies the factory record into the identity fields; otherwise
		/// nothing is changed.
		/// </summary>
		public override CommunicationStatus TryReadMoreFromTransmitter()
		{
                Module202.CommunicationStatusDef myComStatus202 = Module202.CommunicationStatusDef.ComInit;
                myComStatus202 = Module202.ComStatus202;

                if (myComStatus202 == Module202.CommunicationStatusDef.ComReady)
                {
                    ProductId = Module202.ReadDevice202Factory.Id;
                    HW = Module202.ReadDevice202Factory.HWVersion;
                    SerialNumber = Module202.ReadDevice202Factory.SerialNumber;
                    VoNumber = Module202.ReadDevice202Factory.VoNumber;
                    SoftwareVer = Module202.ReadDevice202Factory.FirmWare;
                    return CommunicationStatus.Done;
                }
                    
                else if (myComStatus202 == Module202.CommunicationStatusDef.ComError)
                {
                        return CommunicationStatus.ErrorState;
                }
                else
                {
                    return CommunicationStatus.Wait;
                }
		}//TryReadMoreFromTransmitter function 
			
		/// <summary>
		/// Only maps the shared status for a write in progress; no fields are read or changed.
		/// </summary>
		public override CommunicationStatus TryWaitForWriteComplete()
		{
                Module202.CommunicationStatusDef myComStatus202 = Module202.CommunicationStatusDef.ComInit;
                myComStatus202 = Module202.ComStatus202;
                if (myComStatus202 == Module202.CommunicationStatusDef.ComReady)
                {
                        return CommunicationStatus.Done;
                }
                else if (myComStatus202 == Module202.CommunicationStatusDef.ComError)
                {
                        return CommunicationStatus.ErrorState;
                }
                else
                {
                    return CommunicationStatus.Wait;
                }
		}
		/// <summary>
		/// Draws a single protocol page at fixed offsets from the margin's top-left corner. The
		/// label block and the bold value block start at the same height and rely on matching line
		/// order, so a line added to one must be added to the other.
		/// </summary>
		protected override void OnPrintProtocolPage(object sender, PrintPageEventArgs e)
		{
                var printTitleFont = new Font("Arial", 20, FontStyle.Bold);
                var printFont = new Font("Arial", 10, FontStyle.Regular);
                var boldFont = new Font(printFont, FontStyle.Bold);
                var printText = "";
                var centeredStringFormat = new StringFormat();
                var rightAlignedStringFormat = new StringFormat();
                float yPos;
                var xPos = e.MarginBounds.Left;
                yPos = e.MarginBounds.Top;

                centeredStringFormat.Alignment = StringAlignment.Center;
                rightAlignedStringFormat.Alignment = StringAlignment.Far;

                // print title
                e.Graphics.DrawString(My.Resources.Resources.Protocol, printTitleFont, Brushes.Black, e.MarginBounds, centeredStringFormat);

                //Left table, labels
                printText = My.Resources.Resources.Transmitter + "\n" + My.Resources.Resources.Tag + "\n" + My.Resources.Resources.LowerRangeValue + "\n" + My.Resources.Resources.SensorErrorLowerValue + "\n" + My.Resources.Resources.UpperRangeValue + "\n" + My.Resources.Resources.SensorErrorUpperValue + "\n" + My.Resources.Resources.SensorBreak + "\n" + My.Resources.Resources.SerialNumber + "\n" + My.Resources.Resources.Signature + "\n";
                e.Graphics.DrawString(printText, printFont, Brushes.Black, xPos, yPos + 100);

                //Right text, values
                TemperatureUnit curUnit = new TemperatureUnit(Settings.Default.CurrentTemperatureUnit);
                // The lower range is taken as Kelvin, converted to the current display unit and
                // rounded to whole units. The table below starts from this rounded value.
                var RangeLowerDouble = (double)Math.Round(new AbsoluteTemperature(RangeLower, TemperatureUnit.K)[curUnit], 0);
                string sensorBreakText = "";

                if (SensorBreak == ErrorIndication.UpScale)
                {
                    sensorBreakText = My.Resources.Resources.UpScale;
                }
                else if (SensorBreak == ErrorIndication.DownScale)
                {
                    sensorBreakText = My.Resources.Resources.DownScale;
                }

                var rangeUpperDouble = (double)Math.Round(new AbsoluteTemperature(RangeUpper, TemperatureUnit.K)[curUnit], 0);
                var brandService = ServiceLocator.Current.GetInstance<MineTra.Services.IBrandService>();
                string transmitterName = "IPAQ C/R 202";
                // The printed transmitter name depends on the brand service's brand name. If
                // neither brand matches, the default name is kept.
                if(brandService.BrandName == "Italcoppie") transmitterName = "Evomini+";
                if (brandService.BrandName == "Krohne") transmitterName = "OPTITEMP TT 22";

                printText = transmitterName + "\n" + Tag + "\n" + System.Convert.ToString(RangeLowerDouble) + " " + Settings.Default.CurrentTemperatureUnit + "\n" + System.Convert.ToString(ErrorCorrectionLower) + " " + Settings.Default.CurrentTemperatureUnit + "\n" + System.Convert.ToString(rangeUpperDouble) + " " + Settings.Default.CurrentTemperatureUnit + "\n" + System.Convert.ToString(ErrorCorrectionUpper) + " " + Settings.Default.CurrentTemperatureUnit + "\n" + sensorBreakText + "\n" + SerialNumber + "\n" + UserSign + "\n\n\n";
                e.Graphics.DrawString(printText, boldFont, Brushes.Black, xPos + 350, yPos + 100);
                                                             
                e.Graphics.DrawString("_______________________________________________________________________", printFont, Brushes.Black, xPos, yPos + 370);
                e.Graphics.DrawString(My.Resources.Resources.Input + " (" + Settings.Default.CurrentTemperatureUnit + ")", printFont, Brushes.Black, new RectangleF(xPos, yPos + 400, 100, 200), rightAlignedStringFormat);
                // The loops run i from 0 to 8 inclusive, giving nine table rows at 30-unit
                // spacing.
                const int divisionsCount = 8;
                double rangeUpper = rangeUpperDouble;
                var rangeLower = RangeLowerDouble;
                decimal rangeDif = (decimal) (rangeUpper - rangeLower);
                var formatString = "";
                // Uses "0.##" when the span divides evenly into eight steps, otherwise "0.00". For
                // 0 to 160, each step is 20 and prints as 20; for 0 to 100, each step is 12.5 and
                // prints as 12.50.
                if (decimal.Truncate(rangeDif/divisionsCount) == (rangeDif/divisionsCount))
                {
                    formatString = "0.##";
                }
                else
                {
                    formatString = "0.00";
                }
                for (int i = 0; i <= divisionsCount; ++i)
                {
                    // Multiplies before dividing in decimal, so each row is lower + span·i/8. For
                    // a range of 0 to 100, row 3 is 37.5.
                    var tempRangedValue = (decimal) rangeLower + rangeDif * i / divisionsCount;
                    printText = tempRangedValue.ToString(formatString, curUnit);
                    e.Graphics.DrawString(printText, printFont, Brushes.Black, new RectangleF(xPos, yPos + 460 + i*30, 100, 200), rightAlignedStringFormat);
                }
                e.Graphics.DrawString(My.Resources.Resources.TheoreticalOut + " (mA)", printFont, Brushes.Black, new RectangleF(xPos + 150, yPos + 400, 110, 200), rightAlignedStringFormat);
                // The output column spans 16 mA, so its rows read 4, 6, 8 up to 20 in steps of 2.
                rangeDif = (decimal) 20 - 4;

                for (int i = 0; i <= divisionsCount; ++i)
                {
                    var tempRangedValue = 4 + rangeDif* i / divisionsCount;
                    printText = tempRangedValue.ToString("0.##");
                    e.Graphics.DrawString(printText, printFont, Brushes.Black, new RectangleF(xPos + 120, yPos + 460 + i*30, 100, 200), rightAlignedStringFormat);
                }
                e.Graphics.DrawString(My.Resources.Resources.MeasuredOut + " (mA)", printFont, Brushes.Black, new RectangleF(xPos + 300, yPos + 400, 110, 200), rightAlignedStringFormat);
                // The measured-output and difference columns are drawn as blanks to be filled in
                // by hand.
                for (int i = 0; i <= divisionsCount; ++i)
                {
                        e.Graphics.DrawString("_________", printFont, Brushes.Black, new RectangleF(xPos + 300, yPos + 460 + i*30, 100, 200), rightAlignedStringFormat);
                }
                e.Graphics.DrawString(My.Resources.Resources.Diff + " (%)", printFont, Brushes.Black, new RectangleF(xPos + 450, yPos + 400, 100, 200), rightAlignedStringFormat);
                for (int i = 0; i <= divisionsCount; ++i)
                {
                        e.Graphics.DrawString("_________", printFont, Brushes.Black, new RectangleF(xPos + 450, yPos + 460 + i*30, 100, 200), rightAlignedStringFormat);
                }

                System.DateTime currentDate = DateTime.Now;
                printText = My.Resources.Resources.DateString + "\n\n" + My.Resources.Resources.Signature;
                e.Graphics.DrawString(printText, printFont, Brushes.Black, xPos, yPos + 850);
                // The current date and time are printed through DateTime's default string
                // conversion, followed by a blank signature line.
                printText = currentDate + "\n\n_________________________________";
                e.Graphics.DrawString(printText, boldFont, Brushes.Black, xPos + 300, yPos + 850);
		}
	}

}
