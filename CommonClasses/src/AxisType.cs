namespace CommonClasses
{
    /// <summary>
    /// Tip ose na masini
    /// </summary>
    public enum AxisType
    {
        /// <summary>
        /// Zero is the default, so an unset axis counts as linear.
        /// </summary>
        Linear = 0,
        Rotational = 1
    }
}
