/*
 * Line segment between two PointF ends, with the midpoint computed locally and the angle handed to
 * Funkcije.CalculateAngle.
 */
using System.Drawing;

namespace CommonClasses
{
    public class Line2D
    {
        

        public PointF P1 { get; set; }
        public PointF P2 { get; set; }


        public Line2D(PointF Point1, PointF Point2)
        {
            this.P1 = Point1;
            this.P2 = Point2;
        }

        /// <summary>
        /// Averages each coordinate separately, so ends (0,0) and (4,2) give (2,1).
        /// </summary>
        public PointF MidPoint()
        {
            return new PointF((this.P1.X + this.P2.X) / 2, (this.P1.Y + this.P2.Y) / 2);
        }

        public double Angle()
        {
            return Funkcije.CalculateAngle(this.P1, this.P2);
        }
    }
}
