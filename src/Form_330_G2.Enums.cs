/*
 * Declares two private enums inside the form with identical numbering: 0, then 10 to 100 in steps
 * of ten, plus 15.
 */
using System.Windows.Forms;
using log4net;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
    public partial class Form_330_G2 : FormTransmitter
    {
            private enum LogModeDEf
            {
                LogInit = 0,
                LogConnect = 10,
                /// <summary>
                /// 15 lies between 10 and 20, so ordering these codes by value puts this step after
                /// connecting and before disconnecting.
                /// </summary>
                LogWaitConnect = 15,
                LogDissconect = 20,
                LogErrorConnect = 30,
                LogWriting = 40,
                LogWaitingAnswer = 50,
                LogSortedANswerr = 60,
                LogError = 70,
                LogFinishOk = 80,
                LogEndErrorMessage = 90,
                LogFinishLogging = 100
            }

            private enum SystemMeasuringDef
            {
                SysInit = 0,
                SysConnect = 10,
                /// <summary>
                /// Each member here has the same value as its counterpart in LogModeDEf, including
                /// the 15.
                /// </summary>
                SysWaitConnect = 15,
                SysDissconect = 20,
                SysErrorConnect = 30,
                SysWriting = 40,
                SysWaitingAnswer = 50,
                SysSortedANswerr = 60,
                SysError = 70,
                SysFinishOk = 80,
                SysEndErrorMessage = 90,
                SysFinishMeasuring = 100
            }
    }
}
