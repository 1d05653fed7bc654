namespace MineTra
{
    /// <summary>
    /// Character conversions used when monitor answers are compared (ModuleImon).
    /// </summary>
    internal static class Transform
    {
        /// <summary>The ASCII character with the given code, e.g. 0x20 gives a blank.</summary>
        public static char ToAscii(int code)
        {
            return (char)code;
        }
    }
}
