namespace mirivel
{
    /// <summary>
    /// Cardinal points.
    /// </summary>
    public enum CardinalPoints
    {
        /// <summary>
        /// North.
        /// </summary>
        N,
        /// <summary>
        /// East.
        /// </summary>
        E,
        /// <summary>
        /// West.
        /// </summary>
        W,
        /// <summary>
        /// South.
        /// </summary>
        S,
        /// <summary>
        /// North-East.
        /// </summary>
        NE,
        /// <summary>
        /// North-West.
        /// </summary>
        NW,
        /// <summary>
        /// South-East.
        /// </summary>
        SE,
        /// <summary>
        /// South-West.
        /// </summary>
        SW
    }
}
