/*
 * Loads calibration parameters from fixed setup files on disk into the parameter form, fills a
 * fixed ten-byte command frame, and turns the raw answer lines shown in the debug view into a
 * tab-separated table that can be saved as a text file. When a step fails, the error goes to a
 * message box, or to Module220Global.StationErrString when AutoProductionCalibration is set. The
 * methods share form state: ModuleFormParameter.AnswerText carries each parameter value into
 * UpdateParameter, SendBuffer receives the frame, and RichTextBoxFilter holds the table.
 * ReadAllFile fills that box, so it has to run before SaveCalibFile for the saved file to contain
 * the parsed table.
 */
using MineTra;
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;
namespace MineTra
{
    internal sealed partial class ModuleCalibration
    {
        /// <summary>
        /// Applies two setup files to the parameter form in a fixed order, first C520_OPM_1x4.usr
        /// and then C520_IPM.fact. Each file is read one line at a time, and each line is split
        /// into a parameter name and a value, then applied through the form. Returns false if
        /// either file could not be opened or read to the end. A parameter that is not valid is
        /// only reported and does not change the result.
        /// </summary>
        public static bool UpDateC520()
        {
            bool ReturnStatus = false;

            // The result starts as true. Only the two outer catch blocks set it to false, so an
            // empty file, or a file whose parameters are all rejected, still returns true.
            ReturnStatus = true;
            try
            {
                // FileMode.Open throws if the file does not exist. That exception is handled by
                // the outer catch, and the second file is still tried afterwards.
                using (System.IO.StreamReader objreader = new System.IO.StreamReader(System.IO.File.Open("C:\\IntellIPAQSetupFiles\\C520_OPM_1x4.usr", System.IO.FileMode.Open)))
                {
                    string sLine = "";

                    // ReadLine returns null at the end of the stream, which ends the loop. The
                    // inner null check keeps that final null from being parsed.
                    while (sLine != null)
                    {
                        sLine = objreader.ReadLine();
                        if (sLine != null)
                        {
                            PM_Base TempParam = null;
                            string ParamName = "";
                            string ParamVal = "";
                            int index = 0;
                            // The line is split at its first space and the value keeps everything
                            // after that one space. For example, "Gain 12.5" gives the name "Gain"
                            // and the value "12.5", and "Gain  12.5" gives the value " 12.5". A
                            // line with no space makes IndexOf return -1, so Substring throws
                            // outside the inner try; the outer catch then stops reading this file
                            // and the result becomes false.
                            index = sLine.IndexOf(" ");
                            ParamName = sLine.Substring(0, index);
                            ParamVal = sLine.Substring(index + 2 - 1);

                            // This try covers only the lookup and the update, so a rejected
                            // parameter is reported and reading goes on with the next line.
                            try
                            {
                                TempParam = (PM_Base)ModuleFormParameter.GetParameter(ParamName);
                                // A parameter object whose ParameterName is null or empty is
                                // treated as not found. A null result from GetParameter or a
                                // failed cast throws instead and is reported in the same way by
                                // the catch below.
                                if (!string.IsNullOrEmpty(TempParam.ParameterName))
                                {
                                    // The value is first placed in the shared AnswerText box and
                                    // then read back from it for UpdateParameter, so after the
                                    // loop the box holds the last applied value.
                                    ModuleFormParameter.AnswerText.Text = ParamVal;
                                    FormParameter.Default.UpdateParameter(TempParam, ModuleFormParameter.AnswerText.Text);
                                }
                                else
                                {
                                    // In automatic production calibration no dialog is shown and
                                    // the message is stored instead, so the run does not wait for
                                    // a user.
                                    if (!Module220Global.AutoProductionCalibration)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Parameter is not valid / " + ParamName);
                                    }
                                    else
                                    {
                                        Module220Global.StationErrString = "Parameter is not valid / " + ParamName;
                                    }

                                }
                            }
                            catch (Exception)
                            {
                                // Any exception from the lookup, the cast or the update ends up
                                // here, gives the same message as a not-found name, and skips only
                                // this line.
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    System.Windows.Forms.MessageBox.Show("Parameter is not valid / " + ParamName);
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Parameter is not valid / " + ParamName;
                                }

                            }
                        }
                    }
                    objreader.Close();
                }
            }
            catch (Exception ex)
            {
                // Reached when the file cannot be opened or a line cannot be split. Lines that
                // were applied before the failure stay applied.
                ReturnStatus = false;
                if (!Module220Global.AutoProductionCalibration)
                {
                    System.Windows.Forms.MessageBox.Show("The file could not be read:" + ex.ToString());
                }
                else
                {
                    // In automatic mode each report overwrites StationErrString, so after the
                    // method returns it holds only the last message from either file.
                    Module220Global.StationErrString = "The file could not be read:" + ex.ToString();
                }
            }

            // This second file has its own try, so it is read even when the first file failed. Its
            // values are applied after those of the .usr file.
            try
            {
                using (System.IO.StreamReader objreader = new System.IO.StreamReader(System.IO.File.Open("C:\\IntellIPAQSetupFiles\\C520_IPM.fact", System.IO.FileMode.Open)))
                {
                    string sLine = "";

                    while (sLine != null)
                    {
                        sLine = objreader.ReadLine();
                        if (sLine != null)
                        {
                            PM_Base TempParam = null;
                            string ParamName = "";
                            string ParamVal = "";
                            int index = 0;
                            // Same split as in the first file: the name runs up to the first space
                            // and the value starts right after that space.
                            index = sLine.IndexOf(" ");
                            ParamName = sLine.Substring(0, index);
                            ParamVal = sLine.Substring(index + 2 - 1);

                            try
                            {
                                TempParam = (PM_Base)ModuleFormParameter.GetParameter(ParamName);
                                if (!string.IsNullOrEmpty(TempParam.ParameterName))
                                {
                                    ModuleFormParameter.AnswerText.Text = ParamVal;
                                    FormParameter.Default.UpdateParameter(TempParam, ModuleFormParameter.AnswerText.Text);
                                }
                                else
                                {
                                    if (!Module220Global.AutoProductionCalibration)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Parameter is not valid / " + ParamName);
                                    }
                                    else
                                    {
                                        Module220Global.StationErrString = "Parameter is not valid / " + ParamName;
                                    }

                                }
                            }
                            catch (Exception)
                            {
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    System.Windows.Forms.MessageBox.Show("Parameter is not valid / " + ParamName);
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Parameter is not valid / " + ParamName;
                                }

                            }
                        }
                    }
                    objreader.Close();
                }
            }
            catch (Exception ex)
            {
                ReturnStatus = false;
                if (!Module220Global.AutoProductionCalibration)
                {
                    System.Windows.Forms.MessageBox.Show("The file could not be read:" + ex.ToString());
                }
                else
                {
                    Module220Global.StationErrString = "The file could not be read:" + ex.ToString();
                }
            }

            // True only if both files were read through to their ends without an exception in the
            // outer blocks.
            return ReturnStatus;

        }


        /// <summary>
        /// Same procedure as UpDateC520 but for the R520 files: R520_OPM_2x3.usr is applied first
        /// and R520_IPM.fact second, each with its own error handling. Returns false if either file
        /// fails to open or read.
        /// </summary>
        public static bool UpDateR520()
        {
            bool ReturnStatus = false;

            ReturnStatus = true;
            try
            {
                // A missing or locked file is reported by the outer catch, and the second file is
                // still processed.
                using (System.IO.StreamReader objreader = new System.IO.StreamReader(System.IO.File.Open("C:\\IntellIPAQSetupFiles\\R520_OPM_2x3.usr", System.IO.FileMode.Open)))
                {
                    string sLine = "";

                    while (sLine != null)
                    {
                        sLine = objreader.ReadLine();
                        if (sLine != null)
                        {
                            PM_Base TempParam = null;
                            string ParamName = "";
                            string ParamVal = "";
                            int index = 0;
                            // The name is everything before the first space and the value is
                            // everything after it. A line without a space throws here and ends
                            // reading of this file.
                            index = sLine.IndexOf(" ");
                            ParamName = sLine.Substring(0, index);
                            ParamVal = sLine.Substring(index + 2 - 1);

                            try
                            {
                                TempParam = (PM_Base)ModuleFormParameter.GetParameter(ParamName);
                                // An empty ParameterName on the returned object means the name was
                                // not recognised, and the line is reported instead of applied.
                                if (!string.IsNullOrEmpty(TempParam.ParameterName))
                                {
                                    ModuleFormParameter.AnswerText.Text = ParamVal;
                                    FormParameter.Default.UpdateParameter(TempParam, ModuleFormParameter.AnswerText.Text);

                                }
                                else
                                {
                                    if (!Module220Global.AutoProductionCalibration)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Parameter is not valid / " + ParamName);
                                    }
                                    else
                                    {
                                        Module220Global.StationErrString = "Parameter is not valid / " + ParamName;
                                    }

                                }
                            }
                            catch (Exception)
                            {
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    System.Windows.Forms.MessageBox.Show("Parameter is not valid / " + ParamName);
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Parameter is not valid / " + ParamName;
                                }

                            }
                        }
                    }
                    objreader.Close();
                }
            }
            catch (Exception ex)
            {
                // Any read or split failure makes the whole call return false, even if the other
                // file loads completely.
                ReturnStatus = false;
                if (!Module220Global.AutoProductionCalibration)
                {
                    System.Windows.Forms.MessageBox.Show("The file could not be read:" + ex.ToString());
                }
                else
                {
                    Module220Global.StationErrString = "The file could not be read:" + ex.ToString();
                }
            }

            try
            {
                // Read after the .usr file, so its values are applied last.
                using (System.IO.StreamReader objreader = new System.IO.StreamReader(System.IO.File.Open("C:\\IntellIPAQSetupFiles\\R520_IPM.fact", System.IO.FileMode.Open)))
                {
                    string sLine = "";

                    while (sLine != null)
                    {
                        sLine = objreader.ReadLine();
                        if (sLine != null)
                        {
                            PM_Base TempParam = null;
                            string ParamName = "";
                            string ParamVal = "";
                            int index = 0;
                            index = sLine.IndexOf(" ");
                            ParamName = sLine.Substring(0, index);
                            ParamVal = sLine.Substring(index + 2 - 1);

                            try
                            {
                                TempParam = (PM_Base)ModuleFormParameter.GetParameter(ParamName);
                                if (!string.IsNullOrEmpty(TempParam.ParameterName))
                                {
                                    ModuleFormParameter.AnswerText.Text = ParamVal;
                                    FormParameter.Default.UpdateParameter(TempParam, ModuleFormParameter.AnswerText.Text);


                                }
                                else
                                {
                                    if (!Module220Global.AutoProductionCalibration)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Parameter is not valid / " + ParamName);
                                    }
                                    else
                                    {
                                        Module220Global.StationErrString = "Parameter is not valid / " + ParamName;
                                    }


                                }
                            }
                            catch (Exception)
                            {
                                if (!Module220Global.AutoProductionCalibration)
                                {
                                    System.Windows.Forms.MessageBox.Show("Parameter is not valid / " + ParamName);
                                }
                                else
                                {
                                    Module220Global.StationErrString = "Parameter is not valid / " + ParamName;
                                }


                            }
                        }
                    }
                    objreader.Close();
                }
            }
            catch (Exception ex)
            {
                ReturnStatus = false;
                if (!Module220Global.AutoProductionCalibration)
                {
                    System.Windows.Forms.MessageBox.Show("The file could not be read:" + ex.ToString());
                }
                else
                {
                    Module220Global.StationErrString = "The file could not be read:" + ex.ToString();
                }
            }

            // False if either of the two files raised an exception outside the per-line handling.
            return ReturnStatus;

        }
		/// <summary>
		/// Writes a fixed ten-byte frame into the shared SendBuffer and reports its length through
		/// size. Returns false only if writing to the buffer throws, for example when SendBuffer is
		/// shorter than ten bytes.
		/// </summary>
		private static bool SetupCommand_0(ref int size)
		{
			bool SetupCommand_0 = false ;
			SetupCommand_0 = true;
			// size is set before the try block, so the caller gets 10 even when filling the buffer
			// fails.
			size = 10;
			try
			{
				// The byte values are fixed constants; only the first ten entries of SendBuffer
				// are overwritten.
				SendBuffer[0] = 255;
				SendBuffer[1] = 255;
				SendBuffer[2] = 255;
				SendBuffer[3] = 255;
				SendBuffer[4] = 255;
				SendBuffer[5] = 2;
				SendBuffer[6] = 0;
				SendBuffer[7] = 0;
				SendBuffer[8] = 0;
				SendBuffer[9] = 2;
			}
			catch (Exception)
			{
				// On failure the entries written before the exception keep their new values.
				SetupCommand_0 = false;
			}
			return SetupCommand_0;
		}
		/// <summary>
		/// Asks the user for a target file through the SaveFileCalib dialog and writes the current
		/// RichTextBoxFilter contents to it as plain text. Nothing is written if the dialog is
		/// cancelled. The file name always comes from the dialog.
		/// </summary>
		public static void SaveCalibFile(string Name)
        {
            System.Windows.Forms.DialogResult res;
            string DataCalcul = null;
            System.DateTime Dt;

            // ShowDialog is modal and blocks until the user picks a file or cancels.
            res = FormParameter.Default.SaveFileCalib.ShowDialog();

            if (res == System.Windows.Forms.DialogResult.OK)
            {
                Dt = System.DateTime.Now;
                DataCalcul = FormParameter.Default.SaveFileCalib.FileName ;
                // PlainText stores the box contents without rich-text formatting, so the tabs and
                // line breaks added by ReadAllFile are kept as they are.
                FormParameter.Default.RichTextBoxFilter.SaveFile(DataCalcul , System.Windows.Forms.RichTextBoxStreamType.PlainText);
                return ;
                
            }
            return ;

        }

        /// <summary>
        /// Parses each line of FormDebugView's RichTextBoxAnswer with a character-level state
        /// machine and appends one tab-separated row per fully parsed line to RichTextBoxFilter.
        /// States A to P each take one or more fields from the front of the remaining line, and END
        /// moves on to the next line. A line on which a delimiter cannot be found is dropped
        /// without output. Lines containing ACK but not NAK are skipped.
        /// </summary>
        public static void ReadAllFile()
        {
            string sLineText = null; ;
            string TemptStrLine = "";
            int iKey = 0;
            string sKeysState = "A"; ;
            int iCntPacket = 0; ;
            int iCntLine = 0; ;
            // The tab character used as the field separator in every output row.
            char t = char.Parse("\t");

            // Earlier results are cleared, so the filter box holds only the rows from this run.
            FormParameter.Default.RichTextBoxFilter.Clear();
            try
            {
                // Reading index 0 of an empty Lines array throws, which is how an empty answer box
                // is detected before parsing starts.
                sLineText = FormDebugView.Default.RichTextBoxAnswer.Lines[(iCntLine)];

            }
            catch (Exception)
            {
                if (!Module220Global.AutoProductionCalibration)
                {
                    System.Windows.Forms.MessageBox.Show("File is empthy");
                }
                else
                {
                    Module220Global.StationErrString = "File is empthy";
                }
              
                return;

            }

            // sLineText becomes null only when END or the ACK skip runs past the last line, which
            // ends parsing.
            while (sLineText != null)
            {

                
                // Each new line starts parsing in state A.
                sKeysState = "A";


                // A line containing ACK is skipped without output unless it also contains NAK. A
                // line containing both is parsed like any other line.
                if (sLineText.Contains("ACK"))
                {
                    if (!sLineText.Contains("NAK"))
                    {
                        iCntLine++;
                        // Going past the end is detected here by a length check and gives null,
                        // which ends the outer loop.
                        sLineText = iCntLine < FormDebugView.Default.RichTextBoxAnswer.Lines.Length ? FormDebugView.Default.RichTextBoxAnswer.Lines[(iCntLine)] : null;
                        continue;
                    }
                }

                while (sKeysState != "")
                {

                    // We will loop in the state machine
                    switch (sKeysState)
                    {

                                // read line A
                            case "A":
                                TemptStrLine = "";

                                // In each state, a true result from NextChar leaves iKey as the
                                // length of the text before the delimiter, and that text is taken
                                // as the field. A false result clears the row and sends parsing to
                                // END.
                                if (!NextChar(ref iKey, sLineText, " "))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                }
                                else
                                {
                                    // The first character of the line is skipped, and iKey
                                    // characters are taken starting at index 1. The remainder then
                                    // starts iKey + 1 characters in.
                                    TemptStrLine = sLineText.Substring(1, iKey);
                                    sLineText = sLineText.Substring(iKey + 2 - 1);
                                }

                                // This second lookup runs even if the first one failed. Only its
                                // result decides whether the state becomes END or B, and it is
                                // applied to the line as it stands.
                                if (!NextChar(ref iKey, sLineText, " "))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                    break;
                                }

                                TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey);
                                sLineText = sLineText.Substring(iKey + 2 - 1);

                                TemptStrLine = TemptStrLine + t;
                                // The first two tokens are joined without a separator and form the
                                // first column of the row.
                                sKeysState = "B";
                                break;


                            // read line B
                            case "B":

                                // State B takes three space-delimited tokens and then text up to
                                // '>'. Only the '>' lookup stops the state early on failure.
                                if (!NextChar(ref iKey, sLineText, " "))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                }
                                else
                                {
                                    TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey);
                                    sLineText = sLineText.Substring(iKey + 2 - 1);
                                }

                                if (!NextChar(ref iKey, sLineText, " "))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                }
                                else
                                {
                                    TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey);
                                    sLineText = sLineText.Substring(iKey + 2 - 1);
                                }

                                if (!NextChar(ref iKey, sLineText, " "))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                }
                                else
                                {
                                    TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey);
                                    // After the third token two characters are dropped instead of
                                    // one, so the character after the space is discarded as well.
                                    sLineText = sLineText.Substring(iKey + 3 - 1);
                                }
                                
                                if (!NextChar(ref iKey, sLineText, ">"))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                    break;
                                }

                                // The field runs iKey + 4 characters, which reaches three
                                // characters past the delimiter. Five characters are then dropped
                                // from the remaining line, so the character after those four is
                                // discarded.
                                TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey + 4);
                                sLineText = sLineText.Substring(iKey + 6 - 1);
                                TemptStrLine = TemptStrLine + t;
                                sKeysState = "C";
                                break;


                            // read line C
                            case "C":

                                // State C takes text up to and including the next '>'.
                                if (!NextChar(ref iKey, sLineText, ">"))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                    break;
                                }

                                // iKey + 1 characters keep the '>' in the output field, and the
                                // remainder starts right after it.
                                TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey + 1);
                                sLineText = sLineText.Substring(iKey + 2 - 1);
                                TemptStrLine = TemptStrLine + t;
                                sKeysState = "D";
                                break;

                            // read line D
                            case "D":

                                // States D, F, H, J, L, M and N cut fixed-width fields of 3, 2, 2,
                                // 1, 1, 6 and 3 characters. No try surrounds them, so a line that
                                // is too short makes Substring throw out of ReadAllFile to the
                                // caller.
                                TemptStrLine = TemptStrLine + sLineText.Substring(0, 3) + t;
                                sLineText = sLineText.Substring(3);
                                sKeysState = "E";
                                break;

                            // read line E
                            case "E":

                                // State E takes text up to the next comma. If iKey is 2 for
                                // "12,34", the field is "12" and the remainder is "34", so the
                                // comma is dropped.
                                if (!NextChar(ref iKey, sLineText, ","))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                    break;
                                }

                                TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey );
                                sLineText = sLineText.Substring(iKey + 2 - 1);
                                TemptStrLine = TemptStrLine + t;

                                sKeysState = "F";
                                break;

                            // read line F
                            case "F":
                                // Two fixed characters follow the comma-delimited field.
                                TemptStrLine = TemptStrLine + sLineText.Substring(0, 2) + t;
                                sLineText = sLineText.Substring(2);
                                sKeysState = "G";
                                break;

                            // read line G
                            case "G":

                                // State G works like E and removes the comma after its field.
                                if (!NextChar(ref iKey, sLineText, ","))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                    break;
                                }

                                TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey );
                                sLineText = sLineText.Substring(iKey + 2 -1);
                                TemptStrLine = TemptStrLine + t;

                                sKeysState = "H";
                                break;  

                            // read line H
                            case "H":
                                // Two fixed characters follow.
                                TemptStrLine = TemptStrLine + sLineText.Substring(0, 2) + t;
                                sLineText = sLineText.Substring(2);
                                sKeysState = "I";
                                break;

                            // read line I
                            case "I":

                                if (!NextChar(ref iKey, sLineText, "@"))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                    break;
                                }

                                TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey );
                                // Substring(iKey) keeps the delimiter at the front of the
                                // remaining line.
                                sLineText = sLineText.Substring(iKey + 1 -1);
                                TemptStrLine = TemptStrLine + t;

                                sKeysState = "J";
                                break;

                            // read line J
                            case "J":

                                // One character, which is the '@' left in place by state I.
                                TemptStrLine = TemptStrLine + sLineText.Substring(0, 1) + t;
                                sLineText = sLineText.Substring(1);
                                sKeysState = "K";
                                break;  

                            // read line K
                            case "K":

                                if (!NextChar(ref iKey, sLineText, ","))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                    break;
                                }

                                TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey );
                                sLineText = sLineText.Substring(iKey + 1 - 1);
                                TemptStrLine = TemptStrLine + t;


                                sKeysState = "L";
                                break;  

                            // read line L
                            case "L":

                                // One character, which is the comma left in place by state K.
                                TemptStrLine = TemptStrLine + sLineText.Substring(0, 1) + t;
                                sLineText = sLineText.Substring(1);
                                sKeysState = "M";
                                break;  

                            // read line M
                            case "M":

                                // Six fixed characters.
                                TemptStrLine = TemptStrLine + sLineText.Substring(0, 6) + t;
                                sLineText = sLineText.Substring(6);
                                sKeysState = "N";
                                break;

                            // read line N
                            case "N":

                                // Three fixed characters.
                                TemptStrLine = TemptStrLine + sLineText.Substring(0, 3) + t;
                                sLineText = sLineText.Substring(3);
                                sKeysState = "O";
                                break;

                            // read line O
                            case "O":

                                // State O moves forward to the next 'N' and drops everything
                                // before it. It then takes two space-delimited tokens and joins
                                // them into one field. Only the last lookup stops the state early
                                // on failure.
                                if (!NextChar(ref iKey, sLineText, "N"))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                }
                                else
                                {
                                    // The cut keeps the 'N' at the start of the line, so it
                                    // becomes the first character of the following token.
                                    sLineText = sLineText.Substring(iKey + 1 -1);
                                }

                                if (!NextChar(ref iKey, sLineText, " "))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                }
                                else
                                {
                                    TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey );
                                    sLineText = sLineText.Substring(iKey + 2 - 1);
                                }

                                // The second token is added with no separator, and the combined
                                // text forms a single column.
                                if (!NextChar(ref iKey, sLineText, " "))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                    break;
                                }

                                TemptStrLine = TemptStrLine + sLineText.Substring(0, iKey );
                                sLineText = sLineText.Substring(iKey + 2 - 1);
                                TemptStrLine = TemptStrLine + t;
                                sKeysState = "P";
                                break;

                                //read line P
                            case "P":

                                // State P skips ahead to the next 'T' and takes the rest of the
                                // line, from that 'T' onward, as the last column.
                                if (!NextChar(ref iKey, sLineText, "T"))
                                {
                                    TemptStrLine = "";
                                    sKeysState = "END";
                                    break;
                                }

                                sLineText = sLineText.Substring(iKey + 1 -1);
                                // The rest of the line is copied whole, and the CRLF ends the row
                                // in the filter box.
                                TemptStrLine = TemptStrLine + sLineText.Substring(0, sLineText.Length);
                                TemptStrLine = TemptStrLine + "\r\n";
                                // Rows are written only here, so a line reaches the output only
                                // when it is parsed all the way through state P.
                                FormParameter.Default.RichTextBoxFilter.AppendText(TemptStrLine);
                                iCntPacket = iCntPacket + 1;


                                sKeysState = "END";


                                break;

                            // read END...
                            case "END":
                                // END is reached both after a full row and after any failed
                                // lookup, and either way parsing moves to the next line.
                                iCntLine++;

                                sLineText = "";
                                try
                                {
                                    sLineText = FormDebugView.Default.RichTextBoxAnswer.Lines[(iCntLine)];
                                }
                                catch (Exception)
                                {
                                    // Indexing past the last line throws, and the resulting null
                                    // ends the outer loop.
                                    sLineText = null;
                                }                                

                                sKeysState = "";
                                break;

                            // Any other state ends parsing of the current line without advancing
                            // iCntLine.
                            default:
                                sKeysState = "";
                                break;

                    }
                }

            }

        }
    }
}
