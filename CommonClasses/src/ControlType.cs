namespace CommonClasses
{
    /// <summary>
    /// Tip pogonskog kontrolera
    /// </summary>
    public enum ControlType
    {
        /// <summary>
        /// None is zero, so a default value means no control.
        /// </summary>
        None = 0,
        Siemens_840D = 1,
        Siemens_840C = 2,
        Siemens_8 = 3,
        Fanuc = 4
    }
}
