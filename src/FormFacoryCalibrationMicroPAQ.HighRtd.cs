/*
 * Fills in the form's high calibration point. From the range, gain and span combo boxes and the
 * low-resistance text, it picks a high temperature, shows it in TextBoxTempHigh and shows the
 * matching ModuleXTR108.Rtd result in TextBoxRTDHigh. UpDateHighRTD is the entry point: it sends
 * the DEFAULT range to UpDate_RTD_DEFAULT and otherwise picks a per-resistor handler by the exact
 * low-resistance text. The handlers write the static ModuleDravaZo.GainIndex and SpannIndex, which
 * UpDateHighRTD then reads to refresh the index labels here and on MicroPAQModul1. Those labels
 * are therefore correct only when they are refreshed after a handler has run.
 */
namespace MineTra
{
    using Microsoft.VisualBasic;
    using System.Windows.Forms;

    public partial class FormFacoryCalibrationMicroPAQ : Form
    {
        /// <summary>
        /// Sets the high point for the low-resistance text 109.73. The gain combo box picks one of
        /// six temperature bands and the span combo box picks the band's upper (Max) or lower (Min)
        /// end. The bands tile without gaps: each gain's Min is one degree above the next gain's
        /// Max. For example, gain 2 runs 339 to 650 and gain 3 runs 183 to 338, down to gain 6 with
        /// 45 to 64, while gain 1 covers 651 to 850.
        /// </summary>
        private void UpDate_RTD_110()
        {
            // A null gain text skips the whole method, leaving both text boxes and both indices as
            // they were.
            string selectedValue = this.ComboBoxGain.Text;
            if (selectedValue != null)
            {
                // Only the exact strings "1" to "6" match. There is no default branch, so any
                // other gain text changes neither the text boxes nor the indices.
                switch (selectedValue)
                {
                    case "1":
                        string str2 = this.ComboBoxSpann.Text;
                        if (str2 != null)
                        {
                            // Min writes the band's lower temperature and SpannIndex 2, and Max
                            // writes the upper one and SpannIndex 1. Any other span text leaves
                            // both text boxes and SpannIndex unchanged.
                            if (str2 == "Min")
                            {
                                // CelsiusDegreeToKelvin gets the same integer that Rtd gets as a
                                // float on the next line, so the temperature box and the
                                // resistance box describe one point; change both literals
                                // together.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(651);
                                // Rtd receives the temperature and 100f, the second argument used
                                // in every call here. The format "##0.00" keeps two decimals and
                                // at least one integer digit, so a result of 350.5 shows as
                                // 350.50, and the string then passes through
                                // DecimalInStringToPoint.
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(651f, 100f), "##0.00"));
                                // SpannIndex 2 marks Min and 1 marks Max in every handler here;
                                // UpDateHighRTD turns it into label text through
                                // ConvertSpannIndexToText.
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str2 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(850);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(850f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        // GainIndex is set even when the span text matched neither Min nor Max, so
                        // the gain label can change while the text boxes keep older values.
                        ModuleDravaZo.GainIndex = 1;
                        break;

                    case "2":
                        string str3 = this.ComboBoxSpann.Text;
                        if (str3 != null)
                        {
                            if (str3 == "Min")
                            {
                                // 0x153 is 339, the same value passed to Rtd below, and 0x153 is
                                // one degree above gain 3's Max of 338.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x153);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(339f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str3 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(650);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(650f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        // GainIndex mirrors the selected gain text as a number, here 2.
                        ModuleDravaZo.GainIndex = 2;
                        break;

                    case "3":
                        string str4 = this.ComboBoxSpann.Text;
                        if (str4 != null)
                        {
                            if (str4 == "Min")
                            {
                                // 0xb7 is 183, one degree above gain 4's Max of 182 (0xb6).
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0xb7);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(183f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str4 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x152);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(338f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 3;
                        break;

                    case "4":
                        string str5 = this.ComboBoxSpann.Text;
                        if (str5 != null)
                        {
                            if (str5 == "Min")
                            {
                                // 0x68 is 104 and 0xb6 below is 182, and gain 5's Max of 103 sits
                                // directly under 104, keeping the bands contiguous.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x68);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(104f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str5 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0xb6);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(182f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 4;
                        break;

                    case "5":
                        string str6 = this.ComboBoxSpann.Text;
                        if (str6 != null)
                        {
                            if (str6 == "Min")
                            {
                                // 0x41 is 65 and 0x67 below is 103.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x41);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(65f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str6 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x67);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(103f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 5;
                        break;

                    case "6":
                        string str7 = this.ComboBoxSpann.Text;
                        if (str7 != null)
                        {
                            if (str7 == "Min")
                            {
                                // Gain 6 is the narrowest band in this handler, from 45 (0x2d) to
                                // 64 (0x40).
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x2d);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(45f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str7 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x40);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(64f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 6;
                        break;
                }
            }
        }

        /// <summary>
        /// Same structure as UpDate_RTD_110, used for the low-resistance text 115.54, with the
        /// bands shifted upward. Gain 1 covers 669 to 850, gain 2 356 to 668, gain 3 198 to 355,
        /// gain 4 119 to 197, gain 5 80 to 118 and gain 6 60 to 79. As before, each Min is one
        /// degree above the next gain's Max.
        /// </summary>
        private void UpDate_RTD_115R5()
        {
            string selectedValue = this.ComboBoxGain.Text;
            if (selectedValue != null)
            {
                switch (selectedValue)
                {
                    case "1":
                        string str2 = this.ComboBoxSpann.Text;
                        if (str2 != null)
                        {
                            if (str2 == "Min")
                            {
                                // 0x29d is 669, one degree above gain 2's Max of 668 (0x29c).
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x29d);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(669f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str2 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(850);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(850f, 100f), "##0.00"));
                                // Gain 1's Max is 850 in all three gain-and-span handlers in this
                                // file; only its Min differs between resistors.
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 1;
                        break;

                    case "2":
                        string str3 = this.ComboBoxSpann.Text;
                        if (str3 != null)
                        {
                            if (str3 == "Min")
                            {
                                // 0x164 is 356 and 0x29c below is 668.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x164);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(356f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str3 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x29c);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(668f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 2;
                        break;

                    case "3":
                        string str4 = this.ComboBoxSpann.Text;
                        if (str4 != null)
                        {
                            if (str4 == "Min")
                            {
                                // 0xc6 is 198 and 0x163 below is 355.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0xc6);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(198f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str4 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x163);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(355f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 3;
                        break;

                    case "4":
                        string str5 = this.ComboBoxSpann.Text;
                        if (str5 != null)
                        {
                            if (str5 == "Min")
                            {
                                // 0x77 is 119 and 0xc5 below is 197.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x77);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(119f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str5 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0xc5);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(197f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 4;
                        break;

                    case "5":
                        string str6 = this.ComboBoxSpann.Text;
                        if (str6 != null)
                        {
                            if (str6 == "Min")
                            {
                                // From gain 5 on, the literals are written in decimal, 80 and 118,
                                // and the same value still goes to both calls.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(80);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(80f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str6 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(118);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(118f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 5;
                        break;

                    case "6":
                        string str7 = this.ComboBoxSpann.Text;
                        if (str7 != null)
                        {
                            if (str7 == "Min")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(60);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(60f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str7 == "Max")
                            {
                                // 0x4f is 79, one degree below gain 5's Min of 80.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x4f);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(79f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        // SpannIndex depends on the span text, but GainIndex is set
                        // unconditionally once the gain case matches.
                        ModuleDravaZo.GainIndex = 6;
                        break;
                }
            }
        }

        /// <summary>
        /// Variant for the low-resistance text 119.40, with bands gain 1 681 to 850, gain 2 367 to
        /// 680, gain 3 209 to 366, gain 4 130 to 208, gain 5 90 to 129 and gain 6 70 to 89. The
        /// bands are again contiguous, with Min writing SpannIndex 2 and Max writing SpannIndex 1.
        /// </summary>
        private void UpDate_RTD_120()
        {
            string selectedValue = this.ComboBoxGain.Text;
            if (selectedValue != null)
            {
                switch (selectedValue)
                {
                    case "1":
                        string str2 = this.ComboBoxSpann.Text;
                        if (str2 != null)
                        {
                            if (str2 == "Min")
                            {
                                // 0x2a9 is 681, one degree above gain 2's Max of 680.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x2a9);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(681f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str2 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(850);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(850f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 1;
                        break;

                    case "2":
                        string str3 = this.ComboBoxSpann.Text;
                        if (str3 != null)
                        {
                            if (str3 == "Min")
                            {
                                // 0x167 is not used here; 0x16f is 367, and gain 3's Max below is
                                // 0x16e, which is 366.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x16f);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(367f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str3 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(680);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(680f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 2;
                        break;

                    case "3":
                        string str4 = this.ComboBoxSpann.Text;
                        if (str4 != null)
                        {
                            if (str4 == "Min")
                            {
                                // 0xd1 is 209, one degree above gain 4's Max of 208 (0xd0).
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0xd1);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(209f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str4 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x16e);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(366f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 3;
                        break;

                    case "4":
                        string str5 = this.ComboBoxSpann.Text;
                        if (str5 != null)
                        {
                            if (str5 == "Min")
                            {
                                // Gain 4's Min of 130 sits one degree above gain 5's Max of 0x81,
                                // which is 129, keeping gains 4 and 5 adjacent.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(130);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(130f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str5 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0xd0);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(208f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 4;
                        break;

                    case "5":
                        string str6 = this.ComboBoxSpann.Text;
                        if (str6 != null)
                        {
                            if (str6 == "Min")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(90);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(90f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str6 == "Max")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x81);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(129f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 5;
                        break;

                    case "6":
                        string str7 = this.ComboBoxSpann.Text;
                        if (str7 != null)
                        {
                            if (str7 == "Min")
                            {
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(70);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(70f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 2;
                            }
                            else if (str7 == "Max")
                            {
                                // 0x59 is 89, one degree below gain 5's Min of 90.
                                this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(0x59);
                                this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(89f, 100f), "##0.00"));
                                ModuleDravaZo.SpannIndex = 1;
                            }
                        }
                        ModuleDravaZo.GainIndex = 6;
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the high point for the DEFAULT range. The temperature is chosen by the sensor type
        /// text in ComboBoxTypeOf201 on the shared FormCalibrationControl.Default instance, not by
        /// gain and span.
        /// </summary>
        private void UpDate_RTD_DEFAULT()
        {
            string selectedValue = this.ComboBoxGain.Text;
            // Gain text "A" skips everything, including GainIndex. A null gain text does not skip,
            // because the null test short-circuits into the body.
            if ((selectedValue == null) || (selectedValue != "A"))
            {
                string str2 = this.ComboBoxSpann.Text;
                // Span text "Dummy" skips the text boxes and SpannIndex, but GainIndex is still
                // set to 1 afterwards.
                if ((str2 == null) || (str2 != "Dummy"))
                {
                    // The type text is compared exactly. A null or unlisted value goes to the
                    // default case, because a C# switch on a null string matches no case label.
                    string str3 = FormCalibrationControl.Default.ComboBoxTypeOf201.Text;
                    switch (str3)
                    {
                        // PeltaDor uses 150 and PeltaDor Cryo uses 60, and both set SpannIndex 1,
                        // the same as the default case.
                        case "PeltaDor":
                            this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(150);
                            this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(150f, 100f), "##0.00"));
                            ModuleDravaZo.SpannIndex = 1;
                            break;

                        case "PeltaDor Cryo":
                            this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(60);
                            this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(60f, 100f), "##0.00"));
                            ModuleDravaZo.SpannIndex = 1;
                            break;

                        // The five OEM 201 cases have identical bodies. They show a stored high
                        // point instead of a fixed integer and never touch SpannIndex, so it keeps
                        // whatever an earlier call left.
                        case "OEM 201 - Fixed Fahrenheit":
                            // The temperature text is this form's HighCalibrationPoint. The format
                            // "#.##" drops trailing zeros, so 373.50 shows as 373.5, unlike the
                            // "##0.00" used elsewhere.
                            this.TextBoxTempHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(this.HighCalibrationPoint, "#.##"));
                            // The resistance comes from ModuleXTR108.HighCalibrationPoint minus
                            // 273.15, so it matches the box above only while that value and the
                            // form's HighCalibrationPoint hold the same point. For example, 373.15
                            // gives roughly Rtd(100, 100).
                            this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(ModuleXTR108.HighCalibrationPoint - 273.15f, 100f), "#.##"));
                            break;

                        case "OEM 201 - Fixed 0 - 100":
                            this.TextBoxTempHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(this.HighCalibrationPoint, "#.##"));
                            this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(ModuleXTR108.HighCalibrationPoint - 273.15f, 100f), "#.##"));
                            break;

                        case "OEM 201 - Fixed 0 - 150":
                            this.TextBoxTempHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(this.HighCalibrationPoint, "#.##"));
                            this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(ModuleXTR108.HighCalibrationPoint - 273.15f, 100f), "#.##"));
                            break;

                        case "OEM 201 - Fixed -50 - 150":
                            this.TextBoxTempHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(this.HighCalibrationPoint, "#.##"));
                            this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(ModuleXTR108.HighCalibrationPoint - 273.15f, 100f), "#.##"));
                            break;

                        case "OEM 201 - Fixed Flex":
                            this.TextBoxTempHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(this.HighCalibrationPoint, "#.##"));
                            this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(ModuleXTR108.HighCalibrationPoint - 273.15f, 100f), "#.##"));
                            break;

                        // Any type not listed above uses 100 and SpannIndex 1.
                        default:
                            this.TextBoxTempHigh.Text = ModuleDravaZo.CelsiusDegreeToKelvin(100);
                            this.TextBoxRTDHigh.Text = ModuleXTR108.DecimalInStringToPoint(Strings.Format(ModuleXTR108.Rtd(100f, 100f), "##0.00"));
                            ModuleDravaZo.SpannIndex = 1;
                            break;
                    }
                }
                // In the DEFAULT range, GainIndex is forced to 1 whatever the gain combo box says,
                // except when that text is "A".
                ModuleDravaZo.GainIndex = 1;
            }
        }

        /// <summary>
        /// Refreshes the high point and the three index labels. It reads the range, gain and span
        /// combo boxes and TextBoxRTDLow, so its output depends on their current contents.
        /// </summary>
        private void UpDateHighRTD()
        {
            string selectedValue = this.ComboBoxRange.Text;
            // Only the exact text DEFAULT uses the type-based defaults; any other range text, null
            // included, dispatches on TextBoxRTDLow.
            if ((selectedValue != null) && (selectedValue == "DEFAULT"))
            {
                this.UpDate_RTD_DEFAULT();
            }
            else
            {
                // The low resistance is matched as exact text, not as a number, so "119.4" or
                // "100.00" would miss the "119.40" and "100" cases. The text in TextBoxRTDLow has
                // to be formatted exactly like these labels.
                string key = this.TextBoxRTDLow.Text;
                switch (key)
                {
                    case "80.31":
                        this.UpDate_RTD_82R5();
                        break;

                    case "90.19":
                        this.UpDate_RTD_91R2();
                        break;

                    // The nominal case is written "100" without decimals, unlike the other keys.
                    case "100":
                        this.UpDate_RTD_100();
                        break;

                    case "109.73":
                        this.UpDate_RTD_110();
                        break;

                    // Each case calls the handler for one resistor; for example, "119.40" reaches
                    // UpDate_RTD_120, whose lowest band starts at 70.
                    case "119.40":
                        this.UpDate_RTD_120();
                        break;

                    case "84.27":
                        this.UpDate_RTD_84R3();
                        break;

                    case "92.16":
                        this.UpDate_RTD_92R2();
                        break;

                    case "107.79":
                        this.UpDate_RTD_107R8();
                        break;

                    case "115.54":
                        this.UpDate_RTD_115R5();
                        break;

                    case "18.52":
                        this.UpDate_RTD_18R52();
                        break;

                    case "60.26":
                        this.UpDate_RTD_60R26();
                        break;

                    // An unmatched text shows a message box but does not return. The labels below
                    // still refresh, using whatever indices the previous call left.
                    default:
                        MessageBox.Show("No maching resistor in UpDateHighRTD");
                        break;
                }
            }
            // The labels are refreshed after dispatch so they show the GainIndex and SpannIndex
            // just written. RangeIndex is only read here, never changed.
            this.LabelRangeIndex.Text = ConvertRangeIndexToText(ModuleDravaZo.RangeIndex);
            this.LabelGainIndex.Text = ConvertGainIndexToString(ModuleDravaZo.GainIndex);
            this.LabelSpannIndex.Text = ConvertSpannIndexToText(ModuleDravaZo.SpannIndex);
            // MicroPAQModul1's labels copy the form's labels, so these three copies must follow
            // the assignments above.
            this.MicroPAQModul1.LabelRangeIndex.Text = this.LabelRangeIndex.Text;
            this.MicroPAQModul1.LabelGainIndex.Text = this.LabelGainIndex.Text;
            this.MicroPAQModul1.LabelSpannIndex.Text = this.LabelSpannIndex.Text;
        }
    }
}
