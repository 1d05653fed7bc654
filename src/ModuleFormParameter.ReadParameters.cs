using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace MineTra
{
    sealed partial class ModuleFormParameter
    {
        /// <summary>
        /// Fills CommandArray with the full user-level queue. Entries have the form
        /// "Area\Parameter\Action" and start at index 1; slot 0 is not written here. The last
        /// command lands at index 175 and four empty entries follow at 176 to 179, so CommandArray
        /// must hold at least 180 slots.
        /// </summary>
        public static void UpdateAllParameters()
        {
            int i = 0;

            i = 0;

            // Only this method sets this flag; ReadSerialParameters queues a similar list without
            // it.
            StartReadAllFactoryParameters = true;
            // P0519 is zeroed locally and queued as the very first command, so the write reaches
            // the device before any of the reads below.
            GetParameter("P0519");
            ModuleUser.PC_P0519.Value = 0;
            // Shows the zeroed value that is about to be written.
            AnswerText.Text = ModuleUser.PC_P0519.StringValue;
            i = i + 1;
            // Index 1 holds the only write in this queue; every later entry is a read.
            CommandArray[i] = "User\\P0519\\Write";

            //ParameterTelegramcounter
            i = i + 1;
            // The telegram counter and the TG error count are read right after the write, before
            // the parameter blocks.
            CommandArray[i] = "User\\P9655\\Read";
            //TG-errors
            i = i + 1;
            CommandArray[i] = "User\\P9755\\Read";

            //'Kennziffer Temperature measurement type
            i = i + 1;
            // P0001 to P0005 take indices 4 to 8.
            CommandArray[i] = "User\\P0001\\Read";

            //'Kennziffer; Component
            i = i + 1;
            CommandArray[i] = "User\\P0002\\Read";
            //'Kennziffer; Measurement graphic representation
            i = i + 1;
            CommandArray[i] = "User\\P0003\\Read";

            //'Kennziffer; Measure location
            i = i + 1;
            CommandArray[i] = "User\\P0004\\Read";

            //'Kennziffer; Mounting type
            i = i + 1;
            CommandArray[i] = "User\\P0005\\Read";

            //'Kennziffer; Lin. correct.; number of correction points
            i = i + 1;
            // The linearisation block runs from P0201 to P0249, 49 reads at indices 9 to 57. After
            // P0201, the codes alternate temperature, resistance for 24 points.
            CommandArray[i] = "User\\P0201\\Read";

            //'Kennziffer; Lin. correct.; Number-(1. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0202\\Read";

            //'Kennziffer; Lin. correct.; Number-(1. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0203\\Read";

            //'Kennziffer; Lin. correct.; Number-(2. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0204\\Read";

            //'Kennziffer; Lin. correct.; Number-(2. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0205\\Read";

            //'Kennziffer; Lin. correct.; Number-(3. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0206\\Read";

            //'Kennziffer; Lin. correct.; Number-(3. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0207\\Read";

            //'Kennziffer; Lin. correct.; Number-(4. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0208\\Read";

            //'Kennziffer; Lin. correct.; Number-(4. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0209\\Read";

            //'Kennziffer; Lin. correct.; Number-(5. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0210\\Read";

            //'Kennziffer; Lin. correct.; Number-(5. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0211\\Read";

            //'Kennziffer; Lin. correct.; Number-(6. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0212\\Read";

            //'Kennziffer; Lin. correct.; Number-(6. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0213\\Read";

            //'Kennziffer; Lin. correct.; Number-(7. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0214\\Read";

            //'Kennziffer; Lin. correct.; Number-(7. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0215\\Read";

            //'Kennziffer; Lin. correct.; Number-(8. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0216\\Read";

            //'Kennziffer; Lin. correct.; Number-(8. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0217\\Read";

            //'Kennziffer; Lin. correct.; Number-(9. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0218\\Read";

            //'Kennziffer; Lin. correct.; Number-(9. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0219\\Read";

            //'Kennziffer; Lin. correct.; Number-(10. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0220\\Read";

            //'Kennziffer; Lin. correct.; Number-(10. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0221\\Read";

            //'Kennziffer; Lin. correct.; Number-(11. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0222\\Read";

            //'Kennziffer; Lin. correct.; Number-(11. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0223\\Read";

            //'Kennziffer; Lin. correct.; Number-(12. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0224\\Read";

            //'Kennziffer; Lin. correct.; Number-(12. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0225\\Read";

            //'Kennziffer; Lin. correct.; Number-(13. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0226\\Read";

            //'Kennziffer; Lin. correct.; Number-(13. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0227\\Read";

            //'Kennziffer; Lin. correct.; Number-(14. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0228\\Read";

            //'Kennziffer; Lin. correct.; Number-(14. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0229\\Read";

            //'Kennziffer; Lin. correct.; Number-(15. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0230\\Read";

            //'Kennziffer; Lin. correct.; Number-(15. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0231\\Read";

            //'Kennziffer; Lin. correct.; Number-(16. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0232\\Read";

            //'Kennziffer; Lin. correct.; Number-(16. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0233\\Read";

            //'Kennziffer; Lin. correct.; Number-(17. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0234\\Read";

            //'Kennziffer; Lin. correct.; Number-(17. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0235\\Read";

            //'Kennziffer; Lin. correct.; Number-(18. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0236\\Read";

            //'Kennziffer; Lin. correct.; Number-(18. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0237\\Read";

            //'Kennziffer; Lin. correct.; Number-(19. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0238\\Read";

            //'Kennziffer; Lin. correct.; Number-(19. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0239\\Read";

            //'Kennziffer; Lin. correct.; Number-(20. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0240\\Read";

            //'Kennziffer; Lin. correct.; Number-(20. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0241\\Read";

            //'Kennziffer; Lin. correct.; Number-(21. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0242\\Read";

            //'Kennziffer; Lin. correct.; Number-(21. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0243\\Read";

            //'Kennziffer; Lin. correct.; Number-(22. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0244\\Read";

            //'Kennziffer; Lin. correct.; Number-(22. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0245\\Read";

            //'Kennziffer; Lin. correct.; Number-(23. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0246\\Read";

            //'Kennziffer; Lin. correct.; Number-(23. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0247\\Read";

            //'Kennziffer; Lin. correct.; Number-(24. Temp)
            i = i + 1;
            CommandArray[i] = "User\\P0248\\Read";

            //'Kennziffer; Lin. correct.; Number-(24. Resistance)
            i = i + 1;
            CommandArray[i] = "User\\P0249\\Read";

            //'Kennziffer; Temp. Protection
            i = i + 1;
            // P0401 to P0420 take indices 58 to 77.
            CommandArray[i] = "User\\P0401\\Read";

            //'Kennziffer; Meas.; Temp. unit
            i = i + 1;
            CommandArray[i] = "User\\P0402\\Read";

            //'Kennziffer; Meas.; Temp. line resistance
            i = i + 1;
            CommandArray[i] = "User\\P0403\\Read";

            //'Kennziffer; Meas.; Low meas. temp.
            i = i + 1;
            CommandArray[i] = "User\\P0404\\Read";

            //'Kennziffer; Meas.; High meas. temp.
            i = i + 1;
            CommandArray[i] = "User\\P0405\\Read";

            //'Kennziffer; Meas.; Response time
            i = i + 1;
            CommandArray[i] = "User\\P0406\\Read";

            //'Kennziffer; Meas.; Low limit measurement range
            i = i + 1;
            CommandArray[i] = "User\\P0407\\Read";

            //'Kennziffer; Meas.; High limit measurement range
            i = i + 1;
            CommandArray[i] = "User\\P0408\\Read";

            //'Kennziffer; Meas.; Breaking point;Resistance
            i = i + 1;
            CommandArray[i] = "User\\P0409\\Read";

            //'Kennziffer; Meas.; Breaking point;Temperature
            i = i + 1;
            CommandArray[i] = "User\\P0410\\Read";

            //'Kennziffer; Meas.; Characteristic Res.-Temp (Piecewise polynomial approx)
            i = i + 1;
            CommandArray[i] = "User\\P0411\\Read";

            //'Kennziffer; Meas.; Resistance signal correction; Resistance
            i = i + 1;
            CommandArray[i] = "User\\P0412\\Read";

            //'Kennziffer; Meas.; Resistance signal correction; Temperature
            i = i + 1;
            CommandArray[i] = "User\\P0413\\Read";

            //'Kennziffer; Meas.; Switching differential cold channel
            i = i + 1;
            CommandArray[i] = "User\\P0414\\Read";

            //'Kennziffer; Meas.; Switching differential hot channel
            i = i + 1;
            CommandArray[i] = "User\\P0415\\Read";

            //'Kennziffer; Manual mode
            i = i + 1;
            CommandArray[i] = "User\\P0416\\Read";

            //'Kennziffer; Meas.; Sensor Standard Type
            i = i + 1;
            CommandArray[i] = "User\\P0417\\Read";

            //'Kennziffer; Meas.; Digit Customer Sensor Type
            i = i + 1;
            CommandArray[i] = "User\\P0418\\Read";

            //'Kennziffer; Meas.; Transmitter Type
            i = i + 1;
            CommandArray[i] = "User\\P0419\\Read";

            //'Kennziffer; Meas.; Max.Operate Voltage Related to Temperature
            i = i + 1;
            CommandArray[i] = "User\\P0420\\Read";

            //'Kennziffer; Meas.; Flow disturbance detection time
            i = i + 1;
            // P0601 to P0605 take indices 78 to 82.
            CommandArray[i] = "User\\P0601\\Read";

            //'Kennziffer; Meas.; Temporary offset Cold channel W90
            i = i + 1;
            CommandArray[i] = "User\\P0602\\Read";

            //'Kennziffer; Meas.; Temporary offset Hot channel W90
            i = i + 1;
            CommandArray[i] = "User\\P0603\\Read";

            //'Kennziffer; Meas.; Temporary offset Cold channel dT
            i = i + 1;
            CommandArray[i] = "User\\P0604\\Read";

            //'Kennziffer; Meas.; Temporary offset Hot channel dT
            i = i + 1;
            CommandArray[i] = "User\\P0605\\Read";

            //'Kennziffer; 'Kennziffer; Voltage '0-20mA', DA-operating current 1
            i = i + 1;
            // P0101 to P0108 take indices 83 to 90; they come after the 06xx block, so the queue
            // is not in numeric order.
            CommandArray[i] = "User\\P0101\\Read";

            //'Kennziffer; 'Kennziffer; Voltage '0-20mA', DA-operating current 2
            i = i + 1;
            CommandArray[i] = "User\\P0102\\Read";

            //'Kennziffer; 'Kennziffer; Voltage 'Temp.', DA-calibration operating current output 1
            i = i + 1;
            CommandArray[i] = "User\\P0103\\Read";

            //'Kennziffer; 'Kennziffer; Voltage 'Temp.', DA-calibration operating current output 2
            i = i + 1;
            CommandArray[i] = "User\\P0104\\Read";

            //'Kennziffer; 'Kennziffer; Digital output; Scope of alarm
            i = i + 1;
            CommandArray[i] = "User\\P0105\\Read";

            //'Kennziffer; 'Kennziffer; Digital input
            i = i + 1;
            CommandArray[i] = "User\\P0106\\Read";

            //'Kennziffer; 'Kennziffer; Analogue output; Current loop; Low current
            i = i + 1;
            CommandArray[i] = "User\\P0107\\Read";

            //'Kennziffer; 'Kennziffer; Analogue output; Current loop; High current
            i = i + 1;
            CommandArray[i] = "User\\P0108\\Read";

            //'Kennziffer; Analogue output 'Temp.'; Coupling with measurement 1
            i = i + 1;
            // P0301 to P0307 take indices 91 to 97.
            CommandArray[i] = "User\\P0301\\Read";

            //'Kennziffer; Analogue output 'Temp.'; Low meas. temp.
            i = i + 1;
            CommandArray[i] = "User\\P0302\\Read";

            //'Kennziffer; Analogue output 'Temp.'; High meas. temp.
            i = i + 1;
            CommandArray[i] = "User\\P0303\\Read";

            //'Kennziffer; Analogue output 'Temp.'; Output voltage at Temp (slope of characterristic)
            i = i + 1;
            CommandArray[i] = "User\\P0304\\Read";

            //'Kennziffer; Analogue output 'Temp.'; Coupling with measurement 2
            i = i + 1;
            CommandArray[i] = "User\\P0305\\Read";

            //'Kennziffer; Analogue output 'Temp.'; Low meas. temp.
            i = i + 1;
            CommandArray[i] = "User\\P0306\\Read";

            //'Kennziffer; Analogue output 'Temp.'; High meas. temp.
            i = i + 1;
            CommandArray[i] = "User\\P0307\\Read";

            //'Kennziffer; Limit value function G1; Dependence on
            i = i + 1;
            // P0501 to P0527 take indices 98 to 124.
            CommandArray[i] = "User\\P0501\\Read";

            //'Kennziffer; Limit value function G1; Limit value
            i = i + 1;
            CommandArray[i] = "User\\P0502\\Read";

            //'Kennziffer; Limit value function G1; Action
            i = i + 1;
            CommandArray[i] = "User\\P0503\\Read";

            //'Kennziffer; Limit value function G2; Dependence on
            i = i + 1;
            CommandArray[i] = "User\\P0504\\Read";

            //'Kennziffer; Limit value function G2; Limit value
            i = i + 1;
            CommandArray[i] = "User\\P0505\\Read";

            //'Kennziffer; Limit value function G2; Action
            i = i + 1;
            CommandArray[i] = "User\\P0506\\Read";

            //'Kennziffer; Limit value function G3; Dependence on
            i = i + 1;
            CommandArray[i] = "User\\P0507\\Read";

            //'Kennziffer; Limit value function G3; Limit value
            i = i + 1;
            CommandArray[i] = "User\\P0508\\Read";

            //'Kennziffer; Limit value function G3; Action
            i = i + 1;
            CommandArray[i] = "User\\P0509\\Read";

            //'Kennziffer; Limit value function G4; Dependence on
            i = i + 1;
            CommandArray[i] = "User\\P0510\\Read";

            //'Kennziffer; Limit value function G4; Limit value
            i = i + 1;
            CommandArray[i] = "User\\P0511\\Read";

            //'Kennziffer; Limit value function G4; Action
            i = i + 1;
            CommandArray[i] = "User\\P0512\\Read";

            //'Kennziffer; Device errors (group G5); Action
            i = i + 1;
            CommandArray[i] = "User\\P0513\\Read";

            //'Kennziffer; Reference errors (group G6); Action
            i = i + 1;
            CommandArray[i] = "User\\P0514\\Read";

            //'Kennziffer; Measurement error (group G7); Action
            i = i + 1;
            CommandArray[i] = "User\\P0515\\Read";

            //'Kennziffer; Sensor error (group G8); Action
            i = i + 1;
            CommandArray[i] = "User\\P0516\\Read";

            //'Kennziffer; Interface error (group G9); Action
            i = i + 1;
            CommandArray[i] = "User\\P0517\\Read";

            //'Kennziffer; Function G1 DA-functions active
            i = i + 1;
            CommandArray[i] = "User\\P0518\\Read";

            //'Kennziffer; Function G2 Error status
            i = i + 1;
            // P0519 is read back here, so the value written at index 1 is read again later in the
            // same run.
            CommandArray[i] = "User\\P0519\\Read";

            //'Kennziffer; Function G3 Reset of user access code
            i = i + 1;
            CommandArray[i] = "User\\P0520\\Read";

            //'Kennziffer; Communation; Last serial communication
            i = i + 1;
            CommandArray[i] = "User\\P0521\\Read";

            //'Kennziffer; Communation; Number of answering delay time units
            i = i + 1;
            CommandArray[i] = "User\\P0522\\Read";

            //'Kennziffer; Function G3 Enable of calibration
            i = i + 1;
            CommandArray[i] = "User\\P0523\\Read";

            //'Kennziffer; Function G3 Constant flow mode setting
            i = i + 1;
            CommandArray[i] = "User\\P0524\\Read";

            //'Kennziffer; Function G3 Constant flow mode monitoring
            i = i + 1;
            CommandArray[i] = "User\\P0525\\Read";

            //'Kennziffer; Function G3 User level enable
            i = i + 1;
            CommandArray[i] = "User\\P0526\\Read";

            //'Kennziffer; Flow value; Temperature low warning limit
            i = i + 1;
            CommandArray[i] = "User\\P0527\\Read";

            //'Kennziffer; Standard-settings 'Temp.'; Output linearity settings 1
            i = i + 1;
            // P1001 to P1008 take indices 125 to 132.
            CommandArray[i] = "User\\P1001\\Read";

            //'Kennziffer; Standard-settings 'Temp.'; MK 1; Low measur. Temp.
            i = i + 1;
            CommandArray[i] = "User\\P1002\\Read";

            //'Kennziffer; Standard-settings 'Temp.'; MK 1; High measur. Temp.
            i = i + 1;
            CommandArray[i] = "User\\P1003\\Read";

            //'Kennziffer; Standard-settings 'Temp.'; MK 1; Analogue output voltage
            i = i + 1;
            CommandArray[i] = "User\\P1004\\Read";

            //'Kennziffer; Standard-settings 'Temp.'; Output linearity settings 2
            i = i + 1;
            CommandArray[i] = "User\\P1005\\Read";

            //'Kennziffer; Standard-settings 'Temp.'; MK 2; Low measur. Temp.
            i = i + 1;
            CommandArray[i] = "User\\P1006\\Read";

            //'Kennziffer; Standard-settings 'Temp.'; MK 2; High measur. Temp.
            i = i + 1;
            CommandArray[i] = "User\\P1007\\Read";

            //'Kennziffer; Standard-settings 'Temp.'; MK 2; Analogue output voltage
            i = i + 1;
            CommandArray[i] = "User\\P1008\\Read";

            //'Kennziffer; Standard-input; Limit switch 1; Dependence on
            i = i + 1;
            // P1101 to P1110 take indices 133 to 142.
            CommandArray[i] = "User\\P1101\\Read";

            //'Kennziffer; Standard-input; Limit switch 1; Limit value
            i = i + 1;
            CommandArray[i] = "User\\P1102\\Read";

            //'Kennziffer; Standard-input; Limit switch 1; Action
            i = i + 1;
            CommandArray[i] = "User\\P1103\\Read";

            //'Kennziffer; Standard-input; Limit switch 2; Dependence on
            i = i + 1;
            CommandArray[i] = "User\\P1104\\Read";

            //'Kennziffer; Standard-input; Limit switch 2; Limit value
            i = i + 1;
            CommandArray[i] = "User\\P1105\\Read";

            //'Kennziffer; Standard-input; Limit switch 2; Action
            i = i + 1;
            CommandArray[i] = "User\\P1106\\Read";

            //'Kennziffer; Standard-input; Limit switch 3; Dependence on
            i = i + 1;
            CommandArray[i] = "User\\P1107\\Read";

            //'Kennziffer; Standard-input; Limit switch 3; Limit value
            i = i + 1;
            CommandArray[i] = "User\\P1108\\Read";

            //'Kennziffer; Standard-input; Limit switch 3; Action
            i = i + 1;
            CommandArray[i] = "User\\P1109\\Read";

            //'Kennziffer; Standard-input; Limit switch 4; Dependence on
            i = i + 1;
            CommandArray[i] = "User\\P1110\\Read";

            //'Kennziffer; Standard errors; Device errors (group G5); Action
            i = i + 1;
            // P2001 to P2008 take indices 143 to 150.
            CommandArray[i] = "User\\P2001\\Read";

            //'Kennziffer; Standard errors; Reference errors (group G6); Action
            i = i + 1;
            CommandArray[i] = "User\\P2002\\Read";

            //'Kennziffer; Standard errors; Measurement error (group G7); Action
            i = i + 1;
            CommandArray[i] = "User\\P2003\\Read";

            //'Kennziffer; Standard errors; Sensor error (group G8); Action
            i = i + 1;
            CommandArray[i] = "User\\P2004\\Read";

            //'Kennziffer; Standard errors; Interface error (group G9); Action
            i = i + 1;
            CommandArray[i] = "User\\P2005\\Read";

            //'Kennziffer; Standard errors; Function G1; DA-function
            i = i + 1;
            CommandArray[i] = "User\\P2006\\Read";

            //'Kennziffer; Standard errors; Function G2; Error status
            i = i + 1;
            CommandArray[i] = "User\\P2007\\Read";

            //'Kennziffer; Standard errors; Function G3; Reset of user access code
            i = i + 1;
            CommandArray[i] = "User\\P2008\\Read";

            //'Kennziffer; Standard-output; Analogue output 'standard-DA' 1
            i = i + 1;
            // P2101 to P2110 take indices 151 to 160.
            CommandArray[i] = "User\\P2101\\Read";

            //'Kennziffer; Standard-output; MK 1; Low measur. Temp.
            i = i + 1;
            CommandArray[i] = "User\\P2102\\Read";

            //'Kennziffer; Standard-output; MK 1; High measur. Temp.
            i = i + 1;
            CommandArray[i] = "User\\P2103\\Read";

            //'Kennziffer; Standard-output; MK 1; Analogue output voltage
            i = i + 1;
            CommandArray[i] = "User\\P2104\\Read";

            //'Kennziffer; Standard-output; Analogue output 'standard-DA' 2
            i = i + 1;
            CommandArray[i] = "User\\P2105\\Read";

            //'Kennziffer; Standard-output; MK 2; Low measur. Temp.
            i = i + 1;
            CommandArray[i] = "User\\P2106\\Read";

            //'Kennziffer; Standard-output; MK 2; High measur. Temp.
            i = i + 1;
            CommandArray[i] = "User\\P2107\\Read";

            //'Kennziffer; Standard-output; MK 2; Analogue output voltage
            i = i + 1;
            CommandArray[i] = "User\\P2108\\Read";

            //'Kennziffer; Standard-output; Digital output 'Standard-DA', coupling with measurement 
            i = i + 1;
            CommandArray[i] = "User\\P2109\\Read";

            //'Kennziffer; Standard-output; Digital output 'Standard-DA', meas. error
            i = i + 1;
            CommandArray[i] = "User\\P2110\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            // P8101 to P8115 take indices 161 to 175, the last real commands of this queue.
            CommandArray[i] = "User\\P8101\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8102\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8103\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8104\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8105\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8106\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8107\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8108\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8109\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8110\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8111\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8112\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8113\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8114\\Read";

            //'Kennziffer; Spare digit'; 
            i = i + 1;
            CommandArray[i] = "User\\P8115\\Read";

            // Four empty entries follow the last command. Adding or removing a parameter shifts
            // them, and every later index, by one.
            i = i + 1;
            CommandArray[i] = "";

            i = i + 1;
            CommandArray[i] = "";

            i = i + 1;
            CommandArray[i] = "";

            i = i + 1;
            CommandArray[i] = "";
        }


        /// <summary>
        /// Builds the shorter factory-level queue with the same layout as UpdateAllParameters. The
        /// first eight indices hold commands and indices 9 to 12 are empty.
        /// </summary>
        public static void ReadSerialParameters()
        {
            int i = 0;

            i = 0;
            // As in the user queue, P0519 is zeroed and its write goes first, ahead of the reads.
            GetParameter("P0519");
            ModuleUser.PC_P0519.Value = 0;
            AnswerText.Text = ModuleUser.PC_P0519.StringValue;
            i = i + 1;
            CommandArray[i] = "Factory\\P0519\\Write";

            //ParameterTelegramcounter
            i = i + 1;
            // The telegram counter and the TG error count are read at indices 2 and 3, as in the
            // user queue.
            CommandArray[i] = "Factory\\P9655\\Read";
            //TG-errors
            i = i + 1;
            CommandArray[i] = "Factory\\P9755\\Read";

            // Only P0002 to P0005 and P0605 are read here, at indices 4 to 8.
            i = i + 1;
            CommandArray[i] = "Factory\\P0002\\Read";

            i = i + 1;
            CommandArray[i] = "Factory\\P0003\\Read";

            i = i + 1;
            CommandArray[i] = "Factory\\P0004\\Read";

            i = i + 1;
            CommandArray[i] = "Factory\\P0005\\Read";

            i = i + 1;
            CommandArray[i] = "Factory\\P0605\\Read";

            // Four empty entries follow index 8.
            i = i + 1;
            CommandArray[i] = "";

            i = i + 1;
            CommandArray[i] = "";

            i = i + 1;
            CommandArray[i] = "";

            i = i + 1;
            CommandArray[i] = "";
        }

        /// <summary>
        /// Queues checksummed raw requests for up to two device tables, the 19xx table first and
        /// then the 29xx table. A table is read only when its count (P1901 or P2901) is 5 to 54 and
        /// bit 128 of its flag word (P1002 or P2002) is set. If neither table qualifies, only the
        /// three empty entries are written, at indices 1 to 3.
        /// </summary>
        private static void ReadDeviceLinTabel()
        {


            int i = 0;
            int j = 0;
            string bathIndex = "";
            int checksum = 0;

            i = 0;
            // The bounds keep the loop index below at 53 or less, so the two-digit suffix always
            // fits.
            if (System.Convert.ToInt32(ModuleUser.PC_P1901.Value) > 4 && System.Convert.ToInt32(ModuleUser.PC_P1901.Value) < 55 && (System.Convert.ToInt32(ModuleUser.PC_P1002.Value) & 128) != 0)
            {
                // Each frame is STX, "2", COMMAND_SEP, "25", DATA_FIELD_SEP, the parameter code,
                // then ETX.
                bathIndex = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "25" + Strings.Chr(DATA_FIELD_SEP);
                bathIndex = bathIndex + "P1902" + Strings.Chr(ETX);
                // The checksum covers the whole frame from STX through ETX. The "List\" prefix is
                // added after this, so it is not part of the checksummed text.
                checksum = ModuleMCC.ChecksumFromString(bathIndex);
                // The checksum byte is appended as ASCII hex text.
                bathIndex = bathIndex + AscIIHexString("Byte", checksum);
                // The "List\" prefix sends this entry down the raw-frame path instead of the
                // "Area\Parameter\Action" path.
                bathIndex = "List\\" + bathIndex;

                i = i + 1;
                CommandArray[i] = bathIndex;

                // P1903 is queued the same way, right after P1902.
                bathIndex = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "25" + Strings.Chr(DATA_FIELD_SEP);
                bathIndex = bathIndex + "P1903" + Strings.Chr(ETX);
                checksum = ModuleMCC.ChecksumFromString(bathIndex);
                bathIndex = bathIndex + AscIIHexString("Byte", checksum);
                bathIndex = "List\\" + bathIndex;

                i = i + 1;
                CommandArray[i] = bathIndex;

                // With P1901 = 10, j runs from 4 to 9, giving P1904 to P1909. Together with P1902
                // and P1903, that is 8 requests.
                for (j = 4; j <= System.Convert.ToInt32(ModuleUser.PC_P1901.Value) - 1; j++)
                {
                    string bath_text = null;
                    // Left-pads j to two digits: 4 becomes "04", giving "P1904"; 12 stays "12".
                    bath_text = ("00".Substring(0, 2 - j.ToString().Length)) + j.ToString();
                    bathIndex = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "25" + Strings.Chr(DATA_FIELD_SEP);
                    bathIndex = bathIndex + "P19" + bath_text + Strings.Chr(ETX);
                    checksum = ModuleMCC.ChecksumFromString(bathIndex);
                    bathIndex = bathIndex + AscIIHexString("Byte", checksum);

                    i = i + 1;
                    // Here the prefix is added at assignment, after the checksum, which has the
                    // same effect as in the two steps above.
                    CommandArray[i] = "List\\" + bathIndex;

                }

            }

            // The 29xx table follows the same rules as the 19xx table. Its entries continue from
            // the current value of i, so they follow directly after any 19xx entries.
            if (System.Convert.ToInt32(ModuleUser.PC_P2901.Value) > 4 && System.Convert.ToInt32(ModuleUser.PC_P2901.Value) < 55 && (System.Convert.ToInt32(ModuleUser.PC_P2002.Value) & 128) != 0)
            {
                bathIndex = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "25" + Strings.Chr(DATA_FIELD_SEP);
                bathIndex = bathIndex + "P2902" + Strings.Chr(ETX);
                checksum = ModuleMCC.ChecksumFromString(bathIndex);
                bathIndex = bathIndex + AscIIHexString("Byte", checksum);
                bathIndex = "List\\" + bathIndex;

                i = i + 1;
                CommandArray[i] = bathIndex;

                bathIndex = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "25" + Strings.Chr(DATA_FIELD_SEP);
                bathIndex = bathIndex + "P2903" + Strings.Chr(ETX);
                checksum = ModuleMCC.ChecksumFromString(bathIndex);
                bathIndex = bathIndex + AscIIHexString("Byte", checksum);
                bathIndex = "List\\" + bathIndex;

                i = i + 1;
                CommandArray[i] = bathIndex;

                // With P2901 = 6, j runs from 4 to 5, giving P2904 and P2905 after P2902 and
                // P2903.
                for (j = 4; j <= System.Convert.ToInt32(ModuleUser.PC_P2901.Value) - 1; j++)
                {
                    string bath_text = null;
                    // Same two-digit padding as the 19xx loop.
                    bath_text = ("00".Substring(0, 2 - j.ToString().Length)) + j.ToString();
                    bathIndex = Strings.Chr(STX) + "2" + Strings.Chr(COMMAND_SEP) + "25" + Strings.Chr(DATA_FIELD_SEP);
                    bathIndex = bathIndex + "P29" + bath_text + Strings.Chr(ETX);
                    checksum = ModuleMCC.ChecksumFromString(bathIndex);
                    bathIndex = bathIndex + AscIIHexString("Byte", checksum);

                    i = i + 1;
                    CommandArray[i] = "List\\" + bathIndex;

                }

            }

            // Three empty entries follow the last request. With both tables at the maximum count
            // of 54, each table adds 2 + 50 = 52 requests. The empty entries then reach index 107,
            // so CommandArray needs at least 108 slots for this path.
            i = i + 1;
            CommandArray[i] = "";

            i = i + 1;
            CommandArray[i] = "";

            i = i + 1;
            CommandArray[i] = "";

        }


    }
}
