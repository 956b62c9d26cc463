namespace CommonClasses
{
    /// <summary>
    /// Struktura parametra
    /// </summary>
    public struct sParametar
    {
        /// <summary>
        /// Da li je parametar definisan
        /// </summary>
        public bool Defined;
        /// <summary>
        /// Vrednost parametara
        /// </summary>
        public double Value;
    }
}
