/*
 * Decodes one answer string from the device into the parameter form's log and status text boxes
 * and, when file logging is on, writes one tab-separated line through LogWriter. Answers whose
 * second character is 'E' are decoded for display only. While a reference-connected calibration
 * test runs, out-of-range voltage or resistance readings in those answers are counted and can stop
 * calibration. Other answers are decoded field by field unless Acknowledge is set: the source
 * reading is routed to channel 1 or 2 with min/max tracking, then come the parameter, destination,
 * compensation, output-temperature, '@'-temperature and comp fields. The source's unit letter
 * flows through valunit and convunit, so the parameter and destination are decoded the same way,
 * and decCh1 and decCh2 carry their values into the output-temperature step. Afterwards, for every
 * answer, characters 3 and 4 set the channel, OPM and IPM status boxes, and those four texts end
 * the log line.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using System.IO;

using MineTra;

using Microsoft.VisualBasic;
using System.Windows;
using GalaSoft.MvvmLight.Ioc;


#endregion
namespace MineTra
{
    internal sealed partial class ModuleFormParameter
    {
/// <summary>
/// Returns nothing: all results land in FormParameter.Default's text boxes, the Max/Min tracking
/// calls and LogWriter. Answer must be non-null, with at least two characters for the first test
/// and five for the status section, which runs outside every try block.
/// </summary>
private static void DoLogCommand(string Answer)
{
  // Holds the answer after the '>' split, and then, reusing the variable, the comma-separated
  // fields that follow the first '>'.
  string[] Fullstring = null;
  string tempvalue = null;
  string strsource = null;
  string strdest = null;
  string stroutput = null;
  decimal dectemp = 0;
  // Hold the converted parameter and destination values for the output-temperature difference. For
  // T they keep the raw value in hundredths of a kelvin, taken before the °C conversion.
  decimal decCh1 = 0;
  decimal decCh2 = 0;
  int index = 0;
  string command = null;
  string content = null;
  byte val_src = 0;
  // Starts empty, so the error and acknowledge paths end up with only the four status texts
  // appended at the end.
  string logtext = "";
  // Channel the source reading belongs to, 1 or 2 after mapping. The non-error branch replaces
  // this initial 1 with the value taken from the answer.
  val_src = 1;

  // valunit is the source's unit letter without the trailing space used in strsource, and convunit
  // passes it on to the destination switch. Both stay null for an unknown letter, which sends the
  // later switches to their default.
  string valunit = null;
  string convunit = null;
  // Error answers are shown in TextBoxLogFiled_1A only, without splitting the source by channel,
  // and add nothing to the log line except the status texts at the end.
  if (Answer[1] == 'E') // Is error message
  {
    try
    {
      // Fields this branch never fills are cleared, so values from an earlier decoded answer are
      // not left beside the new ones.
      FormParameter.Default.TextBoxLogFiled_1B.Text = "";
      FormParameter.Default.TextBoxLogFiled_2.Text = "";
      FormParameter.Default.TextBoxLogFiled_3.Text = "";
      FormParameter.Default.TextBoxLogFiled_6.Text = "";
      FormParameter.Default.TextBoxLogFiled_7.Text = "";
      // Only the text after the first '>' is used, split on commas. A missing '>' or too few
      // fields throws, and the empty catch then skips the rest of this branch.
      Fullstring = Answer.Split(new char[] { '>' });
      Fullstring = Fullstring[1].Split(new char[] { ',' });

      // The letter gets a trailing space to match the case labels, so 'V' becomes "V ".
      strsource = Fullstring[0].Substring(0, 1) + " ";
      // Characters 3 to 8 of field 0 are six hex digits, so the raw value lies between 0 and
      // 16777215 (0xFFFFFF).
      tempvalue = Convert.ToInt32(Fullstring[0].Substring(3, 6), 16).ToString();
      switch (strsource)
      {
        case "V ":
          dectemp = decimal.Parse(tempvalue);
          // Raw values above 8388608 are treated as negative 24-bit numbers: 16777215 - raw + 1
          // gives the magnitude, which is then scaled to volts by 1000000. Example: raw 16776216
          // gives 1000, so -0.001 V, while raw 1500000 gives 1.5 V.
          if (dectemp > 8388608)
          {
            dectemp = 16777215 - dectemp + 1;
            dectemp = -(dectemp) / 1000000;
          }
          else
          {
            dectemp = dectemp / 1000000;
          }
          // Because | binds tighter than &&, this reads as: test active and (below 0.035 V or
          // above 1.15 V). No check happens while IsReferensConnectedTest is false.
          if (ModuleCalibration.IsReferensConnectedTest && dectemp < 0.035m | dectemp > 1.15m)
          {
            // An in-range reading does not reset this counter here, so the third out-of-range
            // reading counted (3 > 2) aborts. Clearing the test flag stops further checks.
            AcceptVoltageErrorConter += 1;
            if (AcceptVoltageErrorConter > 2)
            {
              AcceptVoltageErrorConter = 0;
              ModuleCalibration.IsReferensConnectedTest = false;
              // Calibration is stopped through the form's stop-button handler, called with a null
              // sender and null args.
              FormParameter.Default.ButtonStopCalibration_Click(null, null);
              // In manual calibration the operator gets a message box. In automatic production
              // calibration the 520 manager moves from its waiting state to the matching error
              // state, or, from any other state, to the general error state with StationErrString
              // set.
              if (!Module220Global.AutoProductionCalibration)
              {
                  System.Windows.Forms.MessageBox.Show("Check the input signal. Connect correct voltage and restart calibration");
              }
              else
              {
                switch (ModuleCalibration.StatusCalibration520Manager)
                {
                  case ModuleCalibration.Calibration520ManagerStates.IPMWaitLowVoltage:
                    ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.ErrorIPMLowVoltage;
                    break;
                  case ModuleCalibration.Calibration520ManagerStates.IPMWaitHighVoltage:
                    ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.ErrorIPMHighVoltage;
                    break;
                  case ModuleCalibration.Calibration520ManagerStates.IPMWaitResistance:
                    ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.ErrorIPMResistance;
                    break;
                  default:
                    Module220Global.StationErrString = "Input Signal uncorrect voltage";
                    ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.ErrorIPMErrorMessage;
                    break;
                }
              }
            }
          }

          // Update user log
          tempvalue = Convert.ToString(Conversion.Val(tempvalue));
          // Val turns the decimal digits back into a number, and the string is left-padded with
          // zeros to eight characters, so 1000 becomes "00001000". Six hex digits never exceed
          // 16777215, which has eight digits, so the Substring length never goes negative.
          tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;
          {
            // The display format is the raw digits, two spaces, and then the converted value in
            // parentheses.
            FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000000") + " V)";
          }
          valunit = " V";
          break;
        case "R ":
          dectemp = decimal.Parse(tempvalue);
          // Raw resistance is compared before scaling, with the same precedence as the voltage
          // test: it fails when the test is active and the raw value lies outside
          // CALIBRATION_RESISTOR ± 50000.
          if (ModuleCalibration.IsReferensConnectedTest && dectemp > (ModuleCalibration.CALIBRATION_RESISTOR + 50000) | dectemp < (ModuleCalibration.CALIBRATION_RESISTOR - 50000))
          {
            // This counter is separate from the voltage counter but follows the same three-reading
            // rule and the same state mapping.
            AcceptResistanceErrorConter += 1;
            if (AcceptResistanceErrorConter > 2)
            {
              AcceptResistanceErrorConter = 0;
              ModuleCalibration.IsReferensConnectedTest = false;
              FormParameter.Default.ButtonStopCalibration_Click(null, null);
              if (!Module220Global.AutoProductionCalibration)
              {
                  System.Windows.Forms.MessageBox.Show("Check the input signal. Connect correct resistor and restart calibration");
              }
              else
              {
                switch (ModuleCalibration.StatusCalibration520Manager)
                {
                  case ModuleCalibration.Calibration520ManagerStates.IPMWaitLowVoltage:
                    ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.ErrorIPMLowVoltage;
                    break;
                  case ModuleCalibration.Calibration520ManagerStates.IPMWaitHighVoltage:
                    ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.ErrorIPMHighVoltage;
                    break;
                  case ModuleCalibration.Calibration520ManagerStates.IPMWaitResistance:
                    ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.ErrorIPMResistance;
                    break;
                  default:
                    Module220Global.StationErrString = "Input Signal uncorrect resistance";
                    ModuleCalibration.StatusCalibration520Manager = ModuleCalibration.Calibration520ManagerStates.ErrorIPMErrorMessage;
                    break;
                }
              }
            }
          }
          // Raw units are thousandths of an ohm, so raw 100000 is shown as 100.000 ohm.
          dectemp = dectemp / 1000;
          // Update user log
          tempvalue = Convert.ToString(Conversion.Val(tempvalue));
          tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;
          {
            FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " ohm)";
          }
          valunit = " R";

          break;
        case "T ":
          dectemp = decimal.Parse(tempvalue);
          // Raw temperature is in hundredths of a kelvin, so (29815 - 27315) / 100 = 25.00 °C.
          // Unlike the other cases, the raw digits are not zero-padded.
          dectemp = (dectemp - 27315) / 100;


          // Update user log
          tempvalue = Convert.ToString(Conversion.Val(tempvalue));
          {
            FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.00") + " °C)";
          }
          valunit = " T";

          break;
        case "S ":
          // S is shown unscaled, with the generic label "Unit".
          dectemp = decimal.Parse(tempvalue);

          // Update user log
          tempvalue = Convert.ToString(Conversion.Val(tempvalue));
          tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;
          {
            FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " Unit)";
          }
          valunit = " S";

          break;
        case "Q ":
          dectemp = decimal.Parse(tempvalue);
          // Q is divided by 1000 to give a percentage, so raw 50000 is shown as 50.000 %.
          dectemp = dectemp / 1000;

          // Update user log
          tempvalue = Convert.ToString(Conversion.Val(tempvalue));
          tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;
          {
            FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " %)";
          }
          valunit = " Q";
          break;
        default:
          // An unknown letter shows the bare integer and leaves valunit null.
          tempvalue = Convert.ToInt32(Conversion.Val(tempvalue)).ToString();
          FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue;
          break;
      }

      // Update user log
      {
        // Fields 1 and 2 each supply six hex digits, converted as a temperature. Both writes go to
        // TextBoxLogFiled_5, so the second replaces the first, and field 3 replaces both further
        // down.
        tempvalue = Convert.ToInt32(Fullstring[1].Substring(0, 6), 16).ToString();
        dectemp = decimal.Parse(tempvalue);
        tempvalue = Convert.ToString(Conversion.Val(tempvalue));
        FormParameter.Default.TextBoxLogFiled_5.Text = dectemp.ToString() + "  (" + Strings.Format((dectemp - 27315) / 100, "#0.00") + " °C)";
      }
      {
        tempvalue = Convert.ToInt32(Fullstring[2].Substring(0, 6), 16).ToString();
        dectemp = decimal.Parse(tempvalue);
        tempvalue = Convert.ToString(Conversion.Val(tempvalue));
        FormParameter.Default.TextBoxLogFiled_5.Text = dectemp.ToString() + "  (" + Strings.Format((dectemp - 27315) / 100, "#0.00") + " °C)";
      }

      // The four hex digits after '@' in field 2 (the Substring starts at index + 1) are a
      // temperature in hundredths of a kelvin, shown with at least two integer digits.
      index = Convert.ToInt32(Fullstring[2].IndexOf("@"));
      tempvalue = Fullstring[2].Substring((index + 2) - 1, 4);
      tempvalue = Convert.ToInt32(tempvalue, 16).ToString();
      dectemp = decimal.Parse(tempvalue);
      dectemp = (dectemp - 27315) / 100;

      tempvalue = Convert.ToString(Conversion.Val(tempvalue));
      FormParameter.Default.TextBoxLogFiled_4.Text = tempvalue + "  (" + Strings.Format(dectemp, "#00.00") + " °C)";
      // The first four hex digits of field 3 end up in TextBoxLogFiled_5 as a plain integer.
      tempvalue = Fullstring[3].Substring(0, 4);
      tempvalue = Convert.ToInt32(tempvalue, 16).ToString();


      tempvalue = Convert.ToString(Conversion.Val(tempvalue));
      FormParameter.Default.TextBoxLogFiled_5.Text = tempvalue;

      // The user-log state advances only after every field has parsed; any exception above skips
      // this step.
      if (LogMode)
          TimerUserLogState = UserLogState.ReadValue;

    }

    catch (Exception e0)
    {
    }
  }
  else
  {
    // When Acknowledge is set, the answer is not decoded at all. Only the status section runs, so
    // the log line holds just the status texts.
    if (!Acknowledge)
    {
      // Update user log
      if (LogMode)
          TimerUserLogState = UserLogState.ReadValue;
      // Unlike the error branch, TimerUserLogState has already advanced before this try, so a
      // malformed answer still moves the user log on. Any exception inside drops every field not
      // yet appended to logtext.
      try
      {
        Fullstring = Answer.Split(new char[] { '>' });
        // Character 2 of the text after '>' is a hex digit, and its low four bits name the
        // reporting source. 9 maps to channel 1 and 10 to channel 2, while a literal 1 or 2 passes
        // through unchanged. Example: 'A' gives 10, so channel 2.
        val_src = Convert.ToByte(Convert.ToInt32(Int32.Parse(Fullstring[1].Substring(2, 1), System.Globalization.NumberStyles.HexNumber) & 15));
          if (val_src == 9) //UART1
          {
              val_src = 1;
          }
          else if (val_src == 10) //UART2
          {
              val_src = 2;
          }
        // Field 0 carries the source reading and an '@' temperature, fields 1 and 2 the parameter
        // and destination, field 3 the compensation, field 4 the output temperature and field 5
        // the comp value.
        Fullstring = Fullstring[1].Split(new char[] { ',' });

        strsource = Fullstring[0].Substring(0, 1) + " ";
        tempvalue = Convert.ToInt32(Fullstring[0].Substring(3, 6), 16).ToString();
        switch (strsource)
        {
          case "V ":
            dectemp = decimal.Parse(tempvalue);
            if (dectemp > 8388608)
            {
                dectemp = 16777215 - dectemp + 1;
                dectemp = -(dectemp) / 1000000;
            }
            else
            {
                dectemp = dectemp / 1000000;
            }

            // Update user log
            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            // The channel decides which display field gets the reading, and the other field is
            // cleared so the log code below can tell which channel reported. Any other channel
            // number writes "Not defined" into both fields.
            switch (val_src)
            {
              case 1:

                FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000000") + " V)";
                FormParameter.Default.TextBoxLogFiled_1B.Text = "";
                // Empty Max and Min boxes are seeded with this reading before UpDateMaxMinValueCh1
                // compares against them.
                if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh1.Text))
                {
                    FormParameter.Default.TextBoxMaxCh1.Text = dectemp.ToString();
                }
                if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh1.Text))
                {
                    FormParameter.Default.TextBoxMinCh1.Text = dectemp.ToString();
                }
                UpDateMaxMinValueCh1(dectemp);
                break;

              case 2:
                FormParameter.Default.TextBoxLogFiled_1A.Text = "";
                FormParameter.Default.TextBoxLogFiled_1B.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000000") + " V)";
                // For V on channel 2 the seeding is nested. The Min box is seeded only together
                // with an empty Max box, and UpDateMaxMinValueCh2 runs only when Max already had
                // text, so the reading that seeds Max is not passed to the tracker.
                if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh2.Text))
                {
                    FormParameter.Default.TextBoxMaxCh2.Text = dectemp.ToString();
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh2.Text))
                    {
                        FormParameter.Default.TextBoxMinCh2.Text = dectemp.ToString();
                    }
                }
                else
                {
                    UpDateMaxMinValueCh2(dectemp);
                }
                break;

              default:
                FormParameter.Default.TextBoxLogFiled_1A.Text = "Not defined";
                FormParameter.Default.TextBoxLogFiled_1B.Text = "Not defined";
                break;
            }
            // Unlike strsource, valunit has no trailing space, so the Parameter and Destination
            // switches match on "V", "R" and so on.
            valunit = "V";
            break;
          case "R ":
            dectemp = decimal.Parse(tempvalue);
            // The scaling is the same as in the error branch, but no calibration range check is
            // done here.
            dectemp = dectemp / 1000;

            // Update user log
            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;
            switch (val_src)
            {
              case 1:
                {
                  FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " ohm)";
                  FormParameter.Default.TextBoxLogFiled_1B.Text = "";
                  if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh1.Text))
                  {
                      FormParameter.Default.TextBoxMaxCh1.Text = dectemp.ToString();
                  }
                  if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh1.Text))
                  {
                      FormParameter.Default.TextBoxMinCh1.Text = dectemp.ToString();
                  }
                  UpDateMaxMinValueCh1(dectemp);

                }
                break;
              case 2:
                {
                  FormParameter.Default.TextBoxLogFiled_1A.Text = "";
                  FormParameter.Default.TextBoxLogFiled_1B.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " ohm)";
                  if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh2.Text))
                  {
                      FormParameter.Default.TextBoxMaxCh2.Text = dectemp.ToString();
                  }
                  if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh2.Text))
                  {
                      FormParameter.Default.TextBoxMinCh2.Text = dectemp.ToString();
                  }
                  UpDateMaxMinValueCh2(dectemp);

                }
                break;
              default:
                FormParameter.Default.TextBoxLogFiled_1A.Text = "Not defined";
                FormParameter.Default.TextBoxLogFiled_1B.Text = "Not defined";
                break;
            }
            valunit = "R";
            break;
          case "T ":
            dectemp = decimal.Parse(tempvalue);
            // As in the error branch, T is converted from hundredths of a kelvin and its raw
            // digits stay unpadded.
            dectemp = (dectemp - 27315) / 100;

            // Update user log
            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            switch (val_src)
            {
              case 1:
                {
                    FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.00") + " °C)";
                    FormParameter.Default.TextBoxLogFiled_1B.Text = "";

                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh1.Text))
                    {
                        FormParameter.Default.TextBoxMaxCh1.Text = dectemp.ToString();
                    }
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh1.Text))
                    {
                        FormParameter.Default.TextBoxMinCh1.Text = dectemp.ToString();
                    }
                    UpDateMaxMinValueCh1(dectemp);

                }
                break;
              case 2:
                {
                  FormParameter.Default.TextBoxLogFiled_1A.Text = "";
                  FormParameter.Default.TextBoxLogFiled_1B.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.00") + " °C)";
                  if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh2.Text))
                  {
                      FormParameter.Default.TextBoxMaxCh2.Text = dectemp.ToString();
                  }
                  if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh2.Text))
                  {
                      FormParameter.Default.TextBoxMinCh2.Text = dectemp.ToString();
                  }
                  UpDateMaxMinValueCh2(dectemp);
                }
                break;
              default:
                FormParameter.Default.TextBoxLogFiled_1A.Text = "Not defined";
                FormParameter.Default.TextBoxLogFiled_1B.Text = "Not defined";
                break;
            }
            valunit = "T";
            break;
          case "S ":
            dectemp = decimal.Parse(tempvalue);

            // Update user log
            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;
            switch (val_src)
            {
              case 1:
                {
                    FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " Unit)";
                    FormParameter.Default.TextBoxLogFiled_1B.Text = "";
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh1.Text))
                    {
                        FormParameter.Default.TextBoxMaxCh1.Text = dectemp.ToString();
                    }
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh1.Text))
                    {
                        FormParameter.Default.TextBoxMinCh1.Text = dectemp.ToString();
                    }
                    UpDateMaxMinValueCh1(dectemp);
                }
                break;
              case 2:
                {
                    FormParameter.Default.TextBoxLogFiled_1A.Text = "";
                    FormParameter.Default.TextBoxLogFiled_1B.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " Unit)";
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh2.Text))
                    {
                        FormParameter.Default.TextBoxMaxCh2.Text = dectemp.ToString();
                    }
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh2.Text))
                    {
                        FormParameter.Default.TextBoxMinCh2.Text = dectemp.ToString();
                    }
                    UpDateMaxMinValueCh2(dectemp);
                }
                break;
              default:
                FormParameter.Default.TextBoxLogFiled_1A.Text = "Not defined";
                FormParameter.Default.TextBoxLogFiled_1B.Text = "Not defined";
                break;
            }
            valunit = "S";
            break;
          case "Q ":
            dectemp = decimal.Parse(tempvalue) / 1000;

            // Update user log
            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;
            switch (val_src)
            {
              case 1:
                {
                    FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " %)";
                    FormParameter.Default.TextBoxLogFiled_1B.Text = "";
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh1.Text))
                    {
                        FormParameter.Default.TextBoxMaxCh1.Text = dectemp.ToString();
                    }
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh1.Text))
                    {
                        FormParameter.Default.TextBoxMinCh1.Text = dectemp.ToString();
                    }
                    UpDateMaxMinValueCh1(dectemp);
                }
                break;
              case 2:
                {
                    FormParameter.Default.TextBoxLogFiled_1A.Text = "";
                    FormParameter.Default.TextBoxLogFiled_1B.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " %)";
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh2.Text))
                    {
                        FormParameter.Default.TextBoxMaxCh2.Text = dectemp.ToString();
                    }
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh2.Text))
                    {
                        FormParameter.Default.TextBoxMinCh2.Text = dectemp.ToString();
                    }
                    UpDateMaxMinValueCh2(dectemp);
                }
                break;
              default:
                FormParameter.Default.TextBoxLogFiled_1A.Text = "Not defined";
                FormParameter.Default.TextBoxLogFiled_1B.Text = "Not defined";
                break;
            }
            valunit = "Q";
            break;


          // W uses the same signed 24-bit conversion and volt label as V but carries its own unit
          // letter into the later switches. On channel 2 it also follows V's nested seeding.
          case "W ":
            dectemp = decimal.Parse(tempvalue);
            if (dectemp > 8388608)
            {
                dectemp = 16777215 - dectemp + 1;
                dectemp = -(dectemp) / 1000000;
            }
            else
            {
                dectemp = dectemp / 1000000;
            }

            // Update user log
            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            switch (val_src)
            {
              case 1:
                {
                    FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000000") + " V)";
                    FormParameter.Default.TextBoxLogFiled_1B.Text = "";
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh1.Text))
                    {
                        FormParameter.Default.TextBoxMaxCh1.Text = dectemp.ToString();
                    }
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh1.Text))
                    {
                        FormParameter.Default.TextBoxMinCh1.Text = dectemp.ToString();
                    }
                    UpDateMaxMinValueCh1(dectemp);
                }
                break;

              case 2:
                {
                    FormParameter.Default.TextBoxLogFiled_1A.Text = "";
                    FormParameter.Default.TextBoxLogFiled_1B.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000000") + " V)";
                    if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMaxCh2.Text))
                    {
                        FormParameter.Default.TextBoxMaxCh2.Text = dectemp.ToString();
                        if (string.IsNullOrEmpty(FormParameter.Default.TextBoxMinCh2.Text))
                        {
                            FormParameter.Default.TextBoxMinCh2.Text = dectemp.ToString();
                        }
                    }
                    else
                    {
                        UpDateMaxMinValueCh2(dectemp);
                    }
                }
                break;

              default:
                FormParameter.Default.TextBoxLogFiled_1A.Text = "Not defined";
                FormParameter.Default.TextBoxLogFiled_1B.Text = "Not defined";
                break;
            }
            valunit = "W";
            break;



          // Both display fields end up empty, so the log line below gets the "0" placeholders, and
          // valunit stays null.
          default:
            tempvalue = Convert.ToInt32(Conversion.Val(tempvalue)).ToString();
            FormParameter.Default.TextBoxLogFiled_1A.Text = tempvalue;
            FormParameter.Default.TextBoxLogFiled_1A.Text = "";
            FormParameter.Default.TextBoxLogFiled_1B.Text = "";
            break;
        }

        // Update user log
        strdest = "";
        stroutput = "";
        index = 0;
        // The timestamp comes from DateTime.Now in the current culture's default format and starts
        // every decoded line.
        command = DateTime.Now.ToString();
        logtext = command.ToString();
        if (!string.IsNullOrEmpty(FormParameter.Default.TextBoxLogFiled_1A.Text))
        {
          try
          {
            // A text without a space makes IndexOf return -1 and Substring throw. This inner catch
            // keeps the method going with whatever was taken so far.
            index = FormParameter.Default.TextBoxLogFiled_1A.Text.IndexOf(" ");
            strdest = FormParameter.Default.TextBoxLogFiled_1A.Text.Substring(0, index);
            index = FormParameter.Default.TextBoxLogFiled_1A.Text.IndexOf("(");
            stroutput = FormParameter.Default.TextBoxLogFiled_1A.Text.Substring(index + 1 - 1);
          }



          catch (Exception e1)
          {
          }
        }
        if (!string.IsNullOrEmpty(FormParameter.Default.TextBoxLogFiled_1B.Text))
        {
          try
          {
            index = FormParameter.Default.TextBoxLogFiled_1B.Text.IndexOf("(");
            stroutput = FormParameter.Default.TextBoxLogFiled_1B.Text.Substring(index + 1 - 1);
          }
          catch (Exception e2)
          {
          }
        }
        logtext = command.ToString() + "\t" + strdest + "\t" + stroutput;
        // This step has no inner try. "Not defined" contains a space but no '(', so for an unknown
        // channel the Substring here throws, and the outer catch drops every field that follows.
        if (!string.IsNullOrEmpty(FormParameter.Default.TextBoxLogFiled_1B.Text))
        {
          index = FormParameter.Default.TextBoxLogFiled_1B.Text.IndexOf(" ");
          strdest = FormParameter.Default.TextBoxLogFiled_1B.Text.Substring(0, index);
          index = FormParameter.Default.TextBoxLogFiled_1B.Text.IndexOf("(");
          stroutput = FormParameter.Default.TextBoxLogFiled_1B.Text.Substring(index + 1 - 1);
          // When channel 2 has a value, the line starts with a tab and carries channel 2's raw and
          // converted text. Otherwise channel 1's text is written, or "0" placeholders when
          // channel 1 is empty too.
          logtext = "\t" + command.ToString() + "\t" + strdest + "\t" + stroutput;
        }
        else
        {
          if (string.IsNullOrEmpty(FormParameter.Default.TextBoxLogFiled_1A.Text))
          {
            strdest = "0";
            stroutput = "0";
          }
          logtext = command.ToString() + "\t" + strdest + "\t" + stroutput;
        }

        // Parameter
        tempvalue = Convert.ToInt32(Int32.Parse(Fullstring[1].Substring(0, 6), System.Globalization.NumberStyles.HexNumber)).ToString();
        // The parameter field is decoded in the source's unit: the first six hex digits of field 1
        // go through the same conversion as that letter, and decCh1 keeps the result.
        switch (valunit)
        {
          case "V":
            dectemp = decimal.Parse(tempvalue);
            if (dectemp > 8388608)
            {
                dectemp = 16777215 - dectemp + 1;
                dectemp = -(dectemp) / 1000000;
            }
            else
            {
                dectemp = dectemp / 1000000;
            }
            decCh1 = dectemp;

            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            FormParameter.Default.TextBoxLogFiled_2.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000000") + " V)";
            convunit = "V";
            break;
          case "R":
            dectemp = decimal.Parse(tempvalue);
            dectemp = dectemp / 1000;
            decCh1 = dectemp;
            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            {
              FormParameter.Default.TextBoxLogFiled_2.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " ohm)";
            }
            convunit = "R";
            break;
          case "T":
            dectemp = decimal.Parse(tempvalue);
            // For T the raw value is stored before the °C conversion, so decCh1 and decCh2 stay in
            // hundredths of a kelvin, which is the unit the output-temperature formula adds to
            // 27315.
            decCh1 = dectemp;
            dectemp = (dectemp - 27315) / 100;

            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            {
              FormParameter.Default.TextBoxLogFiled_2.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.00") + " °C)";
            }
            convunit = "T";
            break;
          case "S":
            dectemp = decimal.Parse(tempvalue);
            decCh1 = dectemp;

            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            FormParameter.Default.TextBoxLogFiled_2.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " Unit)";
            convunit = "S";
            break;
          case "Q":
            dectemp = decimal.Parse(tempvalue) / 1000;
            decCh1 = dectemp;

            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            FormParameter.Default.TextBoxLogFiled_2.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " %)";
            convunit = "Q";
            break;
          case "W":
            dectemp = decimal.Parse(tempvalue);
            if (dectemp > 8388608)
            {
                dectemp = 16777215 - dectemp + 1;
                dectemp = -(dectemp) / 1000000;
            }
            else
            {
                dectemp = dectemp / 1000000;
            }
            decCh1 = dectemp;

            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            FormParameter.Default.TextBoxLogFiled_2.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000000") + " V)";
            convunit = "W";
            break;
          default:
            // With no unit letter, the bare integer contains no space, so the split below throws
            // and the outer catch ends decoding here.
            tempvalue = Convert.ToInt32(Conversion.Val(tempvalue)).ToString();
            FormParameter.Default.TextBoxLogFiled_2.Text = tempvalue;
            break;
        }

        // Update user log

        index = FormParameter.Default.TextBoxLogFiled_2.Text.IndexOf(" ");
        // Each decoded field is appended as a tab, its raw digits, another tab, and its converted
        // text in parentheses.
        strdest = FormParameter.Default.TextBoxLogFiled_2.Text.Substring(0, index);
        index = FormParameter.Default.TextBoxLogFiled_2.Text.IndexOf("(");
        stroutput = FormParameter.Default.TextBoxLogFiled_2.Text.Substring(index + 1 - 1);
        logtext = logtext + "\t" + strdest + "\t" + stroutput;

        // Destination
        tempvalue = Convert.ToInt32(Int32.Parse(Fullstring[2].Substring(0, 6), System.Globalization.NumberStyles.HexNumber)).ToString();
        // Destination field 2 is decoded in the same way as the parameter, filling decCh2 and
        // TextBoxLogFiled_3.
        switch (convunit)
        {
          case "V":
            dectemp = decimal.Parse(tempvalue);
            if (dectemp > 8388608)
            {
                dectemp = 16777215 - dectemp + 1;
                dectemp = -(dectemp) / 1000000;
            }
            else
            {
                dectemp = dectemp / 1000000;
            }

            decCh2 = dectemp;
            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            FormParameter.Default.TextBoxLogFiled_3.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000000") + " V)";
            valunit = "V";
            break;
          case "R":
            dectemp = decimal.Parse(tempvalue);
            dectemp = dectemp / 1000;
            decCh2 = dectemp;

            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            FormParameter.Default.TextBoxLogFiled_3.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " ohm)";
            valunit = "R";
            break;
          case "T":
            dectemp = decimal.Parse(tempvalue);
            decCh2 = dectemp;
            dectemp = (dectemp - 27315) / 100;

            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            FormParameter.Default.TextBoxLogFiled_3.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.00") + " °C)";
            valunit = "T";
            break;
          case "S":
            dectemp = decimal.Parse(tempvalue);
            decCh2 = dectemp;

            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            FormParameter.Default.TextBoxLogFiled_3.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " Unit)";
            valunit = "S";
            break;
          case "Q":
            dectemp = decimal.Parse(tempvalue);
            // A Q destination of 0xFFFFFF (16777215) is shown as "No value" and leaves decCh2
            // unchanged. That text has no '(', so the split below throws and the outer catch skips
            // the remaining fields.
            if (dectemp != 16777215)
            {
                dectemp = dectemp / 1000;
                decCh2 = dectemp;

                tempvalue = Convert.ToString(Conversion.Val(tempvalue));
                tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

                FormParameter.Default.TextBoxLogFiled_3.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000") + " %)";
            }
            else
            {
              FormParameter.Default.TextBoxLogFiled_3.Text = "No value";
            }
            valunit = "Q";
            break;

          case "W":
            dectemp = decimal.Parse(tempvalue);
            if (dectemp > 8388608)
            {
                dectemp = 16777215 - dectemp + 1;
                dectemp = -(dectemp) / 1000000;
            }
            else
            {
                dectemp = dectemp / 1000000;
            }

            decCh2 = dectemp;
            tempvalue = Convert.ToString(Conversion.Val(tempvalue));
            tempvalue = "00000000".Substring(0, 8 - tempvalue.Length) + tempvalue;

            FormParameter.Default.TextBoxLogFiled_3.Text = tempvalue + "  (" + Strings.Format(dectemp, "#0.000000") + " V)";
            valunit = "W";
            break;
          default:
            tempvalue = Convert.ToInt32(Conversion.Val(tempvalue)).ToString();
            FormParameter.Default.TextBoxLogFiled_3.Text = tempvalue;
            break;
        }

        // Update user log
        index = FormParameter.Default.TextBoxLogFiled_3.Text.IndexOf(" ");
        strdest = FormParameter.Default.TextBoxLogFiled_3.Text.Substring(0, index);
        index = FormParameter.Default.TextBoxLogFiled_3.Text.IndexOf("(");
        stroutput = FormParameter.Default.TextBoxLogFiled_3.Text.Substring(index + 1 - 1);
        logtext = logtext + "\t" + strdest + "\t" + stroutput;

        // Compensation temp

        tempvalue = Fullstring[3].Substring(0, 4);
        // These are four hex digits from field 3, shown in milliamps as raw / 1000 with at least
        // two integer digits, so raw 4000 shows "04.000 mA".
        tempvalue = Convert.ToInt32(tempvalue, 16).ToString();
        dectemp = (decimal)Conversion.Val(tempvalue);
        // The values 0 and 65535 (0xFFFF) get "Not valid" appended to the display but are still
        // logged.
        if (dectemp >= 65535 | dectemp == 0)
        {
          FormParameter.Default.TextBoxLogFiled_4.Text = dectemp.ToString() + "  (" + Strings.Format(dectemp / 1000, "#00.000") + " mA) Not valid";
        }
        else
        {
          FormParameter.Default.TextBoxLogFiled_4.Text = dectemp.ToString() + "  (" + Strings.Format(dectemp / 1000, "#00.000") + " mA)";
        }

        // Update user log
        index = FormParameter.Default.TextBoxLogFiled_4.Text.IndexOf(" ");
        strdest = FormParameter.Default.TextBoxLogFiled_4.Text.Substring(0, index);
        index = FormParameter.Default.TextBoxLogFiled_4.Text.IndexOf("(");
        stroutput = FormParameter.Default.TextBoxLogFiled_4.Text.Substring(index + 1 - 1);
        logtext = logtext + "\t" + strdest + "\t" + stroutput;

        // Output Temperature
        tempvalue = Convert.ToInt32(Fullstring[4], 16).ToString();
        // Field 4 is read whole as hex, not just its first digits. By default the raw value itself
        // is shown as a temperature in hundredths of a kelvin.
        uint hextemp = Convert.ToUInt32(Fullstring[4], 16);
        dectemp = hextemp;
        tempvalue = Convert.ToString(Conversion.Val(tempvalue));
        // PC_P0505 chooses the output-temperature source. Values 0 to 4 keep the raw field 4
        // value, 5 and 6 recompute it from the channel difference when PC_P0526 is 0, and any
        // other value shows a message box and keeps the raw value.
        switch (Convert.ToByte(ModuleUser.PC_P0505.Value))
        {
          case 0:
          case 1:
          case 2:
          case 3:
          case 4:
            break;
          case 5:
            if (Convert.ToByte(ModuleUser.PC_P0526.Value) == 0)
            {
                // With T inputs in hundredths of a kelvin, decCh1 29815 and decCh2 29315 give 500,
                // so dectemp is 27815 and the display reads 5.00 °C. Mode 6 takes the opposite
                // sign.
                decimal conv = decCh1 - decCh2;
                dectemp = 27315 + conv;
            }
            break;
          case 6:
            if (Convert.ToByte(ModuleUser.PC_P0526.Value) == 0)
            {
                decimal conv = decCh2 - decCh1;
                dectemp = 27315 + conv;
            }
            break;
          default:
            System.Windows.Forms.MessageBox.Show("OutputFunction not defined in DoLogCommand");
            break;
        }
        // The same kelvin offset and scale as the other temperatures turn dectemp into °C before
        // the value is split into the log line.
        FormParameter.Default.TextBoxLogFiled_5.Text = dectemp.ToString() + "  (" + Strings.Format((dectemp - 27315) / 100, "#0.00") + " °C)";
        index = FormParameter.Default.TextBoxLogFiled_5.Text.IndexOf(" ");
        strdest = FormParameter.Default.TextBoxLogFiled_5.Text.Substring(0, index);
        index = FormParameter.Default.TextBoxLogFiled_5.Text.IndexOf("(");
        stroutput = FormParameter.Default.TextBoxLogFiled_5.Text.Substring(index + 1 - 1);
        logtext = logtext + "\t" + strdest + "\t" + stroutput;
        // Update user log
        index = Convert.ToInt32(Fullstring[0].IndexOf("@"));
        // The four hex digits after '@' in field 0 are another temperature in hundredths of a
        // kelvin, so a raw 29815 shows as 25.00 °C.
        tempvalue = Fullstring[0].Substring(index + 2 - 1, 4);
        tempvalue = Convert.ToInt32(tempvalue, 16).ToString();
        dectemp = decimal.Parse(tempvalue);
        dectemp = (dectemp - 27315) / 100;

        tempvalue = Convert.ToString(Conversion.Val(tempvalue));
        FormParameter.Default.TextBoxLogFiled_6.Text = tempvalue + "  (" + Strings.Format(dectemp, "#00.00") + " °C)";
        index = FormParameter.Default.TextBoxLogFiled_6.Text.IndexOf(" ");
        strdest = FormParameter.Default.TextBoxLogFiled_6.Text.Substring(0, index);
        index = FormParameter.Default.TextBoxLogFiled_6.Text.IndexOf("(");
        stroutput = FormParameter.Default.TextBoxLogFiled_6.Text.Substring(index + 1 - 1);
        logtext = logtext + "\t" + strdest + "\t" + stroutput;

        // Comp Value

        tempvalue = Fullstring[5].Substring(0, 4);
        // The first four hex digits of field 5 are logged as a plain integer, without the raw and
        // converted split.
        tempvalue = Convert.ToInt32(tempvalue, 16).ToString();
        dectemp = (decimal)Conversion.Val(tempvalue);
        FormParameter.Default.TextBoxLogFiled_7.Text = dectemp.ToString();
        logtext = logtext + "\t" + FormParameter.Default.TextBoxLogFiled_7.Text;
      }
      catch (Exception e3)
      {
      }
    }
  }

        // This status section runs for every answer (error, acknowledge or decoded) and outside
        // any try. Answer[3] is the status code and Answer[4] its detail, so a string shorter than
        // five characters throws to the caller.
        command = Answer.Substring(3, 1);
        content = Answer.Substring(4, 1);
        // Any nonzero code or detail counts as a reported error. This method makes the group boxes
        // visible but never hides them.
        if ((content != "0") | (command != "0"))
        {
            FormParameter.Default.GroupBoxLogField.Visible = true;
            FormParameter.Default.GroupBoxStatus.Visible = true;
            switch (command)
            {
                case "2":
                    // Codes 2 and 3 describe a channel 1 sensor error. Channel 2 is then shown as
                    // "Off" when PC_P2002 is 0 or 0xFFFFFF, as "Channel is not active" when
                    // PC_P0505 is 0, and otherwise keeps its previous text.
                    FormParameter.Default.TextBoxStatusChannel1.Text = GetRecoverableSensorErrorDescription(content, "CH1 ");
                    if (Convert.ToUInt32(ModuleUser.PC_P2002.Value) == 0 | Convert.ToUInt32(ModuleUser.PC_P2002.Value) == 0xffffff)
                        FormParameter.Default.TextBoxStatusChannel2.Text = "Off";
                    else if (Convert.ToUInt32(ModuleUser.PC_P0505.Value) == 0)
                        FormParameter.Default.TextBoxStatusChannel2.Text = "Channel is not active";
                    FormParameter.Default.TextBoxOPMStatus.Text = "Ok";
                    FormParameter.Default.TextBoxIPMStatus.Text = "Ok";
                    break;
                case "3":
                    FormParameter.Default.TextBoxStatusChannel1.Text = GetUnRecoverableSensorErrorDescription(content, "CH1 ");
                    if (Convert.ToUInt32(ModuleUser.PC_P2002.Value) == 0 | Convert.ToUInt32(ModuleUser.PC_P2002.Value) == 0xffffff)
                        FormParameter.Default.TextBoxStatusChannel2.Text = "Off";
                    else if (Convert.ToUInt32(ModuleUser.PC_P0505.Value) == 0)
                        FormParameter.Default.TextBoxStatusChannel2.Text = "Channel is not active";
                    FormParameter.Default.TextBoxOPMStatus.Text = "Ok";
                    FormParameter.Default.TextBoxIPMStatus.Text = "Ok";
                    break;
                case "4":
                    // Codes 4 and 5 mirror this for channel 2, testing PC_P1002 for channel 1 and
                    // using PC_P0505 equal to 1 for the inactive case.
                    FormParameter.Default.TextBoxStatusChannel2.Text = GetRecoverableSensorErrorDescription(content, "CH2 ");
                    if (Convert.ToUInt32(ModuleUser.PC_P1002.Value) == 0 | Convert.ToUInt32(ModuleUser.PC_P1002.Value) == 0xffffff)
                        FormParameter.Default.TextBoxStatusChannel1.Text = "Off";
                    else if (Convert.ToUInt32(ModuleUser.PC_P0505.Value) == 1)
                        FormParameter.Default.TextBoxStatusChannel1.Text = "Channel is not active";
                    FormParameter.Default.TextBoxOPMStatus.Text = "Ok";
                    FormParameter.Default.TextBoxIPMStatus.Text = "Ok";
                    break;
                case "5":
                    FormParameter.Default.TextBoxStatusChannel2.Text = GetUnRecoverableSensorErrorDescription(content, "CH2 ");
                    if (Convert.ToUInt32(ModuleUser.PC_P1002.Value) == 0 | Convert.ToUInt32(ModuleUser.PC_P1002.Value) == 0xffffff)
                        FormParameter.Default.TextBoxStatusChannel1.Text = "Off";
                    else if (Convert.ToUInt32(ModuleUser.PC_P0505.Value) == 1)
                        FormParameter.Default.TextBoxStatusChannel1.Text = "Channel is not active";
                    FormParameter.Default.TextBoxOPMStatus.Text = "Ok";
                    FormParameter.Default.TextBoxIPMStatus.Text = "Ok";
                    break;
                case "8":
                    // Codes 8 and 9 are IPM system errors, and E and F are OPM system errors. The
                    // description is copied into both channel boxes, while the other system's box
                    // keeps its previous text.
                    FormParameter.Default.TextBoxIPMStatus.Text = GetRecoverableIPMSystemrrorDescription(content);
                    FormParameter.Default.TextBoxStatusChannel1.Text = FormParameter.Default.TextBoxIPMStatus.Text;
                    FormParameter.Default.TextBoxStatusChannel2.Text = FormParameter.Default.TextBoxIPMStatus.Text;
                    break;
                case "9":
                    FormParameter.Default.TextBoxIPMStatus.Text = GetUnRecoverableIPMSystemErrorDescription(content);
                    FormParameter.Default.TextBoxStatusChannel1.Text = FormParameter.Default.TextBoxIPMStatus.Text;
                    FormParameter.Default.TextBoxStatusChannel2.Text = FormParameter.Default.TextBoxIPMStatus.Text;
                    break;
                case "E":
                    FormParameter.Default.TextBoxOPMStatus.Text = GetRecoverableOPMSystemrrorDescription(content);
                    FormParameter.Default.TextBoxStatusChannel1.Text = FormParameter.Default.TextBoxOPMStatus.Text;
                    FormParameter.Default.TextBoxStatusChannel2.Text = FormParameter.Default.TextBoxOPMStatus.Text;
                    break;
                case "F":
                    FormParameter.Default.TextBoxOPMStatus.Text = GetUnRecoverableOPMSystemErrorDescription(content);
                    FormParameter.Default.TextBoxStatusChannel1.Text = FormParameter.Default.TextBoxOPMStatus.Text;
                    FormParameter.Default.TextBoxStatusChannel2.Text = FormParameter.Default.TextBoxOPMStatus.Text;
                    break;
                // Any other code changes no status text, yet it still makes both group boxes
                // visible.
                default:
                    break;
            }
        }
        else
        {
            // With no error, a channel counts as configured when its parameter (PC_P1002 for
            // channel 1, PC_P2002 for channel 2) is neither 0 nor 0xFFFFFF. When both are
            // configured, PC_P0505 picks the active one: 0 means channel 1, 1 means channel 2, and
            // above 1 means both.
            if (Convert.ToUInt32(ModuleUser.PC_P1002.Value) != 0 & Convert.ToUInt32(ModuleUser.PC_P1002.Value) != 0xffffff & Convert.ToUInt32(ModuleUser.PC_P2002.Value) != 0 & Convert.ToUInt32(ModuleUser.PC_P2002.Value) != 0xffffff)
            {
                if (Convert.ToUInt32(ModuleUser.PC_P0505.Value) == 0)
                {
                    FormParameter.Default.TextBoxStatusChannel1.Text = "Sensor Ok";
                    FormParameter.Default.TextBoxStatusChannel2.Text = "Channel is not active";
                }
                if (Convert.ToUInt32(ModuleUser.PC_P0505.Value) == 1)
                {
                    FormParameter.Default.TextBoxStatusChannel2.Text = "Sensor Ok";
                    FormParameter.Default.TextBoxStatusChannel1.Text = "Channel is not active";
                }
                if (Convert.ToUInt32(ModuleUser.PC_P0505.Value) > 1)
                {
                    FormParameter.Default.TextBoxStatusChannel1.Text = "Sensor Ok";
                    FormParameter.Default.TextBoxStatusChannel2.Text = "Sensor Ok";
                }

            }
            else
            {
                // When at most one channel is configured, each channel is shown as "Sensor Ok" or
                // "Off" on its own.
                if (Convert.ToUInt32(ModuleUser.PC_P1002.Value) != 0 & Convert.ToUInt32(ModuleUser.PC_P1002.Value) != 0xffffff)
                    FormParameter.Default.TextBoxStatusChannel1.Text = "Sensor Ok";
                else
                    FormParameter.Default.TextBoxStatusChannel1.Text = "Off";

                if (Convert.ToUInt32(ModuleUser.PC_P2002.Value) != 0 & Convert.ToUInt32(ModuleUser.PC_P2002.Value) != 0xffffff)
                    FormParameter.Default.TextBoxStatusChannel2.Text = "Sensor Ok";
                else
                    FormParameter.Default.TextBoxStatusChannel2.Text = "Off";

            }
            // With no reported error, both system boxes are reset to "Ok", which clears any
            // earlier error description.
            FormParameter.Default.TextBoxOPMStatus.Text = "Ok";
            FormParameter.Default.TextBoxIPMStatus.Text = "Ok";
        }
        // The four status texts always end the line, so for error or acknowledge answers the log
        // line consists of them alone and starts with a tab.
        logtext = logtext + "\t" + FormParameter.Default.TextBoxStatusChannel1.Text;
        logtext = logtext + "\t" + FormParameter.Default.TextBoxStatusChannel2.Text;
        logtext = logtext + "\t" + FormParameter.Default.TextBoxOPMStatus.Text;
        logtext = logtext + "\t" + FormParameter.Default.TextBoxIPMStatus.Text;

        // The caption of the log-to-file check box, not its checked state, decides whether
        // anything is written.
        if (FormParameter.Default.CheckBoxLogToFile.Text == "File open")
        {
            try
            {
                // Lines of 30 characters or fewer are skipped. Example: a status-only line of tab,
                // Sensor Ok, tab, Sensor Ok, tab, Ok, tab, Ok is 26 characters long, so an all-OK
                // error or acknowledge answer writes nothing.
                if (logtext.Length > 30)
                    LogWriter.Write(logtext + "\r\n");
            }
            catch (Exception e)
            {
                // If the write throws, a fixed two-column placeholder line is written through the
                // same LogWriter instead.
                LogWriter.Write("Error A" + "\t" + "Error B" + "\r\n");
            }
        }

}
  }
}
