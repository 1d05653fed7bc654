/*
 * Declares two private int-backed enums nested in the Form_530 partial class: one with
 * Log-prefixed stage names and one with Sys-prefixed stage names. Both run from 0 to 100 in steps
 * of ten, with an extra 15 after the connect stage.
 */
using System.Windows.Forms;
using MineTra.My;
using MineTra.My.Resources;
using GalaSoft.MvvmLight.Messaging;
using MineTra;
using CommonServiceLocator;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Windows;

namespace MineTra
{
	public partial class Form_530 : FormTransmitter
	{

		private enum LogModeDEf : int{
                LogInit = 0,
                LogConnect = 10,
                LogWaitConnect = 15,
                LogDissconect = 20,
                LogErrorConnect = 30,
                LogWriting = 40,
                LogWaitingAnswer = 50,
                LogSortedANswerr = 60,
                LogError = 70,
                LogFinishOk = 80,
                LogEndErrorMessage = 90,
                LogFinishLogging = 100}
		
		/// <summary>
		/// Each member has the same number as the Log member in the same position. For example,
		/// SysWaitConnect and LogWaitConnect are both 15, so casting through int maps one enum onto
		/// the other stage for stage.
		/// </summary>
		private enum SystemMeasuringDef : int{
                SysInit = 0,
                SysConnect = 10,
                SysWaitConnect = 15,
                SysDissconect = 20,
                SysErrorConnect = 30,
                SysWriting = 40,
                SysWaitingAnswer = 50,
                SysSortedANswerr = 60,
                SysError = 70,
                SysFinishOk = 80,
                SysEndErrorMessage = 90,
                SysFinishMeasuring = 100}
	}
}
