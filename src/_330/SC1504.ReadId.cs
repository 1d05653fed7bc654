/*
 * Reads the device identity over serial links. Each method builds the read-manufacturer-ID
 * command, clears the shared static answer field on FormCommunication, and sends the command
 * through either the 9600 port or the RS485 port. It then polls that field up to 20 times at 100
 * ms while pumping Windows Forms messages. A reply that passes CheckAnswer has its first and last
 * four characters removed and is split on Checksum.NewcharSeparators. ReadManuFactoryId turns
 * fields 4 and 6 into an instrument type name, while Read_1601_IdFromDevice returns field 6 as it
 * is.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace MineTra._330
{
    public partial class SC1504
    {
        public static byte ByteStringLenth = 2;
        public static byte WordStringLenth = 4;
        public static byte LongStringLenth = 8;
        static byte DefaultSensor = 13;

        [Serializable()]
        public struct LogDataBlock
        {
            public int Number;
            public int Unit;
            public int MessuredValue;
        }
        public struct LogDataBlockFloat
        {
            public int Number;
            public int Unit;
            public int MessuredValue;
            public Single MessuredValueFloat;
        }

        public static string ReadManuFactoryId()
        {
            string t = "Not defined";
            string sentData = "";
            int x = 20;
            // A short-lived instance supplies both the command builder and the reply checker used
            // below.
            SC1504 sc1501 = new SC1504();

            // Now make a default incoming string variable empty
            FormCommunication.AnswerFrom_9600_Port = "";
            sentData = sc1501.BuildReadManufactoryID_FF("00", true);

            // An empty command means nothing could be built, so "Not defined" is returned without
            // opening the port.
            if (sentData != "") 
            {
                FormCommunication.Default.OpenAndSendTo_RS232_9600Comport(sentData, false);
            }
            else
            {
                return t;
            }

            // WAIT FOR 2 seconds!
            for (x = 20; FormCommunication.AnswerFrom_9600_Port == "" && x != 0; x--)
            {
                // Messages keep being processed during the wait; 20 rounds of 100 ms give the
                // two-second limit.
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(100);
            }

            // x reaching 0 means the loop ran out without an answer, which is treated as a
            // timeout.
            if (x == 0)
            {
                return t;
            }

            string acknValue = "";
            string answerValue = "";

            if (sc1501.CheckAnswer(FormCommunication.AnswerFrom_9600_Port, ref acknValue, ref answerValue) == false)
            {
                return t;
            }

            // Besides passing CheckAnswer, the reply must start with STX, since the Substring
            // below drops that first character.
            if (FormCommunication.AnswerFrom_9600_Port[0] != Checksum.STX)
            {
                return t;
            }

            string preAnswer = FormCommunication.AnswerFrom_9600_Port;
            string[] strNewData;

            try
            {
                // Drops the leading STX and the last four characters; a 20-character reply keeps
                // characters 1 to 15. A reply shorter than five characters throws, shows a message
                // and returns "Not defined".
                preAnswer = preAnswer.Substring(1, preAnswer.Length - 5);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error convert answer " + preAnswer);
                return t;
            }
            strNewData = preAnswer.Split(Checksum.NewcharSeparators);

            try
            {
                String uStatus = strNewData[6];

                // Field 6 selects the answer kind and field 4 the device name. For example, status
                // 005B with SC1801 gives G2_IPAQ_C/R330. Any other pair, or a reply with fewer
                // than seven fields (caught below), leaves "Not defined".
                switch (uStatus)
                {
                    // 3.4.5. Reading of the Instrument type, name and software revision
                    // 
                    case "005B": // IPAQ 

                        if (strNewData[4] == "SC1801") t = "G2_IPAQ_C/R330";
                        else if (strNewData[4] == "SC1506") t = "IPAQ_C/R530";

                        break;
                    // 3.4.7. Reading of the Manufacturer ID number
                    // 
                    case "0045": // TT33

                        if (strNewData[4] == "SC1801") t = "G2_TT_33_C/R";
                        else if (strNewData[4] == "SC1506") t = "IPAQ_C/R530";

                        break;
                    // F001 is mapped only for SC1801; with SC1506 it stays "Not defined".
                    case "F001":

                        if (strNewData[4] == "SC1801") t = "G2_IPAQ_C/R330";

                        break;
                }

            }
            catch (Exception ex)
            {
                return t;
            }

            return t;
        }

        //+++ ver 4.0 Now reading from RS485

        public static String Read_1601_IdFromDevice()
        {
            SC1504 sc1501 = new SC1504();

            string idReaded = "";

            FormCommunication.AnswerFrom_9600_Port = "";
            FormCommunication.AnswerFrom_RS485_Port = "";

            string sentData = "";

            // Sending the data string to RS485
            sentData = sc1501.BuildReadManufactoryID_FF("00",true);

            if (sentData != "")
            {
                FormCommunication.Default.OpenAndSendTo_485_Comport(sentData);
            }
            else
            {
                // Unlike ReadManuFactoryId, every early failure here returns an empty string.
                return idReaded;
            }

            #region "Checking the read command is successfull or not   "

            // WAIT FOR 2 seconds!
            int x;
            for (x = 20; FormCommunication.AnswerFrom_RS485_Port == "" && x != 0; x--)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(100);
            }

            if (x == 0)
            {
                return idReaded;
            }

            string acknValue = "";
            string answerValue = "";

            if (sc1501.CheckAnswer(FormCommunication.AnswerFrom_RS485_Port, ref acknValue, ref answerValue) == false)
            {
                // On a rejected reply, the acknowledgement text filled in by CheckAnswer is shown
                // to the user.
                System.Windows.Forms.MessageBox.Show(acknValue);
                return idReaded;
            }
            #endregion

            


            string preAnswer = FormCommunication.AnswerFrom_RS485_Port;

            try
            {
                preAnswer = preAnswer.Substring(1, preAnswer.Length - 5);
            }
            catch (Exception ex)
            {
                // A failed strip is reported but does not return, so the unstripped reply is split
                // below.
                System.Windows.Forms.MessageBox.Show("Error convert answer " + preAnswer);
            }


            string[] strNewData;
            strNewData = preAnswer.Split(Checksum.NewcharSeparators);

            try
            {
                idReaded = strNewData[6];
            }
            catch (Exception ex)
            {
                // "0000" is returned when the reply split into fewer than seven fields.
                idReaded = "0000";
            }
            return idReaded;
        }

    }
}
