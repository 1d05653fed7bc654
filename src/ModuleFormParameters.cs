/*
 * Copies the parameter values held in ModuleUser and ModuleFactory into the shared configuration
 * object ModuleC220Globals.UserConfigurationReadWrite, and refills the two table grids on
 * FormParameter along the way. Each channel is handled in turn. When its user-linearisation
 * checkbox is ticked and its table parameters pass two range checks, a CustomSensor is built from
 * the table points starting at P1904 or P2904 and shown row by row. Otherwise a Transmitter220
 * built from the sensor combo texts supplies the sensor and its connection. The remaining settings
 * are then mapped onto configuration fields, mostly one parameter per try block, and a few
 * corrected values are written back into the parameters themselves. Conversion errors are mostly
 * caught where they happen and reported through a message box or, during automatic production
 * calibration, through Module220Global.StationErrString.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

#endregion

namespace MineTra
{
    internal sealed partial class ModuleFormParameter
    {
		/// <summary>
		///     Sendt Parameter til PC
		/// </summary>
		/// <returns><c>True</c> if succesfully; otherwise, <c>false.</c></returns>
		public static bool DeviceParametersToPc()
        {
            // functionReturnValue is set to true right below, and no later statement in this
            // method assigns it again, so whenever the method reaches its return it returns true.
            // Problems with individual parameters are reported through a message box or
            // Module220Global.StationErrString instead, so a caller that needs to know about
            // failures has to look there rather than at the result.
            var functionReturnValue = false;

            // typeCh1 and typeCh2 hold the sensor codes returned by DefineTransmitterSensor. Both
            // start at 0. In a custom-table branch only the code for that channel is set. Each
            // factory branch recomputes both codes because the Transmitter220 constructor takes
            // the two codes together.
            int typeCh1 = 0;
            int typeCh2 = 0;
            functionReturnValue = true;
            // Everything a previous call may have left behind is reset before either channel is
            // read: the two custom-table flags go false, the point lists and table command lists
            // are emptied, and both grids lose their rows. A flag only becomes true again when the
            // matching loop below adds at least one row. So a channel that takes the factory
            // branch ends with its flag false and its grid empty.
            CustomerLinTabel_1 = false;
            CustomerLinTabel_2 = false;
            LinTabelArray_1.Clear();
            LinTabelArray_2.Clear();
            TabelCommand_1.Clear();
            TabelCommand_2.Clear();
            FormParameter.Default.DataGridViewParameters_1.Rows.Clear();
            FormParameter.Default.DataGridViewParameters_2.Rows.Clear();

            #region Sensor 1 Type

            // Channel 1 is treated as user-linearised only when all three tests hold: the channel
            // 1 checkbox is ticked, P1001 is not 4294967295 (uint.MaxValue), and P1901 is below
            // 55. The last bound also keeps the point names at two digits. The read loop goes up
            // to P1901 − 1, so at most 53, and the padding expression in that loop would get a
            // negative length at index 100 and throw. Every other case falls to the factory
            // branch.
            if (FormParameter.Default.CheckBoxUserLinCh1.Checked && Convert.ToUInt32(ModuleUser.PC_P1001.Value) != 4294967295 && Convert.ToInt32(ModuleUser.PC_P1901.Value) < 55)
            {
                // customSensor collects the table points, output kind, limits and units for
                // channel 1. It is stored into the shared configuration as Channel1 at the end of
                // this branch, even when some of the try blocks in between failed and left parts
                // of it unset.
                var customSensor = new CustomSensor();
                // The value GetParameter returns is not used here. P1002's value is replaced on
                // the next statement by the value of P1902, and AnswerText then shows P1002's text
                // form.
                GetParameter("P1002");
                ModuleUser.PC_P1002.Value = ModuleUser.PC_P1902.Value;
                AnswerText.Text = ModuleUser.PC_P1002.StringValue;
                // These four helpers receive P1002 after it has taken P1902's value. The sensor
                // and connection combo texts are tested only after they run, so anything they set
                // on the form is what the wire-count switch and DefineTransmitterSensor see below.
                // Moving these calls after those tests would change what the tests read.
                SetComboGain_32(ModuleUser.PC_P1002);
                SetComboConnection_32(ModuleUser.PC_P1002);
                SetComboSensor_32(ModuleUser.PC_P1002);
                SetUserLin_32(ModuleUser.PC_P1002);
                // Only the resistance-type sensor texts get their wiring written here; for any
                // other text, ConnectionSensor1 of the shared configuration is left as it was.
                // Unlike the factory branch, this path changes fields of the ConnectionSensor1
                // object the configuration already holds rather than replacing the object. The
                // single | evaluates both string comparisons, which makes no difference for two
                // plain tests.
                if (FormParameter.Default.ComboBoxSensor_CH1_32.Text == "RTD ULIN" | FormParameter.Default.ComboBoxSensor_CH1_32.Text == "Resistance")
                {
                    // A null combo text becomes "" and, like any unlisted text, reaches the
                    // default case.
                    switch (FormParameter.Default.ComboBoxConnection_CH1_32.Text ?? "")
                    {
                        case "Two Wire":
                            {
                                // Only the two-wire case copies a lead resistance, taken from
                                // P1003 and converted to decimal. The three- and four-wire cases
                                // set the resistance to 0.
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.Wires =  2;
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.WireResistance = Convert.ToDecimal(ModuleUser.PC_P1003.Value);
                                break;
                            }
                        case "Three Wire":
                            {
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.Wires = 3;
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.WireResistance = 0;
                                break;
                            }
                        case "Four Wire":
                            {
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.Wires = 4;
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.WireResistance = 0;
                                break;
                            }
                        default:
                            {
                                // An unrecognised connection text falls back to three wires with
                                // zero lead resistance. It only writes a line to the console; no
                                // message box or station error is raised for it.
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.Wires =3;
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.WireResistance = 0;
                                Console.WriteLine("Error in connection channel 1 Custom design");
                                break;
                            }
                    }
                }
                // Everything from classifying the output kind to filling the grid sits in one try.
                // A failure at any step, such as a failed cast of a table point or a missing grid
                // column, skips the rest of this block and reports a single LinTable 1 error. Rows
                // and list entries added before the failure stay in place.
                try
                {
                    typeCh1 = DefineTransmitterSensor(FormParameter.Default.ComboBoxSensor_CH1_32.Text);
                    // The code from DefineTransmitterSensor decides how the sensor output is
                    // treated: codes 1, 2 and 256 mean voltage, and codes 5 and 512 mean
                    // resistance. For any other code Output keeps whatever value a new
                    // CustomSensor starts with, and the unit check after this try then reports
                    // that it is neither.
                    switch (typeCh1)
                    {
                        case 1:
                        case 2:
                            {
                                customSensor.Output = OutputType.Voltage;
                                break;
                            }

                        case 5:
                            {
                                customSensor.Output = OutputType.Resistance;
                                break;
                            }
                        case 256:
                            {
                                customSensor.Output = OutputType.Voltage;
                                break;
                            }
                        case 512:
                            {
                                customSensor.Output = OutputType.Resistance;
                                break;
                            }
                        default:
                            {
                                // This pattern runs through the whole method: in interactive use
                                // the error appears in a message box, and during automatic
                                // production calibration it is written to StationErrString. Each
                                // such assignment overwrites the previous one, so after a run the
                                // station sees only the last error string that was set.
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    MessageBox.Show("Internal Error Type not defined as Custom sensor channel 1 in DeviceParametersToPc");
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Internal Error Type not defined as Custom sensor channel 1 in DeviceParametersToPc";
                                }

                                break;
                            }
                    }
                    
                    int i;
                    OneTabelPoint tabelPoint = null;
                    int ptSensorIn = 0;
                    int ptSensorOut = 0;
                    ushort gainValue = 0;
                    // DataPoints is rebuilt from scratch on every call. Each entry is a
                    // four-element decimal array: raw value, adjusted value, gain, and the P1903
                    // value. The grid labels the P1903 value as the exponent, and it is the same
                    // for every point.
                    customSensor.DataPoints = new List<decimal[]>();
                    // Point indices start at 4, so P1901 acts as one past the last index. Example:
                    // P1901 = 10 reads P1904 to P1909, which is six points. P1901 = 4 or less
                    // reads nothing and leaves DataPoints empty; the limit code below then fails
                    // on DataPoints[0] and reports Tabellength= 0.
                    for (i = 4; i <= Convert.ToInt32(ModuleUser.PC_P1901.Value) - 1; i++)
                    {
                        decimal[] @mStr = null;
                        // The name is padded to two digits. For i = 4, the text "4" has length 1,
                        // so "00".Substring(0, 1) gives "0" and the name is "P19" + "0" + "4" =
                        // "P1904". For i = 12 the substring has length 0 and the name is "P1912".
                        // The result is cast to OneTabelPoint, so for these names GetParameter has
                        // to return that type, or the cast throws into the catch below.
                        tabelPoint = (OneTabelPoint)GetParameter("P19" + "00".Substring(0, 2 - i.ToString().Length) + i.ToString());
                        ptSensorIn = tabelPoint.MW_Raw;
                        ptSensorOut = tabelPoint.MW_Adjust;
                        gainValue = tabelPoint.MW_Gain;
                        // MW_Raw and MW_Adjust are int and MW_Gain is ushort, and all three
                        // convert exactly to decimal. The grid loop below casts them back with
                        // (int) and (ushort), which returns the same numbers because they started
                        // as those types.
                        @mStr = new[] { ptSensorIn, ptSensorOut, gainValue, Convert.ToDecimal(ModuleUser.PC_P1903.Value) };
                        customSensor.DataPoints.Add(@mStr);
                    }
                    // When the loop ends, i equals P1901. This line and the one before the grid
                    // loop leave it at P1901 − 2.
                    i = i - 1;
                    LinTabelArray_1.Clear();
                    DataGridViewRowCollection dataGridViewRowCollection;
                    dataGridViewRowCollection = FormParameter.Default.DataGridViewParameters_1.Rows;
                    dataGridViewRowCollection.Clear();
                    // DoEvents processes the window messages waiting in the queue, so the emptied
                    // grid is redrawn before the new header texts and rows arrive. A new
                    // WindowsFormsApplicationBase is created only to make that call.
                    new WindowsFormsApplicationBase().DoEvents();
                    // Columns[4] is written below, so the grid needs at least five columns. With
                    // fewer, the indexer throws and the catch below takes over before any row is
                    // added.
                    FormParameter.Default.DataGridViewParameters_1.Columns[0].HeaderText = "Read Sensor In Ch.1";
                    FormParameter.Default.DataGridViewParameters_1.Columns[1].HeaderText = "Read Sensor Out Ch.1";
                    FormParameter.Default.DataGridViewParameters_1.Columns[2].HeaderText = "Read Gain Ch.1";
                    FormParameter.Default.DataGridViewParameters_1.Columns[3].HeaderText = "Exponent";
                    FormParameter.Default.DataGridViewParameters_1.Columns[4].HeaderText = "";
                    // t is the running point index for the names built in the loop. It starts at
                    // 4, like the read loop, so the nth row maps back to the parameter it was read
                    // from.
                    int t = 4;
                    string strTabelCommand = "";

                    i = i - 1;
                    // One grid row is made per point, in table order. The first cell holds element
                    // 1 (the adjusted value) cast to int, the second holds element 0 (the raw
                    // value), then come the gain and the P1903 value, and a fifth cell is always
                    // 0. LinTabelArray_1 and UpdateTabel_Point receive the name, raw value,
                    // adjusted value and gain, in that order.
                    foreach (var tabelPoint1 in customSensor.DataPoints)
                    {
                        var oRow = new DataGridViewRow();
                        var cell = new DataGridViewTextBoxCell();
                        var tmpValue = default(int);
                        tmpValue = (int)tabelPoint1[1];
                        cell.Value = tmpValue;
                        oRow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = tabelPoint1[0];
                        oRow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = tabelPoint1[2];
                        oRow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = tabelPoint1[3];
                        oRow.Cells.Add(cell);

                        // t starts at 4 and rises by one per point, so the names match the ones
                        // read above. Example: the first point is named "P1900".Substring(0, 4) +
                        // "4" = "P1904".
                        strTabelCommand = "P1900".Substring(0, 5 - t.ToString().Length) + t.ToString();
                        // LinTabelArray_1 was cleared at the top of the method and again before
                        // the grid was set up. After this loop it therefore holds one entry per
                        // point added, in the same order as the grid rows.
                        LinTabelArray_1.Add(new OneTabelPoint(strTabelCommand, (int)tabelPoint1[0], (int)tabelPoint1[1], (ushort)tabelPoint1[2]));

                        // UpdateTabel_Point is called once per point, in the same order, with the
                        // same name and values just put into LinTabelArray_1.
                        UpdateTabel_Point(strTabelCommand, (int)tabelPoint1[0], (int)tabelPoint1[1], (ushort)tabelPoint1[2]);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = 0;
                        oRow.Cells.Add(cell);
                        t = t + 1;
                        dataGridViewRowCollection.Add(oRow);
                        // The flag is set inside the loop, so it stays false when the table has no
                        // points. It is set after the row is added, so if a later point throws,
                        // the flag is already true while the grid holds only the rows before the
                        // failure.
                        CustomerLinTabel_1 = true;
                    }
                    
                       
                    // A second DoEvents after the loop lets the grid paint the new rows before the
                    // method goes on to the limits and the other parameters.
                    new WindowsFormsApplicationBase().DoEvents();
                }
                catch (Exception)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Error in LinTable 1 /DeviceParametersToPc");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Error in LinTable 1 /DeviceParametersToPc";
                    }
                }
                // The point count is read here, outside the try above. Every MaxLimit and
                // MaxOutput lookup below uses count − 1 as the index of the last point, and each
                // limit error message shows the count as Tabellength.
                var noOfElemetsInDataPointsCh1 = customSensor.DataPoints.Count;
                var unit = "";
                // unit is the text given to MinOutput and MaxOutput: "Ω" for a resistance output
                // and "mV" for a voltage output. If Output is neither, an error is reported and
                // unit stays the empty string, which is then passed to the PhysicalQuantity
                // constructors as it is.
                if (customSensor.Output == OutputType.Resistance)
                {
                    unit = "Ω";
                }
                else if (customSensor.Output == OutputType.Voltage)
                {
                    unit = "mV";
                }
                else
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Error in LinTable 1 OutputType must be Resistance or Voltage / DeviceParametersToPc");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Error in LinTable 1 OutputType must be Resistance or Voltage / DeviceParametersToPc";
                    }
                    
                }
                // P1102 selects how the adjusted values in the table are read. Codes 35, 32, 33
                // and 3 are temperature codes that also set the application's
                // CurrentTemperatureUnit to K, °C, °F or R. Code 4 sets nothing. Values above 4
                // are treated as another unit named by ModuleC220Globals.UnitName, and 0, 1 and 2
                // are reported as undefined. The outer catch handles what the inner try blocks do
                // not cover: the reads and casts of P1102 in the if tests and the reset in the
                // else branch.
                try
                {
                    // For the temperature codes, the limits come from the adjusted values of the
                    // first and last points divided by 100, and they are built in kelvin whatever
                    // display unit is chosen. Example: an adjusted value of 12345 gives a limit of
                    // 123.45 K. The outputs come from the raw values divided by 1000, in the unit
                    // picked above, so a raw value of 2500 gives 2.5 Ω or 2.5 mV.
                    if ((ushort)ModuleUser.PC_P1102.Value == 35)
                    {
                        // Limits and outputs are set in separate try blocks, so a failure in the
                        // first still lets the second run. With an empty DataPoints list, index 0
                        // is out of range in both blocks, so two errors are reported and the
                        // second overwrites the first in StationErrString.
                        try
                        {
                            customSensor.Input = InputType.Temperature;
                            // This writes to the application settings shared by the rest of the
                            // program. It runs before the limits are computed, so the unit changes
                            // even when the limit lookups below throw.
                            Properties.Settings.Default.CurrentTemperatureUnit = "K";
                            customSensor.MinLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[0][1] / 100m), TemperatureUnit.K);
                            customSensor.MaxLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh1 - 1][1] / 100m), TemperatureUnit.K);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                // The error text includes the P1102 value and the point count, so
                                // an empty table shows up as Tabellength= 0 and can be told apart
                                // from other failures.
                                MessageBox.Show("Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                            }

                        }
                        try
                        {
                            customSensor.MinOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[0][0] / 1000m), unit);
                            customSensor.MaxOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh1 - 1][0] / 1000m), unit);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                            }

                        }
                       
                    }

                    else if ((ushort)ModuleUser.PC_P1102.Value == 32)
                    {
                        try
                        {
                            customSensor.Input = InputType.Temperature;
                            // The °C branch differs from the kelvin one only in the unit text
                            // stored in the settings. The limits are still the adjusted values
                            // divided by 100, given in kelvin.
                            Properties.Settings.Default.CurrentTemperatureUnit = "°C";
                            customSensor.MinLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[0][1] / 100m), TemperatureUnit.K);
                            customSensor.MaxLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh1 - 1][1] / 100m), TemperatureUnit.K);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                            }
                        }
                        try
                        {
                            customSensor.MinOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[0][0] / 1000m), unit);
                            customSensor.MaxOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh1 - 1][0] / 1000m), unit);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                            }

                        }
                       
                    }

                    else if ((ushort)ModuleUser.PC_P1102.Value == 33)
                    {
                        try
                        {
                            customSensor.Input = InputType.Temperature;
                            // The °F branch likewise changes only the settings text. Here MinLimit
                            // skips Convert.ToDecimal, which makes no difference because dividing
                            // by 100m already yields a decimal.
                            Properties.Settings.Default.CurrentTemperatureUnit = "°F";
                            customSensor.MinLimit = new AbsoluteTemperature((customSensor.DataPoints[0][1] / 100m), TemperatureUnit.K);
                            customSensor.MaxLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh1 - 1][1] / 100m), TemperatureUnit.K);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                            }
                        }
                        try
                        {
                            customSensor.MinOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[0][0] / 1000m), unit);
                            customSensor.MaxOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh1 - 1][0] / 1000m), unit);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                            }
                        }
                       
                    }

                    else if ((ushort)ModuleUser.PC_P1102.Value == 3)
                    {
                        try
                        {
                            customSensor.Input = InputType.Temperature;
                            // Code 3 stores "R" as the unit text. The limit and output arithmetic
                            // is the same as in the other temperature branches.
                            Properties.Settings.Default.CurrentTemperatureUnit = "R";
                            customSensor.MinLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[0][1] / 100m), TemperatureUnit.K);
                            customSensor.MaxLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh1 - 1][1] / 100m), TemperatureUnit.K);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                            }

                        }
                        try
                        {
                            customSensor.MinOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[0][0] / 1000m), unit);
                            customSensor.MaxOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh1 - 1][0] / 1000m), unit);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                            }
                        }
                        
                    }

                    else if ((ushort)ModuleUser.PC_P1102.Value != 4)
                    {
                        // This is reached for every P1102 value other than 35, 32, 33, 3 and 4.
                        // Values above 4 are handled as a general measurement unit, and the
                        // remaining ones (0, 1 and 2) take the error path below. A P1102 of
                        // exactly 4 skips this whole chain, so Input and the limits keep their
                        // starting values and no error is reported.
                        if (Convert.ToInt32(ModuleUser.PC_P1102.Value) > 4)
                        {
                            try
                            {
                                customSensor.Input = InputType.Other;
                                // The unit object pairs the P1102 code with the name UnitName
                                // returns for it, and the same object serves as MeasurementUnit
                                // and for both limits. Here the adjusted values are divided by
                                // 1000 rather than 100, so an adjusted value of 2500 becomes a
                                // limit of 2.5 in that unit.
                                var tmpUnit = new Unit(Convert.ToInt32(ModuleUser.PC_P1102.Value), ModuleC220Globals.UnitName(Convert.ToInt32(ModuleUser.PC_P1102.Value)));
                                customSensor.MeasurementUnit = tmpUnit;
                                customSensor.MinLimit = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[0][1] / 1000m), tmpUnit);
                                customSensor.MaxLimit = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh1 - 1][1] / 1000m), tmpUnit);
                            }
                            catch (Exception)
                            {
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    MessageBox.Show("Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                                }
                            }
                            try
                            {
                                customSensor.MinOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[0][0] / 1000m), unit);
                                customSensor.MaxOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh1 - 1][0] / 1000m), unit);
                            }
                            catch (Exception)
                            {
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    MessageBox.Show("Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Error when setting Max/Min limits P1102= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                                }
                            }
                           
                        }
                        else
                        {
                            // After the undefined code is reported, P1102 is overwritten in memory
                            // with InputType.Temperature. The custom sensor is still stored as
                            // Channel1 below, with Input and the limits at their starting values.
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Intenal error Output PC_P1102.Value Output Unit is  not defined in DeviceParametersToPc");
                            }
                            else
                            {
                                Module220Global.StationErrString = "Intenal error Output PC_P1102.Value Output Unit is  not defined in DeviceParametersToPc";
                            }
                            
                           
                            ModuleUser.PC_P1102.Value = InputType.Temperature;
                        }
                    }
                }
                catch (Exception)
                {
                    // This catch also resets P1102 in memory to InputType.Temperature. Its message
                    // adds the current P1102 value and the point count.
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Error in Parameter PC_P1102 /DeviceParametersToPc /Value= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1);
                    }
                    else
                    {
                        Module220Global.StationErrString = "Error in Parameter PC_P1102 /DeviceParametersToPc /Value= " + ModuleUser.PC_P1102.Value + " Tabellength= " + noOfElemetsInDataPointsCh1;
                    }
                    
                    ModuleUser.PC_P1102.Value = InputType.Temperature;
                }
                // The custom sensor replaces Channel1 even when earlier steps reported errors, so
                // a partly filled CustomSensor can end up in the configuration. ConnectionSensor1
                // is not replaced in this branch; only its fields were changed above, and only for
                // resistance-type sensors.
                ModuleC220Globals.UserConfigurationReadWrite.Channel1 = customSensor;
                
                
            }
            else //Factory
            {
                // In the factory branch for channel 1, sensor codes for both channels are worked
                // out from the combo texts, because Transmitter220 takes both together. Only the
                // channel 1 parts of the resulting transmitter are copied into the configuration
                // here. "High Voltage" is looked up as "Voltage", and any other text is passed
                // through unchanged.
                if (FormParameter.Default.ComboBoxSensor_CH1_32.Text == "PtX")
                {
                    // For "PtX", a PtX object is given its number and an RZero taken from P1008,
                    // and only its Name is used, as the text passed to DefineTransmitterSensor.
                    var tmpPtX = new PtX();
                    tmpPtX.Number = SensorNumber220.PtX_10_1000_NO;
                    tmpPtX.RZero = Convert.ToDecimal(ModuleUser.PC_P1008.Value);
                    typeCh1 = DefineTransmitterSensor(tmpPtX.Name);
                }
                else if (FormParameter.Default.ComboBoxSensor_CH1_32.Text == "High Voltage")
                {
                    typeCh1 = DefineTransmitterSensor("Voltage");
                }
                else
                {
                    typeCh1 = DefineTransmitterSensor(FormParameter.Default.ComboBoxSensor_CH1_32.Text);
                }
                // The channel 2 code here only feeds the transmitter constructor below. The
                // channel 2 section later builds its own transmitter and decides what goes into
                // Channel2.
                if (FormParameter.Default.ComboBoxSensor_CH2_32.Text == "PtX")
                {
                    var tmpPtX = new PtX();
                    tmpPtX.Number = SensorNumber220.PtX_10_1000_NO;
                    tmpPtX.RZero = Convert.ToDecimal(ModuleUser.PC_P2008.Value);
                    typeCh2 = DefineTransmitterSensor(tmpPtX.Name);
                }
                else if (FormParameter.Default.ComboBoxSensor_CH2_32.Text == "High Voltage")
                {
                    typeCh2 = DefineTransmitterSensor("Voltage");
                }
                else
                {
                    typeCh2 = DefineTransmitterSensor(FormParameter.Default.ComboBoxSensor_CH2_32.Text);
                }
                // A new Transmitter220 supplies the Channel1 sensor and ConnectionSensor1 for the
                // codes given. The wire count from the connection combo is written only when the
                // transmitter has a Channel1; ConnectionSensor1 is copied into the configuration
                // either way.
                var tmpTransmitter = new Transmitter220("C220", typeCh1, typeCh2);
                

                if (tmpTransmitter.Channel1 != null)
                {
                    tmpTransmitter.ConnectionSensor1.Wires = DefinePcConnection(FormParameter.Default.ComboBoxConnection_CH1_32.Text);
                }

                // Both the sensor and its connection object are taken over from the transmitter.
                // This replaces whatever the configuration held, including wire settings left from
                // an earlier call or from the custom branch.
                ModuleC220Globals.UserConfigurationReadWrite.Channel1=tmpTransmitter.Channel1;
                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1 = tmpTransmitter.ConnectionSensor1; 

                // Only two-wire connections carry a lead resistance. It is read from P1003 into
                // both the decimal WireResistance and the long WireResistanceSensor1mOhm. If P1003
                // held a fractional value such as 150.6, the decimal keeps 150.6 while
                // Convert.ToInt64 rounds it to 151. For three or four wires, whatever the
                // transmitter set is kept.
                if(ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.Wires==2)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor1.WireResistance  = Convert.ToDecimal(ModuleUser.PC_P1003.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.WireResistanceSensor1mOhm = Convert.ToInt64(ModuleUser.PC_P1003.Value);
                }
                // When the chosen sensor is a PtX, its RZero is set from P1008 after the
                // transmitter has created it, replacing the transmitter's value. Channel1 is cast
                // to PtX, so any sensor whose Name contains "PtX" has to actually be a PtX, or the
                // cast throws.
                if (ModuleC220Globals.UserConfigurationReadWrite.Channel1 != null && ModuleC220Globals.UserConfigurationReadWrite.Channel1.Name.Contains("PtX"))
                {
                    var newPt=new PtX();
                    newPt = (PtX)ModuleC220Globals.UserConfigurationReadWrite.Channel1;
                    newPt.RZero = Convert.ToDecimal(ModuleUser.PC_P1008.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.Channel1 = newPt;
                }
            }
            #endregion

            #region 	Sensor 2 Type

            // Channel 2 repeats the channel 1 logic with the 2xxx parameters: the channel 2
            // checkbox must be ticked, P2001 must not be 4294967295, and P2901 must be below 55.
            // The two sections are independent, so one channel can use a custom table while the
            // other uses a factory sensor.
            if (FormParameter.Default.CheckBoxUserLinCh2.Checked && Convert.ToUInt32(ModuleUser.PC_P2001.Value) != 4294967295 && Convert.ToInt32(ModuleUser.PC_P2901.Value) < 55)
            {
                var customSensor = new CustomSensor();
                GetParameter("P2002");
                ModuleUser.PC_P2002.Value = ModuleUser.PC_P2902.Value;
                AnswerText.Text = ModuleUser.PC_P2002.StringValue;
                // P2002 has just taken P2902's value and is passed to the same four form helpers
                // as channel 1. The channel 2 combo texts are tested only after these calls.
                SetComboGain_32(ModuleUser.PC_P2002);
                SetComboConnection_32(ModuleUser.PC_P2002);
                SetComboSensor_32(ModuleUser.PC_P2002);
                SetUserLin_32(ModuleUser.PC_P2002);

                // As for channel 1, only resistance-type sensors write the wire count and lead
                // resistance here, into the existing ConnectionSensor2 object, with P2003 as the
                // two-wire resistance.
                if (FormParameter.Default.ComboBoxSensor_CH2_32.Text == "RTD ULIN" | FormParameter.Default.ComboBoxSensor_CH2_32.Text == "Resistance")
                {
                    switch (FormParameter.Default.ComboBoxConnection_CH2_32.Text ?? "")
                    {
                        case "Two Wire":
                            {
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.Wires = 2;
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.WireResistance = Convert.ToDecimal(ModuleUser.PC_P2003.Value);
                                break;
                            }
                        case "Three Wire":
                            {
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.Wires = 3;
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.WireResistance = 0;
                                break;
                            }
                        case "Four Wire":
                            {
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.Wires =4;
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.WireResistance = 0;
                                break;
                            }
                        default:
                            {
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.Wires = 3;
                                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.WireResistance = 0;
                                Console.WriteLine("Error in connection channel 2 Custom design");
                                break;
                            }
                    }
                }
                try
                {
                    // The mapping from code to output kind is the same as for channel 1. typeCh1
                    // is not touched on this path.
                    typeCh2 = DefineTransmitterSensor(FormParameter.Default.ComboBoxSensor_CH2_32.Text);
                    switch (typeCh2)
                    {
                        case 1:
                        case 2:
                            {
                                customSensor.Output = OutputType.Voltage;
                                break;
                            }

                        case 5:
                            {
                                customSensor.Output = OutputType.Resistance;
                                break;
                            }
                        case 256:
                            {
                                customSensor.Output = OutputType.Voltage;
                                break;
                            }
                        case 512:
                            {
                                customSensor.Output = OutputType.Resistance;
                                break;
                            }
                        default:
                            {
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    MessageBox.Show("Internal Error Type not defined as Custom sensor channel 2 in DeviceParametersToPc");
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Internal Error Type not defined as Custom sensor channel 2 in DeviceParametersToPc";
                                }
                                break;
                            }
                    }
                    int j;
                    OneTabelPoint tabelPoint = null;
                    int ptSensorIn = 0;
                    int ptSensorOut = 0;
                    ushort gainValue = 0;
                    customSensor.DataPoints = new List<decimal[]>();
                    // The index scheme is the same as for channel 1. Example: P2901 = 6 reads
                    // P2904 and P2905, which is two points.
                    for (j = 4; j <= Convert.ToInt32(ModuleUser.PC_P2901.Value) - 1; j++)
                    {
                        decimal[] @mStr = null;
                        // Names are padded as for channel 1 but with the P29 prefix, so j = 7
                        // gives "P2907" and j = 15 gives "P2915".
                        tabelPoint = (OneTabelPoint)GetParameter("P29" + "00".Substring(0, 2 - j.ToString().Length) + j.ToString());
                        ptSensorIn = tabelPoint.MW_Raw;
                        ptSensorOut = tabelPoint.MW_Adjust;
                        gainValue = tabelPoint.MW_Gain;
                        // The fourth element is the P2903 value, shared by every channel 2 point.
                        @mStr = new[] { ptSensorIn, ptSensorOut, gainValue, Convert.ToDecimal(ModuleUser.PC_P2903.Value) };
                        customSensor.DataPoints.Add(@mStr);
                    }
                    // After this step j equals P2901 − 1.
                    j = j - 1;
                    // LinTabelArray_2 is cleared again here, so the list holds only the points
                    // from this call's grid loop.
                    LinTabelArray_2.Clear();
                    DataGridViewRowCollection dataGridViewRowCollection1;
                    dataGridViewRowCollection1 = FormParameter.Default.DataGridViewParameters_2.Rows;
                    dataGridViewRowCollection1.Clear();
                    new WindowsFormsApplicationBase().DoEvents();
                    FormParameter.Default.DataGridViewParameters_2.Columns[0].HeaderText = "Read Sensor In Ch.2";
                    FormParameter.Default.DataGridViewParameters_2.Columns[1].HeaderText = "Read Sensor Out Ch.2";
                    FormParameter.Default.DataGridViewParameters_2.Columns[2].HeaderText = "Read Gain Ch.2";
                    FormParameter.Default.DataGridViewParameters_2.Columns[3].HeaderText = "Exponent";
                    FormParameter.Default.DataGridViewParameters_2.Columns[4].HeaderText = "";
                    // t restarts at 4, so the first channel 2 row is named P2904 and the names
                    // follow the read order.
                    int t = 4;
                    string strTabelCommand = "";
                   
                    foreach (var tabelPoint1 in customSensor.DataPoints)
                    {
                        var oRow = new DataGridViewRow();
                        var cell = new DataGridViewTextBoxCell();
                        var tmpValue = default(int);
                        tmpValue = (int)tabelPoint1[1];
                        cell.Value = tmpValue;
                        oRow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = tabelPoint1[0];
                        oRow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = tabelPoint1[2];
                        oRow.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = tabelPoint1[3];
                        oRow.Cells.Add(cell);

                        // Example: the second point has t = 5, so the name is
                        // "P2900".Substring(0, 4) + "5" = "P2905".
                        strTabelCommand = "P2900".Substring(0, 5 - t.ToString().Length) + t.ToString();
                        LinTabelArray_2.Add(new OneTabelPoint(strTabelCommand, (int)tabelPoint1[0], (int)tabelPoint1[1], (ushort)tabelPoint1[2]));

                        UpdateTabel_Point(strTabelCommand, (int)tabelPoint1[0], (int)tabelPoint1[1], (ushort)tabelPoint1[2]);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = 0;
                        oRow.Cells.Add(cell);
                        t = t + 1;
                        dataGridViewRowCollection1.Add(oRow);
                        // As for channel 1, CustomerLinTabel_2 becomes true only once a row has
                        // been added.
                        CustomerLinTabel_2 = true;
                    }
                    
                    new WindowsFormsApplicationBase().DoEvents();
                }
                catch (Exception)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Error in LinTable 2 /DeviceParametersToPc");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Error in LinTable 2 /DeviceParametersToPc";
                    }
                }
                // This count plays the same role as the channel 1 count: count − 1 is the index of
                // the last point, and the count is the Tabellength shown in errors.
                var noOfElemetsInDataPointsCh2 = customSensor.DataPoints.Count;
                var unit = "";
                if (customSensor.Output == OutputType.Resistance)
                {
                    unit = "Ω";
                }
                else if (customSensor.Output == OutputType.Voltage)
                {
                    unit = "mV";
                }
                else
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Error in LinTable 2 OutputType must be Resistance or Voltage / DeviceParametersToPc");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Error in LinTable 2 OutputType must be Resistance or Voltage / DeviceParametersToPc";
                    }
                   
                }
                // P2102 is read exactly like P1102. Codes 35, 32, 33 and 3 give kelvin limits from
                // the adjusted value divided by 100, values above 4 use another unit with division
                // by 1000, 4 sets nothing, and 0 to 2 are reported and reset. Both channels write
                // the same CurrentTemperatureUnit setting, so when both channels are custom
                // temperature tables, the channel 2 unit is the one left behind.
                try
                {
                    if ((ushort)ModuleUser.PC_P2102.Value == 35)
                    {
                        try
                        {
                            customSensor.Input = InputType.Temperature;
                            Properties.Settings.Default.CurrentTemperatureUnit = "K";
                            // Example: a first point with adjusted value 5000 gives a MinLimit of
                            // 50 K. Its raw value divided by 1000 gives MinOutput, so a raw value
                            // of 80000 becomes 80 Ω or 80 mV.
                            customSensor.MinLimit = new AbsoluteTemperature(customSensor.DataPoints[0][1] / 100m, TemperatureUnit.K);
                            customSensor.MaxLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh2 - 1][1] / 100m), TemperatureUnit.K);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min limits P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min limits P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                            }

                        }
                        try
                        {
                            customSensor.MinOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[0][0] / 1000m), unit);
                            customSensor.MaxOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh2 - 1][0] / 1000m), unit);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                            }

                        }
                       
                    }

                    else if ((ushort)ModuleUser.PC_P2102.Value == 32)
                    {
                        try
                        {
                            customSensor.Input = InputType.Temperature;
                            Properties.Settings.Default.CurrentTemperatureUnit = "°C";
                            customSensor.MinLimit = new AbsoluteTemperature(customSensor.DataPoints[0][1] / 100m, TemperatureUnit.K);
                            customSensor.MaxLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh2 - 1][1] / 100m), TemperatureUnit.K);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                            }

                        }
                        try
                        {
                            // MinOutput here omits Convert.ToDecimal; dividing a decimal by 1000m
                            // already gives a decimal, so the value is the same as in the other
                            // branches.
                            customSensor.MinOutput = new PhysicalQuantity((customSensor.DataPoints[0][0] / 1000m), unit);
                            customSensor.MaxOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh2 - 1][0] / 1000m), unit);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                            }
                        }
                        
                    }

                    else if ((ushort)ModuleUser.PC_P2102.Value == 33)
                    {
                        try
                        {
                            customSensor.Input = InputType.Temperature;
                            Properties.Settings.Default.CurrentTemperatureUnit = "°F";
                            customSensor.MinLimit = new AbsoluteTemperature(customSensor.DataPoints[0][1] / 100m, TemperatureUnit.K);
                            customSensor.MaxLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh2 - 1][1] / 100m), TemperatureUnit.K);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                            }

                        }
                        try
                        {
                            customSensor.MinOutput = new PhysicalQuantity(customSensor.DataPoints[0][0] / 1000m, unit);
                            customSensor.MaxOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh2 - 1][0] / 1000m), unit);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                            }

                        }
                       
                    }

                    else if ((ushort)ModuleUser.PC_P2102.Value == 3)
                    {
                        try
                        {
                            customSensor.Input = InputType.Temperature;
                            Properties.Settings.Default.CurrentTemperatureUnit = "R";
                            customSensor.MinLimit = new AbsoluteTemperature(customSensor.DataPoints[0][1] / 100m, TemperatureUnit.K);
                            customSensor.MaxLimit = new AbsoluteTemperature(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh2 - 1][1] / 100m), TemperatureUnit.K);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                            }

                        }
                        try
                        {
                            customSensor.MinOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[0][0] / 1000m), unit);
                            customSensor.MaxOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh2 - 1][0] / 1000m), unit);
                        }
                        catch (Exception)
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                            }
                            else
                            {
                                Module220Global.StationErrString = "Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                            }

                        }
                        
                    }

                    else if ((ushort)ModuleUser.PC_P2102.Value != 4)
                    {
                        if (Convert.ToInt32(ModuleUser.PC_P2102.Value) > 4)
                        {
                            try
                            {
                                customSensor.Input = InputType.Other;
                                // As for channel 1, the unit object built from the P2102 code and
                                // its UnitName text is shared by MeasurementUnit, MinLimit and
                                // MaxLimit.
                                var tmpUnit = new Unit(Convert.ToInt32(ModuleUser.PC_P2102.Value), ModuleC220Globals.UnitName(Convert.ToInt32(ModuleUser.PC_P2102.Value)));

                                customSensor.MeasurementUnit = tmpUnit;
                                customSensor.MinLimit = new PhysicalQuantity(customSensor.DataPoints[0][1] / 1000m, tmpUnit);
                                customSensor.MaxLimit = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh2 - 1][1] / 1000m), tmpUnit);
                            }
                            catch (Exception)
                            {
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    MessageBox.Show("Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                                }

                            }
                            try
                            {
                                customSensor.MinOutput = new PhysicalQuantity(customSensor.DataPoints[0][0] / 1000m, unit);
                                customSensor.MaxOutput = new PhysicalQuantity(Convert.ToDecimal(customSensor.DataPoints[noOfElemetsInDataPointsCh2 - 1][0] / 1000m), unit);
                            }
                            catch (Exception)
                            {
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    MessageBox.Show("Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Error when setting Max/Min Output P2102= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                                }

                            }
                          
                        }
                        else
                        {
                            if (!Module220Global.AutoProductionCalibration)
                            {
                                MessageBox.Show("Intenal error Output PC_PC_P2102.Value Output Unit is  not defined in DeviceParametersToPc");
                            }
                            else
                            {
                                Module220Global.StationErrString = "Intenal error Output PC_PC_P2102.Value Output Unit is  not defined in DeviceParametersToPc";
                            }
                          
                            // P2102 is reset in memory after the error, and Channel2 still
                            // receives the custom sensor below.
                            ModuleUser.PC_P2102.Value = InputType.Temperature;
                        }
                    }
                }
                catch (Exception)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Error in Parameter PC_P2102 /DeviceParametersToPc /Value= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2);
                    }
                    else
                    {
                        Module220Global.StationErrString = "Error in Parameter PC_P2102 /DeviceParametersToPc /Value= " + ModuleUser.PC_P2102.Value + " Tabellength= " + noOfElemetsInDataPointsCh2;
                    }
                    
                    ModuleUser.PC_P2102.Value = InputType.Temperature;
                }
                // Channel2 is replaced by the custom sensor, while ConnectionSensor2 keeps the
                // object the configuration already had, with any changes made above.
                ModuleC220Globals.UserConfigurationReadWrite.Channel2 = customSensor;
               

            }
            else
            {
                // This factory branch for channel 2 recomputes typeCh1 from the channel 1 combo,
                // because the Transmitter220 constructor needs both codes. Only Channel2 and
                // ConnectionSensor2 are taken from that transmitter. For "PtX" on channel 1, the
                // code is set to a fixed number here instead of being looked up.
                if (FormParameter.Default.ComboBoxSensor_CH1_32.Text == "PtX")
                {
                    var tmpPtX = new PtX();
                    tmpPtX.Number = SensorNumber220.PtX_10_1000_NO;
                    tmpPtX.RZero = Convert.ToDecimal(ModuleUser.PC_P1008.Value);
                    typeCh1 = 665;
                }
                else if (FormParameter.Default.ComboBoxSensor_CH1_32.Text == "High Voltage")
                {
                    typeCh1 = DefineTransmitterSensor("Voltage");
                }
                else
                {
                    typeCh1 = DefineTransmitterSensor(FormParameter.Default.ComboBoxSensor_CH1_32.Text);
                }
                // For "PtX" on channel 2, the code comes from the Name of a PtX given P2008 as
                // RZero, the same way channel 1 uses P1008.
                if (FormParameter.Default.ComboBoxSensor_CH2_32.Text == "PtX")
                {
                    var tmpPtX = new PtX();
                    tmpPtX.Number = SensorNumber220.PtX_10_1000_NO;
                    tmpPtX.RZero = Convert.ToDecimal(ModuleUser.PC_P2008.Value);
                    typeCh2 = DefineTransmitterSensor(tmpPtX.Name);
                }
                else if (FormParameter.Default.ComboBoxSensor_CH2_32.Text == "High Voltage")
                {
                    typeCh2 = DefineTransmitterSensor("Voltage");
                }
                else
                {
                    typeCh2 = DefineTransmitterSensor(FormParameter.Default.ComboBoxSensor_CH2_32.Text);
                }
                var tmpTransmitter = new Transmitter220("C220", typeCh1, typeCh2);
               
                // The channel 2 wire count comes from the channel 2 connection combo, and it is
                // written only when the transmitter created a Channel2.
                if (tmpTransmitter.Channel2 != null)
                {
                    tmpTransmitter.ConnectionSensor2.Wires =DefinePcConnection(FormParameter.Default.ComboBoxConnection_CH2_32.Text);
                }
                ModuleC220Globals.UserConfigurationReadWrite.Channel2=tmpTransmitter.Channel2;
                ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2=tmpTransmitter.ConnectionSensor2;

                // The two-wire lead resistance for channel 2 comes from P2003. It is stored both
                // as a decimal and, through Convert.ToInt64, as the whole number
                // WireResistanceSensor2mOhm.
                if(ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.Wires==2)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.ConnectionSensor2.WireResistance = Convert.ToDecimal(ModuleUser.PC_P2003.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.WireResistanceSensor2mOhm =Convert.ToInt64(ModuleUser.PC_P2003.Value);
                }

                // RZero for a PtX on channel 2 comes from P2008. It is applied after the
                // transmitter has created the sensor, so it replaces the value the transmitter
                // set.
                if (ModuleC220Globals.UserConfigurationReadWrite.Channel2 != null && ModuleC220Globals.UserConfigurationReadWrite.Channel2.Name.Contains("PtX"))
                {
                    var newPt=new PtX();
                    newPt = (PtX)ModuleC220Globals.UserConfigurationReadWrite.Channel2;
                    newPt.RZero =Convert.ToDecimal(ModuleUser.PC_P2008.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.Channel2 = newPt;
                }
            }
            #endregion
            #region Other Parameters

            // From here on each parameter, or small group of parameters, is converted inside its
            // own try, so one unreadable value reports its error and the method continues with the
            // next. A field whose conversion throws keeps the value it had before the call.
            try
            {
                // Identity fields are copied as the ToString() text of the factory and user
                // parameters. They share one try, so a null Value throws on ToString() and skips
                // every field after it in this block.
                ModuleC220Globals.UserConfigurationReadWrite.Id = ModuleFactory.PC_P0002.Value.ToString();
                ModuleC220Globals.UserConfigurationReadWrite.Version = ModuleFactory.PC_P0003.Value.ToString();
                ModuleC220Globals.UserConfigurationReadWrite.SerialNumber = ModuleFactory.PC_P0004.Value.ToString();
                ModuleC220Globals.UserConfigurationReadWrite.VONumber = ModuleFactory.PC_P0005.Value.ToString();
                // Password is copied again further down in its own try, so it is still set when
                // this block stops at an earlier field.
                ModuleC220Globals.UserConfigurationReadWrite.Password = ModuleUser.PC_P0108.Value.ToString();
                ModuleC220Globals.UserConfigurationReadWrite.IPMVersion = ModuleFactory.PC_P9655.Value.ToString();
                ModuleC220Globals.UserConfigurationReadWrite.OPMVersion = ModuleFactory.PC_P9755.Value.ToString();
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in Factory parameters /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in Factory parameters /DeviceParametersToPc";
                }

                
            }

            try
            {
                // HART ID, tag, description and message come from user parameters, and the HART
                // serial number comes from the factory set.
                ModuleC220Globals.UserConfigurationReadWrite.HARTid = ModuleUser.PC_P0102.Value.ToString();
                ModuleC220Globals.UserConfigurationReadWrite.Tag = ModuleUser.PC_P0103.Value.ToString();
                ModuleC220Globals.UserConfigurationReadWrite.Description = ModuleUser.PC_P0104.Value.ToString();
                ModuleC220Globals.UserConfigurationReadWrite.Message = ModuleUser.PC_P0105.Value.ToString();
                ModuleC220Globals.UserConfigurationReadWrite.HARTSerielNumber =ModuleFactory.PC_P0605.Value.ToString();
                // P8116 values 0 and 255 (the all-ones byte) both count as off; any other value
                // turns FixedCurrentMood on, so 4 gives true.
                if ((byte)ModuleUser.PC_P8116.Value == 0 | (byte)ModuleUser.PC_P8116.Value == 255)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.FixedCurrentMood = false;
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.FixedCurrentMood = true;
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in Device/Tag/Description/Message /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in Device/Tag/Description/Message /DeviceParametersToPc";
                }
                
            }


            try
            {
                // For line frequency rejection, 50 and 60 select the single frequency, 55 selects
                // both, and any other P0305 value also falls back to both.
                if ((byte)ModuleUser.PC_P0305.Value == 50)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.LineFrequencyRejection =  Transmitter220.LineFrequency.Freq50Hz;
                }
                else if ((byte)ModuleUser.PC_P0305.Value == 55)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.LineFrequencyRejection = Transmitter220.LineFrequency.Freq50And60Hz;
                }
                else if ((byte)ModuleUser.PC_P0305.Value == 60)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.LineFrequencyRejection = Transmitter220.LineFrequency.Freq60Hz;
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.LineFrequencyRejection =Transmitter220.LineFrequency.Freq50And60Hz;
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0305 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0305 /DeviceParametersToPc";
                }
                
            }



            try
            {
                // SIL is set from P0307 here, but the P0527 block further down assigns it again.
                // When that later block succeeds, its value is the one that remains.
                if ((byte)ModuleUser.PC_P0307.Value == 0)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SIL= true;
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SIL= false;
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0307 / DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0307 / DeviceParametersToPc";
                }
                
            }


            
            // Calibrator mode is read from P0308 only when P0307 is non-zero; with P0307 at 0 it
            // is forced off. Inside, a P0308 of 0 means off and any other value means on.
            if ((byte)ModuleUser.PC_P0307.Value != 0)
            {
                try
                {
                    switch ((byte)ModuleUser.PC_P0308.Value)
                    {
                        case 0:
                            {
                                ModuleC220Globals.UserConfigurationReadWrite.CalibratorMode =false;
                                break;
                            }
                        default:
                            {
                                ModuleC220Globals.UserConfigurationReadWrite.CalibratorMode=true;
                                break;
                            }
                    }
                }
                catch (Exception)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Error in P0308 / DeviceParametersToPc");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Error in P0308 / DeviceParametersToPc";
                    }
                    
                }
            }
            else
            {
                try
                {
                    // This branch assigns a constant, so this try can report an error only if the
                    // assignment itself throws.
                    ModuleC220Globals.UserConfigurationReadWrite.CalibratorMode = false;
                }
                catch (Exception)
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Error in P0308 / DeviceParametersToPc");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Error in P0308 / DeviceParametersToPc";
                    }
                    
                }

            }

                try
            {
                    // This is the second copy of P0108 into Password. It sits in its own try, so
                    // it still runs when the identity block above stopped early.
                    ModuleC220Globals.UserConfigurationReadWrite.Password = ModuleUser.PC_P0108.Value.ToString();
            }
            catch (Exception) 
            {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Error in P0527 /DeviceParametersToPc");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Error in P0527 /DeviceParametersToPc";
                    }

                }
            try
            {
                // P0505 values 0 to 6 select channel 1, channel 2, average, minimum, maximum,
                // channel 1 minus channel 2, and channel 2 minus channel 1. Any other value is
                // reported as undefined, and OutputFunction keeps the value it had.
                if((byte)ModuleUser.PC_P0505.Value==0)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.OutputFunction =Transmitter220.OutputFunctionType.Channel1;
                }
                else if((byte)ModuleUser.PC_P0505.Value==1)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.OutputFunction =Transmitter220.OutputFunctionType.Channel2;
                }
                else if((byte)ModuleUser.PC_P0505.Value==2)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.OutputFunction =Transmitter220.OutputFunctionType.Average;
                }
                else if((byte)ModuleUser.PC_P0505.Value==3)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.OutputFunction =Transmitter220.OutputFunctionType.Minimum;
                }
                else if((byte)ModuleUser.PC_P0505.Value==4)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.OutputFunction =Transmitter220.OutputFunctionType.Maximum;
                }
                else if((byte)ModuleUser.PC_P0505.Value==5)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.OutputFunction =Transmitter220.OutputFunctionType.Channel1MinusChannel2;
                }
                else if((byte)ModuleUser.PC_P0505.Value==6)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.OutputFunction =Transmitter220.OutputFunctionType.Channel2MinusChannel1;
                }
                else
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Intenal error Output function is not defined in DeviceParametersToPc");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Intenal error Output function is not defined in DeviceParametersToPc";
                    }
                    
                   
                    ModuleUser.PC_P0508.Value = 0;
                }
                
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0505 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0505 /DeviceParametersToPc";
                }
                
            }
            
            try
            {
                // System unit codes 32, 33 and 35 are the same codes used for P1102 and P2102
                // above (°C, °F and K). Any other P0506 value, including 3, falls back to °C here.
                if((byte)ModuleUser.PC_P0506.Value==32)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SystemUnit = "°C";
                }
                else if((byte)ModuleUser.PC_P0506.Value==33)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SystemUnit = "°F";
                }
                else if((byte)ModuleUser.PC_P0506.Value==35)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SystemUnit = "K";
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SystemUnit =  "°C";
                }
                
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0506 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0506 /DeviceParametersToPc";
                }
                
            }
            
            try
            {
                // Only 0 and 1 are accepted for inversion. Any other P0507 value is reported and
                // reset to 0 in memory, and OutputIsInverted keeps its previous value during this
                // call.
                if((byte) ModuleUser.PC_P0507.Value==0)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.OutputIsInverted = false;
                }
                else if((byte) ModuleUser.PC_P0507.Value==1)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.OutputIsInverted = true;
                }
                else
                {
                    if (!Module220Global.AutoProductionCalibration)
                    {
                        MessageBox.Show("Intenal error Output inverted value is not defined in DeviceParametersToPc");
                    }
                    else
                    {
                        Module220Global.StationErrString = "Intenal error Output inverted value is not defined in DeviceParametersToPc";
                    }
                    
                    ModuleUser.PC_P0507.Value = 0;
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0507 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0507 /DeviceParametersToPc";
                }
                
            }
            
            try
            {
                // This and the following numeric settings are copied with Convert.ToInt64. A value
                // that cannot be converted, or that lies outside the long range, throws and is
                // reported under its parameter name. Fractional values are rounded to the nearest
                // whole number with ties going to even, so 12.5 becomes 12 and 13.5 becomes 14.
                ModuleC220Globals.UserConfigurationReadWrite.OutputUppermicroA = Convert.ToInt64(ModuleUser.PC_P0508.Value);
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0508 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0508 /DeviceParametersToPc";
                }
                
            }
            
            try
            {
                ModuleC220Globals.UserConfigurationReadWrite.OutputLowermicroA = Convert.ToInt64(ModuleUser.PC_P0509.Value);
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0509 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0509 /DeviceParametersToPc";
                }
                
            }
            
            try
            {
                // RangeUpperCK and RangeLowerCK come from P0510 and P0511 in separate tries, so a
                // bad upper end does not stop the lower end from being copied.
                ModuleC220Globals.UserConfigurationReadWrite.RangeUpperCK = Convert.ToInt64(ModuleUser.PC_P0510.Value);
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0510 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0510 /DeviceParametersToPc";
                }
                
            }
           
            try
            {
                ModuleC220Globals.UserConfigurationReadWrite.RangeLowerCK = Convert.ToInt64(ModuleUser.PC_P0511.Value);
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0511 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0511 /DeviceParametersToPc";
                }
                
            }

            
            try
            {
                // A P0518 of 0 or 255 disables the low-pass filter and forces its level to 0. Any
                // other value enables the filter with that number as the level, so 3 gives level
                // 3.
                if((byte)ModuleUser.PC_P0518.Value==255 | (byte)ModuleUser.PC_P0518.Value==0)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.EnableLowPassFilter =false;
                    ModuleC220Globals.UserConfigurationReadWrite.LowPassFilterLevel = 0;
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.EnableLowPassFilter = true;
                    ModuleC220Globals.UserConfigurationReadWrite.LowPassFilterLevel = Convert.ToInt32(ModuleUser.PC_P0518.Value);
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0518 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0518 /DeviceParametersToPc";
                }
                
            }

            try
            {
                // The sensor break setting is decoded from one number: uint.MaxValue or 0 disables
                // it, 3550 selects DownScale, 22000 selects UpScale, and anything else selects
                // OtherValue. The uint.MaxValue test has to come first. Convert.ToInt32 throws an
                // OverflowException for 4294967295, so that value reaching the later tests would
                // end in the catch instead of disabling the check.
                if ((uint)ModuleUser.PC_P0520.Value==uint.MaxValue | (uint)ModuleUser.PC_P0520.Value==0)
                {
                    // Only the disabled branch clears SensorBreak.Value. The enabled branches
                    // store the number in SensorBreakOthermicroA and leave Value as it was.
                    // Example: a P0520 of 4000 enables the check with OtherValue and sets
                    // SensorBreakOthermicroA to 4000.
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Enable = false;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Value=0;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Indication=Transmitter220.ErrorIndication.DownScale;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreakOthermicroA = 0;
                }
                else if (Convert.ToInt32(ModuleUser.PC_P0520.Value) == 3550)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreakOthermicroA = Convert.ToInt64(ModuleUser.PC_P0520.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Indication = Transmitter220.ErrorIndication.DownScale;
                }
                else if (Convert.ToInt32(ModuleUser.PC_P0520.Value) == 22000)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Enable =  true;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreakOthermicroA =Convert.ToInt64(ModuleUser.PC_P0520.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Indication =Transmitter220.ErrorIndication.UpScale;
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreakOthermicroA = Convert.ToInt64(ModuleUser.PC_P0520.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorBreak.Indication = Transmitter220.ErrorIndication.OtherValue;
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0520 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0520 /DeviceParametersToPc";
                }
                
            }


           
            try
            {
                // Short-circuit detection uses the same encoding as sensor break: 0 or
                // uint.MaxValue turns it off, 3550 selects DownScale, 22000 selects UpScale, and
                // anything else selects OtherValue, with the number kept in
                // SensorShortCircuitOthermicroA.
                if ((uint)ModuleUser.PC_P0521.Value == uint.MaxValue | (uint)ModuleUser.PC_P0521.Value==0)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Enable = false;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Value = 0;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Indication = Transmitter220.ErrorIndication.DownScale;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuitOthermicroA = 0;

                }
                else if (Convert.ToInt32(ModuleUser.PC_P0521.Value) == 3550)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuitOthermicroA = Convert.ToInt64(ModuleUser.PC_P0521.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Indication = Transmitter220.ErrorIndication.DownScale;
                }
                else if (Convert.ToInt32(ModuleUser.PC_P0521.Value) == 22000)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuitOthermicroA =Convert.ToInt64(ModuleUser.PC_P0521.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Indication =Transmitter220.ErrorIndication.UpScale;
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuitOthermicroA = Convert.ToInt64(ModuleUser.PC_P0521.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorShortCircuit.Indication = Transmitter220.ErrorIndication.OtherValue;
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0521 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0521 /DeviceParametersToPc";
                }
                
            }
            
            try
            {
                // Low isolation follows the same encoding and also sets IsolationLimit. The limit
                // is 0 when the check is disabled; otherwise it is the P0306 value converted to
                // decimal, whichever indication is chosen.
                if ((uint)ModuleUser.PC_P0522.Value==uint.MaxValue | (uint)ModuleUser.PC_P0522.Value==0)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Enable = false;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Value = 0;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Indication = Transmitter220.ErrorIndication.DownScale;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolationOthermicroA = 0;
                    ModuleC220Globals.UserConfigurationReadWrite.IsolationLimit = 0;

                }
                else if (Convert.ToInt32(ModuleUser.PC_P0522.Value) == 3550)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolationOthermicroA = Convert.ToInt64(ModuleUser.PC_P0522.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Indication =Transmitter220.ErrorIndication.DownScale;
                    ModuleC220Globals.UserConfigurationReadWrite.IsolationLimit = Convert.ToDecimal(ModuleUser.PC_P0306.Value);
                }
                else if (Convert.ToInt32(ModuleUser.PC_P0522.Value) == 22000)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolationOthermicroA = Convert.ToInt64(ModuleUser.PC_P0522.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Indication = Transmitter220.ErrorIndication.UpScale;
                    ModuleC220Globals.UserConfigurationReadWrite.IsolationLimit = Convert.ToDecimal(ModuleUser.PC_P0306.Value);
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolationOthermicroA = Convert.ToInt64(ModuleUser.PC_P0522.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorLowIsolation.Indication = Transmitter220.ErrorIndication.OtherValue;
                    ModuleC220Globals.UserConfigurationReadWrite.IsolationLimit = Convert.ToDecimal(ModuleUser.PC_P0306.Value);
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0522 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0522 /DeviceParametersToPc";
                }
                
            }
            
            try
            {
                // The system error indication is never disabled here. 0, uint.MaxValue and every
                // value other than 3550 or 22000 are rewritten to 3550 in memory and mapped to
                // DownScale, so after this block succeeds P0523 holds 3550 or 22000. Example: 5000
                // becomes 3550 with DownScale.
                if ((uint)ModuleUser.PC_P0523.Value==uint.MaxValue | (uint)ModuleUser.PC_P0523.Value==0)
                {
                    ModuleUser.PC_P0523.Value = 3550;
                    ModuleC220Globals.UserConfigurationReadWrite.SystemError.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SystemError.Indication = Transmitter220.ErrorIndication.DownScale;
                }
                else if (Convert.ToInt32(ModuleUser.PC_P0523.Value) == 3550)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SystemError.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SystemError.Indication =  Transmitter220.ErrorIndication.DownScale;
                }
                else if (Convert.ToInt32(ModuleUser.PC_P0523.Value) == 22000)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SystemError.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SystemError.Indication =Transmitter220.ErrorIndication.UpScale;
                }
                else
                {
                    ModuleUser.PC_P0523.Value = 3550;
                    ModuleC220Globals.UserConfigurationReadWrite.SystemError.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.SystemError.Indication = Transmitter220.ErrorIndication.DownScale;
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0523 /SystemError in DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0523 /SystemError in DeviceParametersToPc";
                }
                
            }
            

            try
            {
                // Drift detection is disabled by 0 or uint.MaxValue, which also sets MaxDriftCK to
                // a fixed number. Otherwise MaxDriftCK comes from P0524, and the indication is
                // chosen from P0525 with the same 3550, 22000 or other rule as the other checks.
                // The P0525 number itself is stored both as SensorDrift.Value and as
                // SensorDriftOthermicroA.
                if ((uint)ModuleUser.PC_P0525.Value==0 | (uint)ModuleUser.PC_P0525.Value==uint.MaxValue)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Enable = false;
                    ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Indication =Transmitter220.ErrorIndication.DownScale;
                    ModuleC220Globals.UserConfigurationReadWrite.MaxDriftCK = 28315;
                }
                else
                {
                   
                    ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Enable = true;
                    ModuleC220Globals.UserConfigurationReadWrite.MaxDriftCK = Convert.ToInt64(ModuleUser.PC_P0524.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Value = Convert.ToDecimal(ModuleUser.PC_P0525.Value);
                    ModuleC220Globals.UserConfigurationReadWrite.SensorDriftOthermicroA = Convert.ToInt64(ModuleUser.PC_P0525.Value);
                    if (Convert.ToInt32(ModuleUser.PC_P0525.Value) == 3550)
                    {
                        ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Indication = Transmitter220.ErrorIndication.DownScale;
                    }
                    else if (Convert.ToInt32(ModuleUser.PC_P0525.Value) == 22000)
                    {
                        ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Indication = Transmitter220.ErrorIndication.UpScale;
                    }
                    else
                    {
                        ModuleC220Globals.UserConfigurationReadWrite.SensorDrift.Indication = Transmitter220.ErrorIndication.OtherValue;
                    }
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0525 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0525 /DeviceParametersToPc";
                }
                
            }
            
            try
            {
                // Backup switchover is off for a P0526 of 0 or 255 and on for any other value.
                if((byte)ModuleUser.PC_P0526.Value==255| (byte)ModuleUser.PC_P0526.Value==0)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.EnableBackupSwitchover = false;
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.EnableBackupSwitchover = true;
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0526 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0526 /DeviceParametersToPc";
                }

            }
            
            try
            {
                // This second SIL assignment runs after the P0307 one, so when both succeed P0527
                // decides the final value: 0 gives true and anything else gives false.
                if ((byte)ModuleUser.PC_P0527.Value == 0)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SIL = true;
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.SIL = false;
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P0527 / DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P0527 / DeviceParametersToPc";
                }
                
            }
            
            try
            {
                // P1004 values 0 to 3 select None, Internal, Channel1 and Fixed compensation. Any
                // other value also selects None and overwrites P1005 with a fixed number. Because
                // the P1005 block comes next, that number is what ColdJunctionTemperatureCK
                // receives; swapping the two blocks would change that.
                if((byte)ModuleUser.PC_P1004.Value==0)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.CJC =  Transmitter220.CJCType.None;
                }
                else if((byte)ModuleUser.PC_P1004.Value==1)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.CJC =   Transmitter220.CJCType.Internal;
                }
                else if((byte)ModuleUser.PC_P1004.Value==2)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.CJC =  Transmitter220.CJCType.Channel1;
                }
                else if((byte)ModuleUser.PC_P1004.Value==3)
                {
                    ModuleC220Globals.UserConfigurationReadWrite.CJC =  Transmitter220.CJCType.Fixed;
                }
                else
                {
                    ModuleC220Globals.UserConfigurationReadWrite.CJC =  Transmitter220.CJCType.None;
                    ModuleUser.PC_P1005.Value = 29315;
                }
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P1004 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P1004 /DeviceParametersToPc";
                }
               
            }
            
            try
            {
                // P1005 is read after the compensation block, so it sees any reset made there.
                ModuleC220Globals.UserConfigurationReadWrite.ColdJunctionTemperatureCK = Convert.ToInt64(ModuleUser.PC_P1005.Value);
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P1005 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P1005 /DeviceParametersToPc";
                }
               
            }
           
            try
            {
                // The error correction ends come from P1109 and P1110 for channel 1 and from P2109
                // and P2110 for channel 2, each in its own try so one bad value does not block the
                // others.
                ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh1UpperCK = Convert.ToInt64(ModuleUser.PC_P1109.Value);
                
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P1009 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P1009 /DeviceParametersToPc";
                }
                
            }
            
            try
            {
                ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh1LowerCK = Convert.ToInt64(ModuleUser.PC_P1110.Value);
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P1110 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P1110 /DeviceParametersToPc";
                }
                
            }
            
            try
            {
                ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh2UpperCK = Convert.ToInt64(ModuleUser.PC_P2109.Value);
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P2109 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P2109 /DeviceParametersToPc";
                }
                
            }

            try
            {
                ModuleC220Globals.UserConfigurationReadWrite.ErrorCorrectionCh2LowerCK = Convert.ToInt64(ModuleUser.PC_P2110.Value);
            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    MessageBox.Show("Error in P2110 /DeviceParametersToPc");
                }
                else
                {
                    Module220Global.StationErrString = "Error in P2110 /DeviceParametersToPc";
                }
                
            }
            #endregion
            // By this point any problem has already been shown or written to StationErrString, and
            // the value returned is the true set at the start.
            return functionReturnValue;
        }
        
    }
}
