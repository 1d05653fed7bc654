namespace MineTra.Transmitters
{
    /// <summary>
    /// Defines the different external configuration softwares
    /// available for transmitters.
    /// </summary>
    public enum ExternalConfigSoftware
    {
        /// <summary>
        /// Values are implicit from 0, so reordering changes each member's number.
        /// </summary>
        MinIPAQSoft,

        IPro,

        ProfiSoft
    }
}
