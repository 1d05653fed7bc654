/*
 * Declares a sealed class holding a private static table of 256 long values and an empty
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MineTra
{
	internal sealed class ModuleCRC16
    {
        public ModuleCRC16()
        {
        }
        static long[] Crc16_fcstab = new long[256];
    }
}
