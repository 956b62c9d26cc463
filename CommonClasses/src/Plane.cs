using System;

namespace CommonClasses
{
    /// <summary>
    /// Osnovni elementi definisanja ravni (mogu i svi da se izostave pri pozivu konstruktora)
    /// </summary>
    public struct Plane
    {
        /// <summary>
        /// Tip definicije ravni
        /// </summary>
        public PlaneType Type;
        /// <summary>
        /// Udaljenost plane-a od centra
        /// </summary>
        public double DistanceFromCenter;
        /// <summary>
        /// Vektor kojem je normalan plane
        /// </summary>
        public Vector3d Vector;
        /// <summary>
        /// Nagib plane-a u odnosu na koordinatni sistem
        /// </summary>
        public double Angle;
        /// <summary>
        /// Da li plane prati nagib alata
        /// </summary>
        public bool FollowTooltip;
    }
}
