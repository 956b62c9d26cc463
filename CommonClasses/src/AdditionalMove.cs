// Common
namespace CommonClasses
{
    /// <summary>
    /// Extra position-and-rotation move, starting at the origin with zero rotation.
    /// </summary>
    public class AdditionalMove
    {
        /// <summary>
        /// Position
        /// </summary>
        public Point3D Position { get; set; }

        /// <summary>
        /// Rotation
        /// </summary>
        public Rot3D Rotation { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public AdditionalMove()
        {
            Position = new Point3D(0, 0, 0);
            Rotation = new Rot3D();
        }

    }
}
