namespace MineTra
{
    /// <summary>
    /// Defines all possible output types.
    /// </summary>
    public enum OutputType
    {
        /// <summary>
        /// Resistance type output.
        /// </summary>
        Resistance,

        /// <summary>
        /// Voltage type output.
        /// </summary>
        Voltage,

        /// <summary>
        /// Current type output.
        /// </summary>
        Current
    }
}
