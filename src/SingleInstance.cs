namespace MineTra
{
    /// <summary>
    /// The one running instance of the program and where it keeps its station files
    /// (ICT.CAL and FACTORY.CAL of the 520 calibration, the HART number file).
    /// </summary>
    internal static class SingleInstance
    {
        /// <summary>The folder the program was started from.</summary>
        public static string TemProIIPath = System.Windows.Forms.Application.StartupPath;
    }
}
