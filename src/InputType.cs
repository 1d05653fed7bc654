namespace MineTra
{
    public enum InputType
    {
        /// <summary>
        /// Temperature is value 0, the default of an unassigned field.
        /// </summary>
        Temperature,
        Other,
        /// <summary>
        /// A temperature input measured as a resistance or voltage (RTD/TC): the same value as Temperature.
        /// </summary>
        RTD = Temperature,
        Resistance = Temperature
    }

}
