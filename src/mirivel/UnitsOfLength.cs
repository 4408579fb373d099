namespace mirivel
{
    /// <summary>
    /// How we want the units the represent in. Mile defualt
    /// </summary>
    public enum UnitsOfLength
    {
        /// <summary>
        /// First member, so Mile is the default value.
        /// </summary>
        Mile,
        NauticalMiles,
        Kilometer
    }
}
