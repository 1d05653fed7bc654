namespace MineTra
{
    public enum InputType
    {
        /// <summary>
        /// Temperature is value 0, the default of an unassigned field.
        /// </summary>
        Temperature,
        Other
    }

}
