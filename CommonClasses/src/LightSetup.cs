// common classes
namespace CommonClasses
{
    /// <summary>
    /// Position and intensity for each of two lights, left and right.
    /// </summary>
    public class LightSetup
    {
        /// <summary>
        /// Position of the left light
        /// </summary>
        public Point3D PositionL1 { get; set; }

        /// <summary>
        /// Position of the right light
        /// </summary>
        public Point3D PositionL2 { get; set; }

        /// <summary>
        /// Intensity of the left light
        /// </summary>
        public double IntensityL1 { get; set; }
        /// <summary>
        /// Intensity of the right light
        /// </summary>
        public double IntensityL2 { get; set; }

        /// <summary>
        /// Properties keep their defaults here: positions are null and intensities zero.
        /// </summary>
        public LightSetup()
        {
        }
    }
}
