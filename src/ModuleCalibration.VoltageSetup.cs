/*
 * Parses a captured device answer log into tab-separated filter lines and per-channel statistics,
 * and prepares two voltage calibration set-ups. ReadLogfile walks the lines of FormDebugView's
 * answer box and keeps only lines with ACK and without NAK. On each kept line a lettered state
 * machine cuts fields off the front with NextChar, writes a filtered copy to the parameter form's
 * filter box, and collects five channel values into the shared Array_1 to Array_5 and local sorted
 * lists. Once TIMEOUT_ICT_MANAGER samples are gathered, it shows the first, fiftieth and last
 * sorted value of each channel in the parameter form; too few samples raise an error through a
 * message box or the station error path. Setup_100mV and Setup_1000mV drive FormMartel3001 when an
 * instrument is connected, set channel 1 to an EMF voltage input with channel 2 off, stage
 * parameter values, and fill ModuleFormParameter.CommandArray from index 1 with an ordered list of
 * parameter writes and reads.
 */
using System;

using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Globalization;

namespace MineTra
{
	/// <summary>
	/// Calibrate Module
	/// </summary>
	internal sealed partial class ModuleCalibration
	{
		#region 3500 IPM
		/// <summary>
		/// Reads the logfile.
		/// </summary>
		public static void ReadLogfile()
		{
			// Holds the unparsed rest of the current line; each state cuts its field off the
			// front, so every state relies on the one before it leaving the string at the right
			// position.
			string MyString = null;
			// Builds the filtered, tab-separated copy of one line; it is reset to empty whenever
			// an expected delimiter is missing.
			string SilStr = "";
			// Receives the position found by NextChar and is then used to cut MyString; it is -1
			// after a failed search.
			int IndexT = 0;
			string StateMe = "A";
			int Samples;
			int Line;
			// Tab character placed between fields in SilStr.
			char MyTab = char.Parse("\t");
			int IC_1;
			int IC_2;
			int IC_3;
			int IC_4;
			int IC_5;
			// Keys are the channel value, a space and the sample number, so equal values still get
			// distinct keys and the list orders by the value's text first; each entry's value is
			// the sample number.
			SortedList<string, string> SortedC1 = new SortedList<string, string>();
			SortedList<string, string> SortedC2 = new SortedList<string, string>();
			SortedList<string, string> SortedC3 = new SortedList<string, string>();
			SortedList<string, string> SortedC4 = new SortedList<string, string>();
			SortedList<string, string> SortedC5 = new SortedList<string, string>();
			string C1_Median_s = "";
			string C2_Median_s = "";
			string C3_Median_s = "";
			int C4_MedianInt;
			decimal WriteTemp;
			// Counts Add calls that threw because the key was already present.
			int ok3000Duplicate = 0;
			//--- Calibration  3500 IPM
			// Counts
			Samples = 0;
			Line = 0;
			StateMe = "A";
			IC_1 = 1;
			IC_2 = 1;
			IC_3 = 1;
			IC_4 = 1;
			IC_5 = 1;
			//------------------------
			FormParameter.Default.RichTextBoxFilter.Clear();
			// Blanks the channel arrays before samples are written into them from index 1.
			ClearArray_1();
			MyString = FormDebugView.Default.RichTextBoxAnswer.Lines[Line];
			// MyString becomes null at readline once the lines run out or TIMEOUT_ICT_MANAGER
			// samples are collected, which ends this loop.
			while (MyString != null)//--- Read all lines
			{
				// Every line restarts the state machine at "A".
				StateMe = "A";
				// Lines without ACK, or with NAK, are skipped whole and never reach the state
				// machine.
				if (MyString.Contains("ACK") == false) { goto nextline; }
				if (MyString.Contains("NAK") == true) { goto nextline; }

				// One state runs per pass; most failed searches leave through goto nextline, and
				// "END" or the sample limit clear StateMe.
				do
				{
					switch (StateMe)
					{
						case "A":
							{	// Find start sequence
								SilStr = "";
								if (NextChar(ref IndexT, MyString, " ") == false)
								{
									SilStr = "";
									StateMe = "END";
								}
								else
								{
									// For "#12 34 ..." IndexT is 3, so SilStr gets "12 " (first
									// character dropped, space kept) and MyString becomes "34
									// ...", since IndexT+2-1 skips the token and its space.
									SilStr = MyString.Substring(1,IndexT);
									MyString = MyString.Substring(IndexT+2 - 1);
								}

								if (NextChar(ref IndexT, MyString, " ") == false)
								{
									SilStr = "";
									StateMe = "END";
									goto nextline;
								}
								else
								{
									// The second token is appended without its space; a missing
									// space here abandons the line.
									SilStr = SilStr + MyString.Substring(0, IndexT);
									MyString = MyString.Substring(IndexT+2 - 1);
								}
								//------------
								SilStr = SilStr + MyTab;
								StateMe = "B";

							
								break;
							}

						case "B":
							{  // Sensor Input Prosess  command C2
								// State "B" appends three space-delimited tokens back to back,
								// with no separator between them in SilStr.
								if (NextChar(ref IndexT, MyString, " ") == false)
								{
									SilStr = "";
									StateMe = "END";
								}
								else {
									SilStr = SilStr + MyString.Substring(0, IndexT);
									MyString = MyString.Substring(IndexT+2 - 1); 
								}
								if (NextChar(ref IndexT, MyString, " ") == false)
								{
									SilStr = "";
									StateMe = "END";
								}
								else
								{
									SilStr = SilStr + MyString.Substring(0, IndexT);
									MyString = MyString.Substring(IndexT+2 - 1);
								}

								if (NextChar(ref IndexT, MyString, " ") == false)
								{
									SilStr = "";
									StateMe = "END";
								}
								else
								{
									SilStr = SilStr + MyString.Substring(0, IndexT);
									// After the third token IndexT+2 characters are dropped: the
									// token and the two characters after it.
									MyString = MyString.Substring(IndexT+3 - 1);
								}
								if (NextChar(ref IndexT, MyString, ">") == false)
								{
									SilStr = "";
									StateMe = "END";
									goto nextline;
								}
								else
								{
									// Keeps the text up to and including ">" plus the three
									// characters after it, then drops IndexT+5 characters, one
									// more than it kept.
									SilStr = SilStr + MyString.Substring(0, IndexT+4);
									MyString = MyString.Substring(IndexT+6 - 1);
								}
								
								SilStr = SilStr + MyTab;
								StateMe = "C";
								break;
							}

						case "C":
							{	// Respons Processed
								if (NextChar(ref IndexT, MyString, ">") == false)
								{
									SilStr = "";
									StateMe = "END";
									goto nextline;
								}
								else
								{
									// Copies everything up to and including the next ">".
									SilStr = SilStr + MyString.Substring(0, IndexT+1);
									MyString = MyString.Substring(IndexT+2 - 1);
								}
								SilStr = SilStr + MyTab;
								StateMe = "D";
								break;
							}

						case "D":
							{	// Read Chanel 1
								// A fixed three-character marker is copied with no search; a
								// remainder shorter than that makes Substring throw
								// ArgumentOutOfRangeException.
								SilStr = SilStr + MyString.Substring(0,3) + MyTab;
								MyString = MyString.Substring(3);
								StateMe = "E";
								break;
							}

						case "E":
							{	// Read Data
								if (NextChar(ref IndexT, MyString, ",") == false)
								{
									SilStr = "";
									StateMe = "END";
									goto nextline;
								}
								
								// The channel 1 value is the text before the next comma, stored at
								// index IC_1, which starts at 1 and is also the number in the
								// sorted-list key.
								Array_1[IC_1] = MyString.Substring(0,IndexT);
								// SortedList.Add throws ArgumentException on an existing key; the
								// sample then stays in Array_1 but not in the list, and IC_1 still
								// advances.
								try {
									SortedC1.Add(Array_1[IC_1] + " " + IC_1, IC_1.ToString());}
								catch (Exception) {
									ok3000Duplicate = ok3000Duplicate+ 1;
								}
								
								IC_1 = IC_1+1;
								SilStr = SilStr + MyString.Substring(0, IndexT);
								// Skips the value and its comma.
								MyString =MyString.Substring(IndexT+2 - 1);

								SilStr = SilStr + MyTab;
								StateMe = "F";
								break;
							}

						case "F":
							{	// Chanel 2 Request
								// Fixed two-character marker before the channel 2 value.
								SilStr = SilStr + MyString.Substring(0, 2) + MyTab;
								MyString = MyString.Substring(2);
								StateMe = "G";
								break;
							}

						case "G":
							{	// Read Data 2
								if (NextChar(ref IndexT, MyString, ",") == false)
								{
									SilStr = "";
									StateMe = "END";
									goto nextline;
								}

								Array_2[IC_2] = MyString.Substring(0, IndexT);
								try
								{
									SortedC2.Add(Array_2[IC_2] + " " + IC_2, IC_2.ToString());
								}
								catch (Exception)
								{
									ok3000Duplicate = ok3000Duplicate + 1;
								}
								IC_2 = IC_2 + 1;
								SilStr = SilStr + MyString.Substring(0, IndexT);
								MyString = MyString.Substring(IndexT+2 - 1);

								SilStr = SilStr + MyTab;
								StateMe = "H";
								break;
							}

						case "H":
							{		// Read Chanel 3
								SilStr = SilStr + MyString.Substring(0, 2) + MyTab;
								MyString = MyString.Substring(2);
								StateMe = "I";
								break;
							}

						case "I":
							{   // Read Data 3
								// Channel 3 ends at "@" rather than at a comma.
								if (NextChar(ref IndexT, MyString, "@") == false)
								{
									SilStr = "";
									StateMe = "END";
									goto nextline;
								}

								Array_3[IC_3] = MyString.Substring(0, IndexT);
								try
								{
									SortedC3.Add(Array_3[IC_3] + " " + IC_3, IC_3.ToString());
								}
								catch (Exception)
								{
									ok3000Duplicate = ok3000Duplicate + 1;
								}
								IC_3 = IC_3 + 1;
								SilStr = SilStr + MyString.Substring(0, IndexT);
								// IndexT+1-1 keeps the "@" at the front, so the one-character
								// marker that state "J" copies is that "@".
								MyString = MyString.Substring(IndexT + 1 - 1);

								SilStr = SilStr + MyTab;
								StateMe = "J";
								break;
							}

						case "J":
							{	// Read Chanel 4
								SilStr = SilStr + MyString.Substring(0, 1) + MyTab;
								MyString = MyString.Substring(1);
								StateMe = "K";
								break;
							}

						case "K":
							{	// Read Data 4
								if (NextChar(ref IndexT, MyString, ",") == false)
								{
									SilStr = "";
									StateMe = "END";
									goto nextline;
								}
								Array_4[IC_4] = MyString.Substring(0, IndexT);
								try
								{
									SortedC4.Add(Array_4[IC_4] + " " + IC_4, IC_4.ToString());
								}
								catch (Exception)
								{
									ok3000Duplicate = ok3000Duplicate + 1;
								}
								IC_4 = IC_4 + 1;
								SilStr = SilStr + MyString.Substring(0, IndexT);
								// The comma is kept at the front here, so state "L" copies it as
								// its one-character marker.
								MyString = MyString.Substring(IndexT + 1 - 1);

								SilStr = SilStr + MyTab;
								StateMe = "L";
								break;
							}

						case "L":
							{	// Read Chanel 5
								SilStr = SilStr + MyString.Substring(0, 1) + MyTab;
								MyString = MyString.Substring(1);
								StateMe = "M";
								break;
							}

						case "M":
							{	// Read Data 5
								// Channel 5 is taken as a fixed four characters with no search;
								// the cut below drops those four and one more character.
								Array_5[IC_5] = MyString.Substring(0, 4);
								try
								{
									SortedC5.Add(Array_5[IC_5] + " " + IC_5, IC_5.ToString());
								}
								catch (Exception)
								{
									ok3000Duplicate = ok3000Duplicate + 1;
								}
								IC_5 = IC_5 + 1;
								SilStr = SilStr + MyString.Substring(0, 4) + MyTab;
								MyString = MyString.Substring(5);
								StateMe = "N";
								break;
							}

						case "N":
							{	// Read Chanel 6
								SilStr = SilStr + MyString.Substring(0, 3) + MyTab;
								MyString = MyString.Substring(3);
								StateMe = "O";
								break;
							}

						case "O":
							{	// Find "N" character
								// Moves to the first "N" and keeps it, so the first
								// space-delimited token starts with that "N".
								if (NextChar(ref IndexT, MyString, "N") == false)
								{
									SilStr = "";
									StateMe = "END";
								}
								else
								{
									MyString = MyString.Substring(IndexT + 1 - 1);
								}

								if (NextChar(ref IndexT, MyString, " ") == false)
								{
									SilStr = "";
									StateMe = "END";
								}
								else
								{
									SilStr = SilStr + MyString.Substring(0, IndexT);
									MyString = MyString.Substring(IndexT + 2 - 1);
								}

								if (NextChar(ref IndexT, MyString, " ") == false)
								{
									SilStr = "";
									StateMe = "END";
									goto nextline;
								}
								else
								{
									SilStr = SilStr + MyString.Substring(0, IndexT);
									MyString = MyString.Substring(IndexT + 2 - 1);
								}
								SilStr = SilStr + MyTab;
								StateMe = "P";
								break;
							}


						case "P":
							{	// Find "T" character
								// From the first "T" the whole rest of the line is appended,
								// followed by CRLF.
								if (NextChar(ref IndexT, MyString, "T") == false)
								{
									SilStr = "";
									StateMe = "END";
									goto nextline;
								}
								MyString = MyString.Substring(IndexT + 1 - 1);
								// Substring(0, Length - 0) returns the whole string unchanged.
								MyString = MyString.Substring(0, (MyString.Length - 0));
								SilStr = SilStr + MyString + "\r\n";

								// write the filtered line to the filter box
								FormParameter.Default.RichTextBoxFilter.AppendText(SilStr);
								// Samples counts only lines that passed every state through "P".
								Samples = Samples + 1;
								StateMe = "END";
								// At the limit StateMe is cleared and the jump reaches readline,
								// which yields null because Samples has reached the limit, so both
								// loops end.
								if (Samples >= TIMEOUT_ICT_MANAGER)
								{
									StateMe = "";
									MyString = "";
									goto nextline;
								}
								break;
							}
						case "END":
							{
								// "END" advances Line and loads that line. The jump passes over
								// the advance at nextline, so the following line is examined
								// next.
								MyString = "";
								Line = Line + 1;
								try
								{
									// A read past the last line throws and is swallowed; readline
									// then loads the line again with its own bounds check and
									// gives null past the end.
									MyString = FormDebugView.Default.RichTextBoxAnswer.Lines[Line];
								}
								catch (Exception) { }

								StateMe = "";
								goto readline;
							}


					}

				} while (string.IsNullOrEmpty(StateMe) == false);

			nextline:

				Line = Line + 1;
			// Line here indexes the next line to parse; the ternary gives null past the last line
			// or once Samples reaches TIMEOUT_ICT_MANAGER.
			readline:
				MyString = Line < FormDebugView.Default.RichTextBoxAnswer.Lines.Length && Samples < TIMEOUT_ICT_MANAGER ? FormDebugView.Default.RichTextBoxAnswer.Lines[Line] : null;
			}

			// check for sufficient number of samples
			if (Samples < ModuleCalibration.TIMEOUT_ICT_MANAGER)
			{


				// Manual mode reports with a message box; the station mode records the text, stops
				// calibration and sets the manager error state instead.
				if (Module220Global.AutoProductionCalibration == false){
					MessageBox.Show("There is insufficientlely samples in file Samples = " + Samples);
					IPMCalibrationMode = IPMCalibrationState.CalibrationError;
				}
				else {
					// Calibration station mode
					Module220Global.StationErrString = "There is insufficientlely samples in file Samples = " + Samples;
					// The stop button handler is invoked directly with null sender and arguments.
					FormParameter.Default.ButtonStopCalibration_Click(null, null);
					StatusCalibration520Manager = Calibration520ManagerStates.ErrorIPMLogFile;
				}
				
				
			}
			else
			{
				// sample 50 is the median value
				//	= insert record in 50
				//	= count number of samples with the same value as 50

				// Channel A Values
				// ----------------------------------------
				IC_1 = 1;
				// Positions count from 1 in key order: 1 is the lowest key, 50 the median and
				// TIMEOUT_ICT_MANAGER the last when the list holds that many keys; C2_Median_s,
				// C1_Median_s and C3_Median_s hold min, median and max, and only the first six
				// characters of a key are kept.
				foreach (string K in SortedC1.Keys)
				{
					if (IC_1 == 1) { C2_Median_s = K.Substring(0, 6); }
					if (IC_1 == 50) { C1_Median_s = K.Substring(0, 6); }
					if (IC_1 == TIMEOUT_ICT_MANAGER) { C3_Median_s = K.Substring(0, 6); }
					IC_1 = IC_1 + 1;
				}
				//set min, median, max for channel 1
				FormParameter.Default.TextBoxMin_C1.Text = C2_Median_s;
				FormParameter.Default.TextBoxMedian_C1.Text = C1_Median_s;
				FormParameter.Default.TextBoxMax_C1.Text = C3_Median_s;
				//count matches
				IC_1 = 1;
				MedianCounter_C1=0;
				// Counts keys whose first six characters equal the median text.
				foreach (string K in SortedC1.Keys)
				{
					if (C1_Median_s == K.Substring(0, 6))
					{
						MedianCounter_C1 = MedianCounter_C1 + 1;

					}
					IC_1 = IC_1 + 1;
				}

				// Channel B Values
				// ----------------------------------------
				IC_2 = 1;
				// The same three strings are reused for channel 2, overwriting the channel 1
				// results already shown.
				foreach (string K in SortedC2.Keys)
				{
					if (IC_2 == 1) { C2_Median_s = K.Substring(0, 6); }
					if (IC_2 == 50) { C1_Median_s = K.Substring(0, 6); }
					if (IC_2 == TIMEOUT_ICT_MANAGER) { C3_Median_s = K.Substring(0, 6); }
					IC_2 = IC_2 + 1;
				}
				//set min, median, max for channel 2
				FormParameter.Default.TextBoxMin_C2.Text = C2_Median_s;
				FormParameter.Default.TextBoxMedian_C2.Text = C1_Median_s;
				FormParameter.Default.TextBoxMax_C2.Text = C3_Median_s;
				//count matches
				IC_2 = 1;
				MedianCounter_C2 = 0;
				foreach (string K in SortedC2.Keys)
				{
					if (C1_Median_s == K.Substring(0, 6))
					{
						MedianCounter_C2 = MedianCounter_C2 + 1;
					}
					IC_2 = IC_2 + 1;
				}

				// Channel C Values
				// ----------------------------------------
				IC_3 = 1;
				foreach (string K in SortedC3.Keys)
				{
					if (IC_3 == 1) { C2_Median_s = K.Substring(0, 6); }
					if (IC_3 == 50) { C1_Median_s = K.Substring(0, 6); }
					if (IC_3 == TIMEOUT_ICT_MANAGER) { C3_Median_s = K.Substring(0, 6); }

					IC_3 = IC_3 + 1;
				}
				//set min, median, max for channel 3
				FormParameter.Default.TextBoxMin_C3.Text = C2_Median_s;
				FormParameter.Default.TextBoxMedian_C3.Text = C1_Median_s;
				FormParameter.Default.TextBoxMax_C3.Text = C3_Median_s;
				//count matches
				IC_3 = 1;
				MedianCounter_C3 = 0;
				foreach (string K in SortedC3.Keys)
				{
					if (C1_Median_s == K.Substring(0, 6))
					{
						MedianCounter_C3 = MedianCounter_C3 + 1;
					}
					IC_3 = IC_3 + 1;
				}

				// Channel D Values
				// ----------------------------------------
				string MedianUncorrected = "";
				IC_4 = 1;
				// Channel 4 keys start with four hex digits that are converted: "7530" is 30000,
				// minus 27315 gives 2685, divided by 100m gives 26.85, shown as "26.85".
				foreach (string K in SortedC4.Keys)
				{
					if (IC_4 == 1)
					{
						C2_Median_s = K.Substring(0, 4);
						C4_MedianInt = int.Parse(C2_Median_s, NumberStyles.HexNumber) - 27315;
						// Dividing by the decimal 100m keeps the fraction; int division would drop
						// it.
						WriteTemp = C4_MedianInt / 100m;
						C2_Median_s = Strings.Format(WriteTemp, "#0.00");
					}
					if (IC_4 == 50)
					{
						C1_Median_s = K.Substring(0, 4);
						// The raw hex is kept because C1_Median_s is replaced by the formatted
						// text, and the match count below compares raw keys.
						MedianUncorrected = C1_Median_s;
						C4_MedianInt = int.Parse(C1_Median_s, NumberStyles.HexNumber) - 27315;
						WriteTemp = C4_MedianInt / 100m;
						C1_Median_s = Strings.Format(WriteTemp, "#0.00");
						// PlintTemp receives the formatted median of channel 4.
						PlintTemp = C1_Median_s;

					}
					if (IC_4 == TIMEOUT_ICT_MANAGER)
					{
						C3_Median_s = K.Substring(0, 4);
						C4_MedianInt = int.Parse(C3_Median_s, NumberStyles.HexNumber) - 27315;
						WriteTemp = C4_MedianInt / 100m;
						C3_Median_s = Strings.Format(WriteTemp, "#0.00");
					}
					IC_4 = IC_4 + 1;
				}
				//set min, median, max for channel 4
				FormParameter.Default.TextBoxMin_C4.Text = C2_Median_s;
				FormParameter.Default.TextBoxMedian_C4.Text = C1_Median_s;
				FormParameter.Default.TextBoxMax_C4.Text = C3_Median_s;

				//count matches
				IC_4 = 1;
				MedianCounter_C4 = 0;
				foreach (string K in SortedC4.Keys)
				{
					// Compares the first four characters of each key with the unconverted median
					// hex.
					if (MedianUncorrected == K.Substring(0, 4))
					{
						MedianCounter_C4 = MedianCounter_C4 + 1;
					}
					IC_4 = IC_4 + 1;
				}

				// Channel E Values
				// ----------------------------------------
				IC_5 = 1;
				// Channel 5 uses the first four characters of each key with no conversion.
				foreach (string K in SortedC5.Keys)
				{
					if (IC_5 == 1) { C2_Median_s = K.Substring(0, 4); }
					if (IC_5 == 50) { C1_Median_s = K.Substring(0, 4); }
					if (IC_5 == TIMEOUT_ICT_MANAGER) { C3_Median_s = K.Substring(0, 4); }

					IC_5 = IC_5 + 1;

				}
				//set min, median, max for channel 5
				FormParameter.Default.TextBoxMin_C5.Text = C2_Median_s;
				FormParameter.Default.TextBoxMedian_C5.Text = C1_Median_s;
				FormParameter.Default.TextBoxMax_C5.Text = C3_Median_s;
			}

			// Drops the references to the five sorted lists.
			SortedC1 = null;
			SortedC2 = null;
			SortedC3 = null;
			SortedC4 = null;
			SortedC5 = null;
		}
		#endregion
		/// <summary>
		/// Find the next character.
		/// </summary>
		/// <param name="Index">The index.</param>
		/// <param name="Instring">The instring.</param>
		/// <param name="MyTest">My test.</param>
		private static bool NextChar(ref int Index, string Instring, string MyTest)
		{
			// Find next delta character
			bool NextChar = false;

			NextChar = true;
			// IndexOf returns the first position of MyTest; Index is -1 on a miss, so callers
			// check the bool before cutting with Index.
			Index = Instring.IndexOf(MyTest);
			if (Index == -1) { NextChar = false; }
			return NextChar;
		}//NextChar

		/// <summary>
		/// Clears the _array_1.
		/// </summary>
		private static void ClearArray_1()
		{
			int I;
			for (I = 0; I <= 199; I++)
			{
				Array_1[I] = "";
				Array_2[I] = "";
				Array_3[I] = "";
				Array_4[I] = "";
				Array_5[I] = "";
				I = I + 1;
			}

		}//ClearArray_1

		#region Sweep Calibration

		/// <summary>
		/// Setup_100m_vs this instance.
		/// </summary>
		public static void Setup_100mV()
		{
			// Numbers CommandArray slots from 1; after slots 1 to 15 are filled it is left at 16.
			int Index_1 = 1;
			// Set before the command slots are filled.
			ModuleFormParameter.NoAnswerIsExpected = "Done";
			FormParameter.Default.LabelCalibrationStatus.Text = "WAIT";

			// Setup Martel only when an instrument is connected
			if (InstrumentConnected == true)
			{
				// Only when InstrumentConnected: REMOTE goes through the direct-command handler,
				// voltage mode is selected, and INSTRUMENT_LOW_mV is sent through the send-command
				// handler, both handlers called with null arguments.
				FormMartel3001.Default.ComboBoxSerialPort.Text = FormMartel3001.Default.ComboBoxSerialPort.Text;
				FormMartel3001.Default.ComboBoxCommand_3001.Text = "REMOTE";
				FormMartel3001.Default.ButtonDirectCommand_Click(null, null);
				FormMartel3001.Default.RadioButtonVoltage.Checked = true;
				FormMartel3001.Default.TextBoxCommand.Text = INSTRUMENT_LOW_mV;
				FormMartel3001.Default.ButtonSendCommand_Click(null, null);
			}
			// ------------- Setup 220 ------------
			FormParameter.Default.ComboBoxConnection_CH2_32.Text = "Off";
			FormParameter.Default.ComboBoxGain_CH2_32.Text = "Off";
			FormParameter.Default.ComboBoxSensor_CH2_32.Text = "Off";
			FormParameter.Default.CheckBoxUserLinCh2.Checked = false;
			FormParameter.Default.ComboBoxConnection_CH1_32.Text = "Off";
			FormParameter.Default.ComboBoxGain_CH1_32.Text = "Off";
			FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Off";
			FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
			FormParameter.Default.ComboBoxConnection_CH1_32.Text = "EMF";
			FormParameter.Default.ComboBoxGain_CH1_32.Text = "G12";
			FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Voltage";
			FormParameter.Default.CheckBoxUserLinCh1.Checked = false;

			//-- Setting Channel1
			ModuleUser.PC_P1002_COPY.Value = ModuleUser.PC_P1002.Value;
			ModuleUser.PC_P1002.Value = 0U;
			ModuleFormParameter.RestoreChannel1 = true;
			// Each parameter below follows the same order: the value is set, GetParameter is
			// called with its code, and its StringValue is copied into AnswerText.
			ModuleFormParameter.GetParameter("P1002");
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P1002.StringValue;
			Index_1 = 1;
			// Slot 1 writes channel 1 and slot 2 writes channel 2; slots 11 and 12 queue both
			// writes again.
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P1002\\Write";

			//-- Setting Channel2
			ModuleUser.PC_P2002_COPY.Value = ModuleUser.PC_P2002.Value;
			ModuleUser.PC_P2002.Value = 0U;
			ModuleFormParameter.RestoreChannel2 = true;
			ModuleFormParameter.GetParameter("P2002");
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P2002.StringValue;
			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P2002\\Write";

			//-- dont use drift correct
			ModuleUser.PC_P0505.Value = 0;
			ModuleFormParameter.GetParameter("P0505");
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0505.StringValue;

			//-- Dont use cold junction correction
			ModuleUser.PC_P0510.Value = 100000;
			ModuleFormParameter.GetParameter("P0510");
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0510.StringValue;

			//-- Dont use temp offset
			ModuleUser.PC_P0511.Value = 0;
			ModuleFormParameter.GetParameter("P0511");
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0511.StringValue;

			//-- Dont use temperature sensitivity factors (TSF)
			ModuleFactory.PC_P0237.Value = 208335;
			ModuleFormParameter.GetParameter("P0237");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0237.StringValue;

			ModuleFactory.PC_P0239.Value = 208335;
			ModuleFormParameter.GetParameter("P0239");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0239.StringValue;

			ModuleFactory.PC_P0241.Value = 208335;
			ModuleFormParameter.GetParameter("P0241");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0241.StringValue;

			ModuleFactory.PC_P0243.Value = 208335;
			ModuleFormParameter.GetParameter("P0243");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0243.StringValue;

			//Execute parameter read and write
			Index_1 = Index_1 + 1;
			// Slot 3 reads P0100 before any factory write; slot 13 reads P0217 after all writes.
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0100\\Read";//Read Serial number

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0237\\Write";//write calibration constant

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0239\\Write";//write calibration constant

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0241\\Write";//write calibration constant

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0243\\Write";//write calibration constant

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0505\\Write";//disable drift correction

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0510\\Write";//disable cold junction correction

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0511\\Write";//disable temperature Offset

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P1002\\Write";//write restoring value ch1

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P2002\\Write";//write restoring value ch2

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0217\\Read";//Read Identification
			Index_1 = Index_1 + 1;

			// Slots 14 and 15 are set to empty text.
			ModuleFormParameter.CommandArray[Index_1] = "";//Potential dim use
			Index_1 = Index_1 + 1;

			ModuleFormParameter.CommandArray[Index_1] = "";//Potential dim use
			Index_1 = Index_1 + 1;

		}//Setup_100m_vs

		/// <summary>
		/// Setup_1000ms this instance.
		/// </summary>
		public static void Setup_1000mV()
		{
			// Same structure and slot order as Setup_100mV; it differs in the value sent, the gain
			// and sensor, P0510, the four factory parameters and the final read.
			int Index_1 = 1;
			ModuleFormParameter.NoAnswerIsExpected = "Done";
			FormParameter.Default.LabelCalibrationStatus.Text = "WAIT";
			if (InstrumentConnected == true)
			{
				FormMartel3001.Default.ComboBoxSerialPort.Text = FormMartel3001.Default.ComboBoxSerialPort.Text;
				FormMartel3001.Default.ComboBoxCommand_3001.Text = "REMOTE";
				FormMartel3001.Default.ButtonDirectCommand_Click(null, null);
				FormMartel3001.Default.RadioButtonVoltage.Checked = true;
				// The literal "1" is sent instead of INSTRUMENT_LOW_mV.
				FormMartel3001.Default.TextBoxCommand.Text = "1";
				FormMartel3001.Default.ButtonSendCommand_Click(null, null);
				// P0217 is set to 2500000 only in this connected branch; it is not queued for
				// writing below.
				ModuleFactory.PC_P0217.Value = 2500000;
			}
			// ------------- Setup 220 ------------
			FormParameter.Default.ComboBoxConnection_CH2_32.Text = "Off";
			FormParameter.Default.ComboBoxGain_CH2_32.Text = "Off";
			FormParameter.Default.ComboBoxSensor_CH2_32.Text = "Off";
			FormParameter.Default.CheckBoxUserLinCh2.Checked = false;
			FormParameter.Default.ComboBoxConnection_CH1_32.Text = "Off";
			FormParameter.Default.ComboBoxGain_CH1_32.Text = "Off";
			FormParameter.Default.ComboBoxSensor_CH1_32.Text = "Off";
			FormParameter.Default.CheckBoxUserLinCh1.Checked = false;
			FormParameter.Default.ComboBoxConnection_CH1_32.Text = "EMF";
			// Gain G1 and sensor "High Voltage" replace the G12 and "Voltage" of Setup_100mV.
			FormParameter.Default.ComboBoxGain_CH1_32.Text = "G1";
			FormParameter.Default.ComboBoxSensor_CH1_32.Text = "High Voltage";
			FormParameter.Default.CheckBoxUserLinCh1.Checked = false;

			//-- Setting Channel1
			ModuleUser.PC_P1002_COPY.Value = ModuleUser.PC_P1002.Value;
			ModuleUser.PC_P1002.Value = 0U;
			ModuleFormParameter.RestoreChannel1 = true;
			ModuleFormParameter.GetParameter("P1002");
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P1002.StringValue;
			Index_1 = 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P1002\\Write";

			//-- Setting Channel2
			ModuleUser.PC_P2002_COPY.Value = ModuleUser.PC_P2002.Value;
			ModuleUser.PC_P2002.Value = 0U;
			ModuleFormParameter.RestoreChannel2 = true;
			ModuleFormParameter.GetParameter("P2002");
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P2002.StringValue;
			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P2002\\Write";

			//-- dont use drift correct
			ModuleUser.PC_P0505.Value = 0;
			ModuleFormParameter.GetParameter("P0505");
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0505.StringValue;

			//-- Dont use cold junction correction
			ModuleUser.PC_P0510.Value = 1000000;
			ModuleFormParameter.GetParameter("P0510");
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0510.StringValue;

			//-- Dont use temp offset
			ModuleUser.PC_P0511.Value = 0;
			ModuleFormParameter.GetParameter("P0511");
			ModuleFormParameter.AnswerText.Text = ModuleUser.PC_P0511.StringValue;

			//-- Dont use temperature sensitivity factors (TSF)
			ModuleFactory.PC_P0226.Value = 2500000;
			ModuleFormParameter.GetParameter("P0226");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0226.StringValue;

			ModuleFactory.PC_P0228.Value = 2500000;
			ModuleFormParameter.GetParameter("P0228");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0228.StringValue;

			ModuleFactory.PC_P0230.Value = 2500000;
			ModuleFormParameter.GetParameter("P0230");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0230.StringValue;

			ModuleFactory.PC_P0232.Value = 2500000;
			ModuleFormParameter.GetParameter("P0232");
			ModuleFormParameter.AnswerText.Text = ModuleFactory.PC_P0232.StringValue;

			//Execute parameter read and write
			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0100\\Read";//Read Serial number

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0226\\Write";//write calibration constant

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0228\\Write";//write calibration constant

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0230\\Write";//write calibration constant

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0232\\Write";//write calibration constant

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0505\\Write";//disable drift correction

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0510\\Write";//disable cold junction correction

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0511\\Write";//disable temperature Offset

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P1002\\Write";//write restoring value ch1

			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P2002\\Write";//write restoring value ch2
			Index_1 = Index_1 + 1;
			// Slot 13 reads P0228 back, where Setup_100mV reads P0217.
			ModuleFormParameter.CommandArray[Index_1] = "Factory\\P0228\\Read";
			Index_1 = Index_1 + 1;

			ModuleFormParameter.CommandArray[Index_1] = "";//Potential dim use
			Index_1 = Index_1 + 1;
			ModuleFormParameter.CommandArray[Index_1] = "";//Potential dim use
			Index_1 = Index_1 + 1;

		}//Setup_1000ms
		#endregion
	}

}
