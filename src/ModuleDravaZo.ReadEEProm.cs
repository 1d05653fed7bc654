/*
 * Parses a checksum-verified receive buffer of EEPROM contents from a 201 unit and copies its
 * identity, factory, customer and register data into the calibration form's text boxes and the
 * SharpEEArea array. InBufferCheckSumControl supplies the base offset into the shared buffer
 * through a ref argument, and every reader adds fixed offsets to that base. The identity step runs
 * first because it sets ModuleXTR108.TYPE. TypeOf201 and TYPE then decide which bank parser reads
 * each block. Each top-level reader ends by setting MessageReady, even after a failed checksum,
 * except on the early returns taken for an unrecognised TYPE.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
    internal sealed partial class ModuleDravaZo
    {
        // Methods
        /// <summary>
        /// ''' Check the checksum of the received data
        /// ''' Update the calibration data from the data received
        /// </summary>
        private static void UpDateFromBuffer()
        {
            // Handles a full dump. num2 stays 0 until InBufferCheckSumControl sets it through ref.
            // When the checksum fails, nothing on the form changes and only MessageReady is set.
            int num2 = 0;
            if (InBufferCheckSumControl(ref num2))
            {
                // The identity block sits at +0x3a0 for SPI units and at +0x380 for RS485 units.
                // Any other TypeOf201 value ends the read with CommandStatus "ERROR" and
                // MessageReady set.
                switch (TypeOf201)
                {
                    case "SPI":
                        SetupUnitId_SPI(num2 + 0x3a0);
                        break;
                    case "RS485":
                        SetupUnitId_485(num2 + 0x380);
                        break;
                    default:
                        Module1.CommandStatus = "ERROR";
                        MessageReady = true;
                        return;
                }

                // First pass, over the factory bank. TYPE has just been set by SetupUnitId_SPI or
                // SetupUnitId_485. The exception is an RS485 unit with an unknown product id,
                // where TYPE keeps whatever value it had before.
                switch (ModuleXTR108.TYPE)
                {
                    case 1:
                        // Worked case: an RS485 unit with factory id "86" and product id "05" gets
                        // TYPE 1 from SetupUnitId_485. It then takes the floating 485 parsers
                        // below rather than UpDateFromFactoryBufferBank.
                        switch (TypeOf201 == "RS485" ? FormCalibration.Default.TextBoxProductId.Text : "")
                        {
                            // The RS485 setup step is the only one that writes TextBoxProductId
                            // before this switch, so an SPI read does not branch on it.
                            case "05":
                            case "08":
                                UpDateFromFactoryBufferBankFloating_485(num2 + 0x380);
                                // The correction block is read from +0x20, well below the factory
                                // bank at +0x380. It is read here for TYPE 1 units with product id
                                // "05" or "08", and for TYPE 2 units over RS485.
                                UpDateCorrectionFactoryFloating_485(num2 + 0x20);
                                break;
                            default:
                                // UpDateFromFactoryBufferBank can reassign TYPE, either from the
                                // factory id or from the calibration combo box. The second switch
                                // below may therefore see a different TYPE than this one.
                                UpDateFromFactoryBufferBank(num2 + 0x3a0);
                                break;
                        }
                        break;
                    case 2:
                        switch (TypeOf201)
                        {
                            case "SPI":
                                UpDateFromFactoryBufferBankFloating_SPI(num2 + 0x3a0);
                                break;
                            case "RS485":
                                UpDateFromFactoryBufferBankFloating_485(num2 + 0x380);
                                UpDateCorrectionFactoryFloating_485(num2 + 0x20);
                                break;
                            default:
                                Module1.CommandStatus = "ERROR";
                                MessageReady = true;
                                return;
                        }
                        break;
                    // SetupUnitId_485 sets TYPE 4 for product id "06". Over RS485 this reads the
                    // floating factory bank but not the correction block at +0x20.
                    case 4:
                        switch (TypeOf201)
                        {
                            case "SPI":
                                UpDateFromFactoryBufferBankFloating_SPI(num2 + 0x3a0);
                                break;
                            case "RS485":
                                UpDateFromFactoryBufferBankFloating_485(num2 + 0x380);
                                break;
                            default:
                                Module1.CommandStatus = "ERROR";
                                MessageReady = true;
                                return;
                        }
                        break;
                    default:
                        // An unknown TYPE stops the read here, before the customer, calibration
                        // and register blocks are parsed. The message box only appears when the
                        // message check box is ticked.
                        if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                        {
                            Interaction.MsgBox("Error in TYPE / UpDateFromBuffer ", MsgBoxStyle.OkOnly, null);
                        }
                        return;
                }

                // Second pass, over the customer bank, using the same product-id and TypeOf201
                // split as the factory pass. The two-bank layout reads +0x380 and +0x340; the
                // floating ASCII layout reads +0x340 alone.
                switch (ModuleXTR108.TYPE)
                {
                    case 1:
                        switch (TypeOf201 == "RS485" ? FormCalibration.Default.TextBoxProductId.Text : "")
                        {
                            case "05":
                            case "08":
                                UpDateFromCustomerBufferBankFloatingAscii(num2 + 0x340);
                                break;
                            default:
                                UpDateFromCustomerBufferBank_1(num2 + 0x380);
                                UpDateFromCustomerBufferBank_2(num2 + 0x340);
                                // Compares the value at +14 with "FF" to set the sensor flag.
                                // UpDateRegisterInFormFromEEprom later reads the same offset as
                                // register 7 and rewrites TextBoxSensorBrak as "1" for any
                                // non-zero value, so that rule decides the final text. For
                                // example, "01" gives "0" here and "1" afterwards.
                                if (TwoBytesToString(num2 + 14) == "FF")
                                {
                                    FormCalibration.Default.TextBoxSensorBrak.Text = "1";
                                }
                                else
                                {
                                    FormCalibration.Default.TextBoxSensorBrak.Text = "0";
                                }
                                break;
                        }
                        break;
                    case 2:
                        switch (TypeOf201)
                        {
                            case "SPI":
                                UpDateFromCustomerBufferBank_1(num2 + 0x380);
                                UpDateFromCustomerBufferBank_2(num2 + 0x340);
                                // Same sensor-flag step as the TYPE 1 path, and it is likewise
                                // rewritten by the register pass at the end.
                                if (TwoBytesToString(num2 + 14) == "FF")
                                {
                                    FormCalibration.Default.TextBoxSensorBrak.Text = "1";
                                }
                                else
                                {
                                    FormCalibration.Default.TextBoxSensorBrak.Text = "0";
                                }
                                break;
                            case "RS485":
                                UpDateFromCustomerBufferBankFloatingAscii(num2 + 0x340);
                                break;
                            default:
                                Module1.CommandStatus = "ERROR";
                                MessageReady = true;
                                return;
                        }
                        break;
                    case 4:
                        // TYPE 4 always uses the floating ASCII customer layout, whatever
                        // TypeOf201 holds.
                        UpDateFromCustomerBufferBankFloatingAscii(num2 + 0x340);
                        break;
                    default:
                        if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                        {
                            MessageBox.Show("Error in TYPE / UpDateFromBuffer ");
                        }
                        return;
                }

                // The answer timer is stopped only once both passes have completed. The early
                // returns above leave it as it was.
                FormCommunication.Default.TimerAnswerActivety.Enabled = false;
                // Factory calibration data starts at +0x40. The sixteen registers start at the
                // base offset itself, so they are read from num2 + 0.
                UpDateFromFactoryCalibrationBufferBank(num2 + 0x40);
                UpDateRegisterInFormFromEEprom(num2);
            }
            // Reached whether or not the checksum passed.
            MessageReady = true;
        }

        /// <summary>
        /// ''' Set type of 201 from factory id, SPI type
        /// </summary>
        /// <param name="address"></param>
        private static void SetupUnitId_SPI(int address)
        {
            // Reads the factory id at address and maps it to TYPE plus the zero-type and
            // product-type texts. TextBoxProductId is not written here.
            int num2 = 0;

            num2 = address;
            FormCalibration.Default.TextBoxFactoryId.Text = TwoBytesToString(num2);
            // "85" and "FF" give TYPE 1 with STATIC, and "86" gives TYPE 2 with FLOATING. Any
            // other id also gives TYPE 2 but is labelled NOT CALIBRATED; for example, "00" gives
            // TYPE 2 and NOT CALIBRATED.
            switch (FormCalibration.Default.TextBoxFactoryId.Text)
            {
                case "85":
                    ModuleXTR108.TYPE = 1;
                    FormCalibration.Default.TextBoxZeroType.Text = "STATIC";
                    FormCalibration.Default.TextBoxProductType.Text = "SYMEZA OLD 201";
                    break;
                case "86":
                    ModuleXTR108.TYPE = 2;
                    FormCalibration.Default.TextBoxZeroType.Text = "FLOATING";
                    FormCalibration.Default.TextBoxProductType.Text = "SYMEZA NEW 201";
                    break;
                case "FF":
                    ModuleXTR108.TYPE = 1;
                    FormCalibration.Default.TextBoxZeroType.Text = "STATIC";
                    FormCalibration.Default.TextBoxProductType.Text = "SYMEZA OLD 201";
                    break;
                default:
                    ModuleXTR108.TYPE = 2;
                    FormCalibration.Default.TextBoxZeroType.Text = "FLOATING";
                    FormCalibration.Default.TextBoxProductType.Text = "NOT CALIBRATED";
                    break;
            }
        }

        /// <summary>
        /// ''' Set type of 201 from factory id and product id, RS485 type
        /// ''' </summary>
        /// <param name="address"></param>
        private static void SetupUnitId_485(int address)
        {
            // RS485 variant. It reads the factory id at address and the product id at address + 2,
            // and the product id is only consulted when the factory id is "86".
            int num2;
            num2 = address;
            FormCalibration.Default.TextBoxFactoryId.Text = TwoBytesToString(num2);
            FormCalibration.Default.TextBoxProductId.Text = TwoBytesToString(num2 + 2);
            switch (FormCalibration.Default.TextBoxFactoryId.Text)
            {
                case "85":
                    ModuleXTR108.TYPE = 1;
                    FormCalibration.Default.TextBoxZeroType.Text = "STATIC";
                    FormCalibration.Default.TextBoxProductType.Text = "SYMEZA OLD 201";
                    break;
                case "86":
                    // Under factory id "86", the product id decides TYPE. "02", "05" and "08" give
                    // TYPE 1, "04" and "07" give TYPE 2, and "06" gives TYPE 4.
                    switch (FormCalibration.Default.TextBoxProductId.Text)
                    {
                        case "02":
                            ModuleXTR108.TYPE = 1;
                            FormCalibration.Default.TextBoxZeroType.Text = "STATIC";
                            FormCalibration.Default.TextBoxProductType.Text = "SYMEZA OLD 201";
                            break;
                        case "04":
                            ModuleXTR108.TYPE = 2;
                            FormCalibration.Default.TextBoxZeroType.Text = "FLOATING";
                            FormCalibration.Default.TextBoxProductType.Text = "SYMEZA NEW 201";
                            break;
                        case "05":
                            ModuleXTR108.TYPE = 1;
                            FormCalibration.Default.TextBoxZeroType.Text = "STATIC";
                            FormCalibration.Default.TextBoxProductType.Text = "OEM NEW 201";
                            break;
                        case "06":
                            ModuleXTR108.TYPE = 4;
                            FormCalibration.Default.TextBoxZeroType.Text = "STATIC OPC";
                            FormCalibration.Default.TextBoxProductType.Text = "OEM NEW 201";
                            break;
                        case "07":
                            ModuleXTR108.TYPE = 2;
                            FormCalibration.Default.TextBoxZeroType.Text = "FLOATING";
                            FormCalibration.Default.TextBoxProductType.Text = "SYMEZA NEW 201";
                            break;
                        case "08":
                            ModuleXTR108.TYPE = 1;
                            FormCalibration.Default.TextBoxZeroType.Text = "STATIC";
                            FormCalibration.Default.TextBoxProductType.Text = "OEM NEW 201";
                            break;
                        default:
                            // An unknown product id always shows this box, regardless of the
                            // message check box. It leaves TYPE and the type texts as an earlier
                            // read set them.
                            MessageBox.Show(" Error in type / SetupUnitId_485 / Please update program");
                            break;
                    }
                    break;
                // Factory id "FF" is treated as static TYPE 1, with a product-type label of its
                // own.
                case "FF":
                    ModuleXTR108.TYPE = 1;
                    FormCalibration.Default.TextBoxZeroType.Text = "STATIC";
                    FormCalibration.Default.TextBoxProductType.Text = "ID = FF   ";
                    break;
                default:
                    ModuleXTR108.TYPE = 2;
                    FormCalibration.Default.TextBoxZeroType.Text = "FLOATING";
                    FormCalibration.Default.TextBoxProductType.Text = "NOT CALIBRATED";
                    break;
            }
        }


        /// <summary>
        /// ''' Read customer area from EEPROM 201 data
        /// ''' Check the checksum of the received data
        /// </summary>
        private static void ReadFromCustomEEProm()
        {
            // Handles a reply that holds only the customer area. The bank parsers therefore get
            // offsets from num2 itself, not the +0x380/+0x340 used for a full dump. It switches on
            // TYPE without setting it, so an earlier identity read must have set TYPE.
            int num2 = 0;
            if (InBufferCheckSumControl(ref num2))
            {
                switch (ModuleXTR108.TYPE)
                {
                    case 1:
                        // In this layout bank 1 is at +0 and bank 2 at +0x20, whereas the full
                        // dump puts bank 2 below bank 1.
                        UpDateFromCustomerBufferBank_1(num2);
                        UpDateFromCustomerBufferBank_2(num2 + 0x20);
                        break;

                    case 2:
                    // TYPE 2 and TYPE 4 share the floating ASCII customer layout.
                    case 4:
                        UpDateFromCustomerBufferBankFloatingAscii(num2);
                        break;

                    default:
                        if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                        {
                            MessageBox.Show("Error in TYPE / UpDateFromBuffer ");
                        }
                        // Returns before MessageReady is set.
                        return;
                }
            }
            else if ((FormCalibrationControl.Default.CheckBoxMessage.Checked && FormCalibrationControl.Default.CheckBoxMessage.Checked))
            {
                MessageBox.Show("Error in checksum");
            }
            MessageReady = true;
        }

        /// <summary>
        /// ''' Read exchange area factory default From 201's EEprom data
        /// ''' Update data in graphical devices.
        /// </summary>
        private static void ReadFromInitDataEEProm()
        {
            // Handles a reply that holds only the factory area, starting at num2 + 0. SPI units
            // use the static parser, which may also reassign TYPE, while RS485 units use the
            // floating 485 parser.
            int num2 = 0;
            if (InBufferCheckSumControl(ref num2))
            {
                switch (TypeOf201)
                {
                    case "SPI":
                        UpDateFromFactoryBufferBank(num2);
                        break;
                    case "RS485":
                        UpDateFromFactoryBufferBankFloating_485(num2);
                        break;
                    default:
                        if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                        {
                            MessageBox.Show("Error wrong type in /ReadFromInitDataEEProm ");
                        }
                        break;
                }
                // Enables the four factory-data controls after any reply that passes the checksum.
                // This includes a reply whose TypeOf201 was not recognised and so was never
                // parsed.
                FormCalibration.Default.TextBoxPcNumber.Enabled = true;
                FormCalibration.Default.TextBoxCalibrationDate.Enabled = true;
                FormCalibration.Default.TextBoxSerialNumber.Enabled = true;
                FormCalibration.Default.ButtonUpDateFactoryData.Enabled = true;
            }
            else if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
            {
                MessageBox.Show("Error in checksum");
            }
            MessageReady = true;
        }

        private static void UpDateFormXTRRegister(string SendString)
        {
        }

        /// <summary>
        /// ''' Update register in Form after load From EEPROM
        /// </summary>
        /// <param name="address"></param>
        private static void UpDateRegisterInFormFromEEprom(int address)
        {
            // Fills the sixteen register boxes from two-byte steps at address + 0 through address
            // + 30. It parses each box's text as hexadecimal into SharpEEArea[0] to
            // SharpEEArea[15]; int.Parse with HexNumber throws if a box holds anything but hex
            // digits.
            int num2;
            num2 = address;
            FormCalibration.Default.TextRegister_0.Text = TwoBytesToString(num2);
            SharpEEArea[0] = int.Parse(FormCalibration.Default.TextRegister_0.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_1.Text = TwoBytesToString(num2 + 2);
            SharpEEArea[1] = int.Parse(FormCalibration.Default.TextRegister_1.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_2.Text = TwoBytesToString(num2 + 4);
            SharpEEArea[2] = int.Parse(FormCalibration.Default.TextRegister_2.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_3.Text = TwoBytesToString(num2 + 6);
            SharpEEArea[3] = int.Parse(FormCalibration.Default.TextRegister_3.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_4.Text = TwoBytesToString(num2 + 8);
            SharpEEArea[4] = int.Parse(FormCalibration.Default.TextRegister_4.Text, NumberStyles.HexNumber);
            // Product id "02" replaces the value at address + 10 with the text "14", which parses
            // as hex to 20. TextBoxProductId was written by an earlier identity or factory parser.
            if (Operators.CompareString(FormCalibration.Default.TextBoxProductId.Text, "02", false) == 0)
            {
                FormCalibration.Default.TextRegister_5.Text = "14";
            }
            else
            {
                FormCalibration.Default.TextRegister_5.Text = TwoBytesToString(num2 + 10);
            }
            SharpEEArea[5] = int.Parse(FormCalibration.Default.TextRegister_5.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_6.Text = TwoBytesToString(num2 + 12);
            SharpEEArea[6] = int.Parse(FormCalibration.Default.TextRegister_6.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_7.Text = TwoBytesToString(num2 + 14);
            SharpEEArea[7] = int.Parse(FormCalibration.Default.TextRegister_7.Text, NumberStyles.HexNumber);
            // Register 7 drives the sensor flag: zero gives "0" and any other value gives "1", for
            // example 0xFF gives "1".
            if (SharpEEArea[7] == 0)
            {
                FormCalibration.Default.TextBoxSensorBrak.Text = "0";
            }
            else
            {
                FormCalibration.Default.TextBoxSensorBrak.Text = "1";
            }
            FormCalibration.Default.TextRegister_8.Text = TwoBytesToString(num2 + 0x10);
            SharpEEArea[8] = int.Parse(FormCalibration.Default.TextRegister_8.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_9.Text = TwoBytesToString(num2 + 0x12);
            SharpEEArea[9] = int.Parse(FormCalibration.Default.TextRegister_9.Text, NumberStyles.HexNumber);
            // The offsets 20 and 30 are decimal forms of 0x14 and 0x1e, so the step between
            // registers stays two bytes throughout.
            FormCalibration.Default.TextRegister_10.Text = TwoBytesToString(num2 + 20);
            SharpEEArea[10] = int.Parse(FormCalibration.Default.TextRegister_10.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_11.Text = TwoBytesToString(num2 + 0x16);
            SharpEEArea[11] = int.Parse(FormCalibration.Default.TextRegister_11.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_12.Text = TwoBytesToString(num2 + 0x18);
            SharpEEArea[12] = int.Parse(FormCalibration.Default.TextRegister_12.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_13.Text = TwoBytesToString(num2 + 0x1a);
            SharpEEArea[13] = int.Parse(FormCalibration.Default.TextRegister_13.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_14.Text = TwoBytesToString(num2 + 0x1c);
            SharpEEArea[14] = int.Parse(FormCalibration.Default.TextRegister_14.Text, NumberStyles.HexNumber);
            FormCalibration.Default.TextRegister_15.Text = TwoBytesToString(num2 + 30);
            SharpEEArea[15] = int.Parse(FormCalibration.Default.TextRegister_15.Text, NumberStyles.HexNumber);
            UpDateUpDownBoxes();
        }

        /// <summary>
        /// ''' Update factory data in Form from buffer
        /// ''' Set type of 201
        /// </summary>
        /// <param name="address"></param>
        private static void UpDateFromFactoryBufferBank(int address)
        {
            // Static factory bank parser. Ids, software, date, serial and PC number come from
            // two-byte steps at address + 0 through + 0x12, and a ten-character name comes from
            // single bytes at + 20 through + 29. The product number is built from the serial and
            // the date.
            int num2 = 0;
            string str = null;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            string left = "";
            num2 = address;
            FormCalibration.Default.TextBoxFactoryId.Text = TwoBytesToString(num2);
            FormCalibration.Default.TextBoxProductId.Text = TwoBytesToString(num2 + 2);
            FormCalibration.Default.TextBoxSoftWare.Text = TwoBytesToString(num2 + 4);
            // The date and serial texts are cleared first, then each is built by appending three
            // pieces.
            FormCalibration.Default.TextBoxCalibrationDate.Text = "";
            FormCalibration.Default.TextBoxCalibrationDate.Text = FormCalibration.Default.TextBoxCalibrationDate.Text + TwoBytesToString(num2 + 6);
            FormCalibration.Default.TextBoxCalibrationDate.Text = FormCalibration.Default.TextBoxCalibrationDate.Text + TwoBytesToString(num2 + 8);
            FormCalibration.Default.TextBoxCalibrationDate.Text = FormCalibration.Default.TextBoxCalibrationDate.Text + TwoBytesToString(num2 + 10);
            FormCalibration.Default.TextBoxSerialNumber.Text = "";
            FormCalibration.Default.TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text + TwoBytesToString(num2 + 12);
            FormCalibration.Default.TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text + TwoBytesToString(num2 + 14);
            FormCalibration.Default.TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text + TwoBytesToString(num2 + 0x10);
            FormCalibration.Default.TextBoxPcNumber.Text = TwoBytesToString(num2 + 0x12);
            // The product number starts with characters 2 to 5 of the serial text, so the serial
            // text needs at least six characters. For example, serial "0A1B2C" gives "1B2C".
            left = FormCalibration.Default.TextBoxSerialNumber.Text.Substring(2, 4);
            // A date of "FFFFFF" is appended unchanged, so serial "0A1B2C" gives "1B2CFFFFFF".
            if (Operators.CompareString(FormCalibration.Default.TextBoxCalibrationDate.Text, "FFFFFF", false) != 0)
            {
                DateTime expressionValue;
                int num;

                try
                {
                    // Reads the date as YYMMDD and adds 2000 (0x7d0) to the year. For example,
                    // "240315" becomes 15 March 2024.
                    num3 = 0x7d0 + int.Parse(FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(0, 2));
                    num4 = int.Parse(FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(2, 2));
                    num5 = int.Parse(FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(4, 2));
                    expressionValue = new DateTime(num3, num4, num5);
                    // Weeks start on Monday, and week 1 is the first week holding at least four
                    // days of the new year. Under that rule, 15 March 2024 falls in week 11.
                    num = DateAndTime.DatePart(DateInterval.WeekOfYear, expressionValue, FirstDayOfWeek.Monday, FirstWeekOfYear.FirstFourDays);
                    str = Strings.Trim(num.ToString());
                    // Pads the week to two digits by taking 2 minus its length characters of "00":
                    // week 7 becomes "07" and week 11 gets no padding. The year digits follow, so
                    // "1B2C" + "11" + "24" gives "1B2C1124".
                    left = left + "00".Substring(0, 2 - str.Length) + str;
                    left = left + FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(0, 2);
                }
                catch (Exception)
                {
                    // A non-numeric date part, or an impossible date such as month 13, replaces
                    // the whole product number with "ERROR".
                    left = "ERROR";
                }
            }
            else
            {
                left = left + FormCalibration.Default.TextBoxCalibrationDate.Text;
            }
            FormCalibration.Default.TextBoxProductNumber.Text = left;
            FormCalibration.Default.TextBoxEEName.Text = "";
            // Strings.Chr turns each of the ten bytes at + 20 through + 0x1d into one character,
            // kept in buffer order.
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 20]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x15]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x16]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x17]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x18]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x19]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x1a]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x1b]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x1c]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x1d]);
            // Outside the calibration program, the factory id decides TYPE using the same table as
            // SetupUnitId_SPI. While that program runs, ComboBoxTypeOf201 decides instead. Either
            // way, the result replaces any TYPE set before this call.
            if (!Module1.CalibrationProgramRunning)
            {
                switch (FormCalibration.Default.TextBoxFactoryId.Text)
                {
                    case "85":
                        ModuleXTR108.TYPE = 1;
                        FormCalibration.Default.TextBoxZeroType.Text = "STATIC";
                        FormCalibration.Default.TextBoxProductType.Text = "SYMEZA OLD 201";
                        break;
                    case "86":
                        ModuleXTR108.TYPE = 2;
                        FormCalibration.Default.TextBoxZeroType.Text = "FLOATING";
                        FormCalibration.Default.TextBoxProductType.Text = "SYMEZA NEW 201";
                        break;
                    case "FF":
                        ModuleXTR108.TYPE = 1;
                        FormCalibration.Default.TextBoxZeroType.Text = "STATIC";
                        FormCalibration.Default.TextBoxProductType.Text = "SYMEZA OLD 201";
                        break;
                    default:
                        ModuleXTR108.TYPE = 2;
                        FormCalibration.Default.TextBoxZeroType.Text = "FLOATING";
                        FormCalibration.Default.TextBoxProductType.Text = "NOT CALIBRATED";
                        break;
                }
            }
            else
            {
                switch (FormCalibrationControl.Default.ComboBoxTypeOf201.Text)
                {
                    case "Static 201":
                        ModuleXTR108.TYPE = 1;
                        FormCalibration.Default.TextBoxZeroType.Text = "STATIC";
                        FormCalibration.Default.TextBoxProductType.Text = "SYMEZA OLD 201";
                        break;
                    case "Floating 201":
                        ModuleXTR108.TYPE = 2;
                        FormCalibration.Default.TextBoxZeroType.Text = "FLOATING";
                        FormCalibration.Default.TextBoxProductType.Text = "SYMEZA NEW 201";
                        break;
                    // This third combo choice gives TYPE 2 with FLOATING and its own product-type
                    // label.
                    case "PeltaDor":
                        ModuleXTR108.TYPE = 2;
                        FormCalibration.Default.TextBoxZeroType.Text = "FLOATING";
                        FormCalibration.Default.TextBoxProductType.Text = "201 OEM 01";
                        break;
                    default:
                        // Any unlisted combo text leaves TYPE and the type texts unchanged.
                        if (FormCalibrationControl.Default.CheckBoxMessage.Checked)
                        {
                            MessageBox.Show(" Type of 201 not defined in Calibration 201 Form / Error in UpDateFromFactoryBufferBank ");
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// ''' Update factory data in Form from buffer, Floating SPI type
        /// </summary>
        /// <param name="address"></param>
        private static void UpDateFromFactoryBufferBankFloating_SPI(int address)
        {
            // Uses the same field layout, date handling and product-number rules as
            // UpDateFromFactoryBufferBank. It never writes TYPE or the type texts, so the TYPE
            // from SetupUnitId_SPI stands.
            int num2 = 0;
            string str = null;
            int num3 = 0;
            int num4 = 0;
            int num5 = 0;
            string left = "";
            num2 = address;
            FormCalibration.Default.TextBoxFactoryId.Text = TwoBytesToString(num2);
            FormCalibration.Default.TextBoxProductId.Text = TwoBytesToString(num2 + 2);
            FormCalibration.Default.TextBoxSoftWare.Text = TwoBytesToString(num2 + 4);
            FormCalibration.Default.TextBoxCalibrationDate.Text = "";
            FormCalibration.Default.TextBoxCalibrationDate.Text = FormCalibration.Default.TextBoxCalibrationDate.Text + TwoBytesToString(num2 + 6);
            FormCalibration.Default.TextBoxCalibrationDate.Text = FormCalibration.Default.TextBoxCalibrationDate.Text + TwoBytesToString(num2 + 8);
            FormCalibration.Default.TextBoxCalibrationDate.Text = FormCalibration.Default.TextBoxCalibrationDate.Text + TwoBytesToString(num2 + 10);
            FormCalibration.Default.TextBoxSerialNumber.Text = "";
            FormCalibration.Default.TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text + TwoBytesToString(num2 + 12);
            FormCalibration.Default.TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text + TwoBytesToString(num2 + 14);
            FormCalibration.Default.TextBoxSerialNumber.Text = FormCalibration.Default.TextBoxSerialNumber.Text + TwoBytesToString(num2 + 0x10);
            FormCalibration.Default.TextBoxPcNumber.Text = TwoBytesToString(num2 + 0x12);
            // As in the static parser, the serial text needs at least six characters for this
            // Substring.
            left = FormCalibration.Default.TextBoxSerialNumber.Text.Substring(2, 4);
            // As in the non-floating variant, a malformed date shows "ERROR" as the product number.
            if (Operators.CompareString(FormCalibration.Default.TextBoxCalibrationDate.Text, "FFFFFF", false) != 0)
            {
                try
                {
                    // Worked case: date "240315" gives 2024, 3 and 15, which is week 11. With
                    // serial "0A1B2C" the product number is "1B2C1124".
                    num3 = 0x7d0 + int.Parse(FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(0, 2));
                    num4 = int.Parse(FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(2, 2));
                    num5 = int.Parse(FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(4, 2));
                    DateTime expressionValue = new DateTime(num3, num4, num5);
                    int num = DateAndTime.DatePart(DateInterval.WeekOfYear, expressionValue, FirstDayOfWeek.Monday, FirstWeekOfYear.FirstFourDays);
                    str = Strings.Trim(num.ToString());
                    left = left + "00".Substring(0, 2 - str.Length) + str;
                    left = left + FormCalibration.Default.TextBoxCalibrationDate.Text.Substring(0, 2);
                }
                catch (Exception)
                {
                    left = "ERROR";
                }
            }
            else
            {
                left = left + FormCalibration.Default.TextBoxCalibrationDate.Text;
            }
            // Written on every path: the built number, the serial part plus "FFFFFF", or "ERROR".
            FormCalibration.Default.TextBoxProductNumber.Text = left;
            FormCalibration.Default.TextBoxEEName.Text = "";
            // The ten name bytes at + 20 through + 0x1d are converted one character each, as in
            // the static parser.
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 20]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x15]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x16]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x17]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x18]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x19]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x1a]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x1b]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x1c]);
            FormCalibration.Default.TextBoxEEName.Text = FormCalibration.Default.TextBoxEEName.Text + Strings.Chr(MicroPAQSerialBuffer[num2 + 0x1d]);
        }

    }
}
