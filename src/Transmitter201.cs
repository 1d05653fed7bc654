/*
 * Holds one transmitter's configuration and copies it to and from the text boxes of the shared
 * calibration form. A read starts by invoking the form's read button handler. It then polls the
 * shared command status until that status reports done, parses every box into the fields, and
 * falls back to a default with a message box for each ill-formed value. A write waits for the same
 * status, fills the boxes from the fields, clears the status and invokes
 * ButtonSharpAndCustom_Click, and the write-complete check then polls the status again. The print
 * handler lays out a one-page protocol with a nine-row table from input temperature to output
 * current.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Globalization;

namespace MineTra
{
[Serializable]
public class Transmitter201 : TransmitterBase
{
  public enum ErrorIndication { DownScale, UpScale };
  public int RangeLowerNew;
  /// <summary>
  /// Range limits are whole kelvin, since the print handler builds AbsoluteTemperature values from
  /// them with TemperatureUnit.K.
  /// </summary>
  public int RangeLower;
  public int RangeUpper;
  public RTDSensor Sensor;
  public ErrorIndication SensorBreak;
  /// <summary>
  /// The error corrections are parsed and written with the en-US number format, so they always use
  /// a decimal point.
  /// </summary>
  public decimal ErrorCorrectionLower;
  public decimal ErrorCorrectionUpper;
  public string Tag;
  public string FactoryId;
  public string ProductId;
  public string SoftwareVer;
  public string PCNumber;
  public string CalibrationNumber;
  public string CalibrationDate;

  public Transmitter201(string name) : base(name)
  {
    SetDefaultValues();
  }

  private void SetDefaultValues()
  {
    // This coefficient is the one mapped to RTD type code 1 when reading and writing below.
    Sensor = new RTDStandard("Pt", 100, 0.00385M);
    RangeLowerNew = 223;
    RangeLower = 273;
    RangeUpper = 373;
    SensorBreak = ErrorIndication.UpScale;
    ErrorCorrectionLower = 0;
    ErrorCorrectionUpper = 0;
  }

  public override void InitReadFromTransmitter()
  {
    // This call only starts the read; TryReadFromTransmitter is then polled for the result, and
    // null sender and args are passed because the handler is called directly.
    FormCalibration.Default.ButtonRead_Click(null, null);
  }

  public override CommunicationStatus TryReadFromTransmitter()
  {
    // The culture is fixed to en-US so that "0.5" parses as one half whatever the machine's
    // regional settings are.
    NumberFormatInfo ni = new CultureInfo("en-US").NumberFormat;
    // Module1.CommandStatus is shared state: "DONE" means the form's boxes hold fresh values,
    // "ERROR" ends the operation, and any other value, including empty, means keep polling.
    switch(Module1.CommandStatus)
    {
      case "DONE":
      {
        FormCalibration f = FormCalibration.Default;
        // int.TryParse sets RangeLower to 0 on failure, so the default must be assigned again
        // inside the branch; for example, the text "27x" yields 273 plus a message box.
        if(!int.TryParse(f.TextBoxLowerRange.Text, out RangeLower))
        {
          RangeLower = 273;
          MessageBox.Show(
            My.Resources.Resources.LowerRangeIllFormed
            + "\r\n" + My.Resources.Resources.UsingDefault);
        }
        RangeLowerNew = 223;
        if(!int.TryParse(f.TextBoxUpperRange.Text, out RangeUpper))
        {
          RangeUpper = 373;
          MessageBox.Show(
            My.Resources.Resources.UpperRangeIllFormed  +
            "\r\n" + My.Resources.Resources.UsingDefault);
        }
        // Codes 1 to 3 each select an alpha coefficient for a 100-ohm platinum sensor; any other
        // text, including empty, falls back to code 1's coefficient.
        switch(f.TextBoxRTDType.Text.Trim())
        {
          case "1":
          Sensor = new RTDStandard("Pt", 100, 0.00385M);
          break;
          case "2":
          Sensor = new RTDStandard("Pt", 100, 0.003902M);
          break;
          case "3":
          Sensor = new RTDStandard("Pt", 100, 0.003916M);
          break;
          default:
          Sensor = new RTDStandard("Pt", 100, 0.00385M);
          MessageBox.Show(
            My.Resources.Resources.Pt100IllFormed +
            "\r\n" + My.Resources.Resources.UsingDefault);
          break;
        }
        // "0" means down-scale and "1" means up-scale; Trim removes surrounding spaces before the
        // comparison.
        if(f.TextBoxSensorBrak.Text.Trim() == "0")
        {
          SensorBreak = ErrorIndication.DownScale;
        }
        else if(f.TextBoxSensorBrak.Text.Trim() == "1")
        {
          SensorBreak = ErrorIndication.UpScale;
        }
        else
        {
          SensorBreak = ErrorIndication.UpScale;
          MessageBox.Show(
            My.Resources.Resources.SensorBreakIllFormed +
            "\r\n" + My.Resources.Resources.UsingDefault);
        }
        if (!decimal.TryParse(
          f.TextBoxErrorCorrectionLower.Text, NumberStyles.Number,
          ni, out ErrorCorrectionLower))
        {
          ErrorCorrectionLower = 0;
          MessageBox.Show(
            My.Resources.Resources.LowerErrorCorrectionIllFormed +
            "\r\n" + My.Resources.Resources.UsingDefault);
        }
        if (!decimal.TryParse(
          f.TextBoxErrorCorrectionUpper.Text, NumberStyles.Number,
          ni, out ErrorCorrectionUpper))
        {
          ErrorCorrectionUpper = 0;
          MessageBox.Show(
            My.Resources.Resources.UpperErrorCorrectionIllFormed +
            "\r\n" + My.Resources.Resources.UsingDefault);
        }
        // The identification strings are copied as they stand, with no checks.
        Tag = f.TextBoxTag.Text;
        FactoryId = f.TextBoxFactoryId.Text;
        ProductId = f.TextBoxProductId.Text;
        SoftwareVer = f.TextBoxSoftWare.Text;
        PCNumber = f.TextBoxPcNumber.Text;
        CalibrationNumber = f.TextBoxSerialNumber.Text;
        CalibrationDate = f.TextBoxCalibrationDate.Text;
        // Done is returned even when defaults replaced bad values, because each message box only
        // informs the user.
        return CommunicationStatus.Done;
      }
      case "ERROR":
      {
        return CommunicationStatus.ErrorState;
      }
      default:
      {
        return CommunicationStatus.Wait;
      }
    }
  }

  public override CommunicationStatus InitWriteToTransmitter()
  {
    NumberFormatInfo ni = new CultureInfo("en-US").NumberFormat;
    // Writing goes ahead only once the status reads "DONE"; while Wait is returned the caller
    // keeps polling.
    switch(Module1.CommandStatus)
    {
      case "DONE":
      {
        FormCalibration f = FormCalibration.Default;
        f.TextBoxLowerRange.Text = RangeLower.ToString();
        f.TextBoxLowerRange.Text = RangeLower.ToString();
        f.TextBoxUpperRange.Text = RangeUpper.ToString();
        f.TextBoxTag.Text = Tag;
        // The comparison is exact decimal equality, so only the three coefficients produced by the
        // read mapping yield a code, and any other alpha leaves the box's earlier text unchanged.
        if(Sensor.Alpha == 0.00385M)
        {
          f.TextBoxRTDType.Text = "1";
        }
        else if(Sensor.Alpha == 0.003902M)
        {
          f.TextBoxRTDType.Text = "2";
        }
        else if(Sensor.Alpha == 0.003916M)
        {
          f.TextBoxRTDType.Text = "3";
        }
        // Any value other than DownScale writes "1", which matches the read side's default.
        if(SensorBreak == ErrorIndication.DownScale)
        {
          f.TextBoxSensorBrak.Text = "0";
        }
        else
        {
          f.TextBoxSensorBrak.Text = "1";
        }
        // Formatting with en-US keeps the decimal point, so the read side can parse the text back.
        f.TextBoxErrorCorrectionLower.Text = ErrorCorrectionLower.ToString(ni);
        f.TextBoxErrorCorrectionUpper.Text = ErrorCorrectionUpper.ToString(ni);
        f.TextBoxFactoryId.Text = FactoryId;
        f.TextBoxProductId.Text = ProductId;
        f.TextBoxSoftWare.Text = SoftwareVer;
        f.TextBoxPcNumber.Text = PCNumber;
        f.TextBoxSerialNumber.Text = CalibrationNumber;
        f.TextBoxCalibrationDate.Text = CalibrationDate;
        // The status is cleared before the write starts, so that TryWaitForWriteComplete waits for
        // a new "DONE" and does not pick up the earlier one.
        Module1.CommandStatus = "";
        f.ButtonSharpAndCustom_Click(null, null);
        return CommunicationStatus.Done;
      }
      case "ERROR":
      {
        return CommunicationStatus.ErrorState;
      }
      default:
      {
        return CommunicationStatus.Wait;
      }
    }
  }

  /// <summary>
  /// Polled after InitWriteToTransmitter until it returns Done or ErrorState.
  /// </summary>
  public override CommunicationStatus TryWaitForWriteComplete()
  {
    switch(Module1.CommandStatus)
    {
      case "DONE":
      {
        return CommunicationStatus.Done;
      }
      case "ERROR":
      {
        return CommunicationStatus.ErrorState;
      }
      default:
      {
        return CommunicationStatus.Wait;
      }
    }
  }

  /// <summary>
  /// Draws a single protocol page: a title, a column of labels with their values beside it, and a
  /// table of nine input points against theoretical current, with blank columns for measured
  /// current and difference, followed by date and signature lines.
  /// </summary>
  protected override void OnPrintProtocolPage(
    object sender, PrintPageEventArgs e)
  {
    Font fontTitle = new Font("Arial", 20, FontStyle.Bold);
    Font fontRegular = new Font("Times New Roman", 10, FontStyle.Regular);
    Font fontItalic = new Font(fontRegular, FontStyle.Italic);
    string s = null;
    StringFormat format1 = new StringFormat();
    StringFormat format2 = new StringFormat();
    float xStart = e.MarginBounds.Left;
    float yStart = e.MarginBounds.Top;
    format1.Alignment = StringAlignment.Center;
    format2.Alignment = StringAlignment.Far;
    e.Graphics.DrawString(
      My.Resources.Resources.Protocol,
      fontTitle, Brushes.Black, e.MarginBounds, format1);
    s = My.Resources.Resources.Transmitter +
      "\n" + My.Resources.Resources.Tag + "\n" +
      My.Resources.Resources.InputConfiguration + "\n" +
      My.Resources.Resources.LowerRangeValue + "\n" +
      My.Resources.Resources.SensorErrorLowerValue + "\n" +
      My.Resources.Resources.UpperRangeValue + "\n" +
      My.Resources.Resources.SensorErrorUpperValue + "\n" +
      My.Resources.Resources.SensorBreak + "\n\n" +
      My.Resources.Resources.FactoryCalibrationDate + "\n" +
      My.Resources.Resources.CalibrationNumber + "\n" +
      My.Resources.Resources.LabelSerialNumber;
    e.Graphics.DrawString(
      s, fontRegular, Brushes.Black, xStart, yStart + 100);
    // The limits are stored in kelvin, converted to the unit selected in the settings and rounded
    // to whole degrees, so the printed values match the unit label printed next to them.
    TemperatureUnit unit = new TemperatureUnit(
      Properties.Settings.Default.CurrentTemperatureUnit);
    AbsoluteTemperature at1 = new AbsoluteTemperature(
      RangeLower, TemperatureUnit.K);
    double lowerRange = Math.Round(Convert.ToDouble(at1[unit]), 0);
    string sensorBreakStr = "";
    if(SensorBreak == ErrorIndication.UpScale)
    {
      sensorBreakStr = My.Resources.Resources.UpScale;
    }
    else if(SensorBreak == ErrorIndication.DownScale)
    {
      sensorBreakStr = My.Resources.Resources.DownScale;
    }
    AbsoluteTemperature at2 = new AbsoluteTemperature(
      RangeUpper, TemperatureUnit.K);
    double upperRange = Math.Round(Convert.ToDouble(at2[unit]), 0);
    // The model label defaults to "201" and is replaced when the brand service reports one of two
    // specific brand names.
    s = "201";
    Services.IBrandService service = CommonServiceLocator.ServiceLocator.Current.GetInstance<Services.IBrandService>();
    if (service.BrandName == "Krohne")
        s = "TT 20";
    if (service.BrandName == "Inor")
        s = "C/R201";
    e.Graphics.DrawString(
      s + "\n"
      + Tag + "\n" + Sensor.Name + "\n" +
      lowerRange + " " +
      Properties.Settings.Default.CurrentTemperatureUnit + "\n" +
      ErrorCorrectionLower.ToString() + " " +
      Properties.Settings.Default.CurrentTemperatureUnit + "\n" +
      upperRange + " " +
      Properties.Settings.Default.CurrentTemperatureUnit + "\n" +
      ErrorCorrectionUpper.ToString() + " " +
      Properties.Settings.Default.CurrentTemperatureUnit + "\n" +
      sensorBreakStr + "\n\n" + CalibrationDate + "\n" +
      CalibrationNumber + "\n____________________\n\n",
      fontItalic, Brushes.Black, xStart + 300, yStart + 100);
    e.Graphics.DrawString(
      "_______________________________________________________________________",
      fontRegular, Brushes.Black, xStart, yStart + 370);
    e.Graphics.DrawString(
      My.Resources.Resources.Input + " (" +
      Properties.Settings.Default.CurrentTemperatureUnit + ")", fontRegular,
      Brushes.Black, new RectangleF(xStart, yStart + 400, 100, 200), format2);
    double upperRangeD = upperRange;
    double lowerRangeD = lowerRange;
    // The span is split into eight equal steps: if each step is a whole number, trailing zeros are
    // dropped, and otherwise two decimals are forced. For example, 0 to 100 gives steps of 12.5,
    // printed as 0.00, 12.50 … 100.00, while 0 to 80 gives steps of 10, printed as 0, 10 … 80.
    decimal increment = (decimal) (upperRangeD - lowerRangeD);
    string formatString = null;
    if(decimal.Truncate(increment/8) == increment/8)
    {
      formatString = "0.##";
    }
    else
    {
      formatString = "0.00";
    }
    for(int i = 0; i <= 8; i++)
    {
      // increment * i / 8 is evaluated left to right in decimal, so the multiplication happens
      // before the division and the division loses little precision.
      decimal nn = (decimal) (lowerRangeD + (double)(increment * i/8));
      s = nn.ToString(formatString, unit);
      e.Graphics.DrawString(
        s, fontRegular, Brushes.Black, new RectangleF(
        xStart, yStart + 460 + (i * 30), 100, 200), format2);
    }
    e.Graphics.DrawString(
      My.Resources.Resources.TheoreticalOut + " (mA)",
      fontRegular, Brushes.Black,
      new RectangleF(xStart + 150, yStart + 400, 100, 200), format2);
    // The theoretical output spans 16 mA starting at 4 mA, giving 4, 6, 8 … 20 mA for the nine
    // rows, on the same 30-unit row spacing as the inputs.
    increment = 16;
    for(int i = 0; i <= 8; i++)
    {
      decimal n = 4 + increment * i/8;
      s = n.ToString("0.##");
      e.Graphics.DrawString(
        s, fontRegular, Brushes.Black, new RectangleF(
        xStart + 120, yStart + 460 + (i * 30), 100, 200), format2);
    }
    e.Graphics.DrawString(
      My.Resources.Resources.MeasuredOut + " (mA)",
      fontRegular, Brushes.Black,
      new RectangleF(xStart + 300, yStart + 400, 100, 200), format2);
    // The measured and difference columns are printed as blank lines, to be filled in by hand.
    for(int i = 0; i <= 8; i++)
    {
      e.Graphics.DrawString(
        "___________",
        fontRegular, Brushes.Black, new RectangleF(
        xStart + 300, yStart + 460 + (i * 30), 100, 200), format2);
    }
    e.Graphics.DrawString(
      My.Resources.Resources.Diff + " (%)",
      fontRegular, Brushes.Black,
      new RectangleF(xStart + 450, yStart + 400, 100, 200), format2);
    for(int i = 0; i <= 8; i++)
    {
      e.Graphics.DrawString(
        "___________",
        fontRegular, Brushes.Black, new RectangleF(
        xStart + 450, yStart + 460 + (i * 30), 100, 200), format2);
    }
    s = My.Resources.Resources.DateString +
      ":\n\n" + My.Resources.Resources.Signature + ":";
    e.Graphics.DrawString(
      s, fontRegular,
      Brushes.Black,  xStart, yStart + 850);
    // Today's date is printed in the current culture's short date format.
    s = DateTime.Today.ToShortDateString() + "\n\n_________________________________";
    e.Graphics.DrawString(
      s, fontItalic, Brushes.Black, xStart + 300, yStart + 850);
  }
}
}
