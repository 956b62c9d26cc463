/*
 * Tracks a 2D axis-aligned box as float Min and Max corners, which AddPoint and AddBox grow and
 * the Set overloads assign outright. Min_Init and Max_Init act as per-axis flags, 0 for unset and
 * 1 for set. Because of them, the first value added on an axis is taken as it is instead of being
 * compared with the zero default. A default or Reset box reports IsSet false until every axis has
 * been filled.
 */
using System;
using System.Drawing;

namespace CommonClasses
{
    [Serializable]
    public struct sBoundingBox2D
    {
        PointF Min, Max, Min_Init, Max_Init;

        public void Reset()
        {
            Min = new PointF(0, 0);
            Max = new PointF(0, 0);
            Min_Init = new PointF(0, 0);
            Max_Init = new PointF(0, 0);
        }

        /// <summary>
        /// Reversed bounds are swapped first, so Set(5, 0, 2, 4) gives Min (2, 0) and Max (5, 4);
        /// the doubles are narrowed to float.
        /// </summary>
        public void Set(double MinX, double MinY, double MaxX, double MaxY)
        {
            if (MinX > MaxX) Funkcije.Swap(ref MinX, ref MaxX);
            if (MinY > MaxY) Funkcije.Swap(ref MinY, ref MaxY);
            Min.X = (float)MinX;
            Min.Y = (float)MinY;
            Max.X = (float)MaxX;
            Max.Y = (float)MaxY;
            Min_Init = new PointF(1, 1);
            Max_Init = new PointF(1, 1);
        }

        /// <summary>
        /// Copies another box with each axis put in order, and marks this box as set whether or not
        /// Box itself was set.
        /// </summary>
        public void Set(sBoundingBox2D Box)
        {
            if (Box.GetMin().X > Box.GetMax().X)
            {
                Min.X = Box.Max.X;
                Max.X = Box.Min.X;
            }
            else
            {
                Min.X = Box.Min.X;
                Max.X = Box.Max.X;
            }
            if (Box.GetMin().Y > Box.GetMax().Y)
            {
                Min.Y = Box.Max.Y;
                Max.Y = Box.Min.Y;
            }
            else
            {
                Min.Y = Box.Min.Y;
                Max.Y = Box.Max.Y;
            }
            Min_Init = new PointF(1, 1);
            Max_Init = new PointF(1, 1);
        }

        public void Set(PointF P1, PointF P2)
        {
            Reset();
            Set(P1.X, P1.Y, P2.X, P2.Y);
        }

        /// <summary>
        /// Widens each bound only where NewBox reaches further, or where that axis of this box is
        /// still unset.
        /// </summary>
        public void AddBox(sBoundingBox2D NewBox)
        {
            if (NewBox.Min.X < Min.X || Min_Init.X == 0)
            {
                Min.X = NewBox.Min.X;
                Min_Init.X = 1;
            }
            if (NewBox.Min.Y < Min.Y || Min_Init.Y == 0)
            {
                Min.Y = NewBox.Min.Y;
                Min_Init.Y = 1;
            }
            if (NewBox.Max.X > Max.X || Max_Init.X == 0)
            {
                Max.X = NewBox.Max.X;
                Max_Init.X = 1;
            }
            if (NewBox.Max.Y > Max.Y || Max_Init.Y == 0)
            {
                Max.Y = NewBox.Max.Y;
                Max_Init.Y = 1;
            }
        }

        /// <summary>
        /// Starting from an unset box, AddPoint(3, 5) gives Min = Max = (3, 5), and AddPoint(1, 8)
        /// then gives Min (1, 5) and Max (3, 8).
        /// </summary>
        public void AddPoint(PointF P)
        {
            if (P.X < Min.X || Min_Init.X == 0) { Min.X = P.X; Min_Init.X = 1; }
            if (P.Y < Min.Y || Min_Init.Y == 0) { Min.Y = P.Y; Min_Init.Y = 1; }
            if (P.X > Max.X || Max_Init.X == 0) { Max.X = P.X; Max_Init.X = 1; }
            if (P.Y > Max.Y || Max_Init.Y == 0) { Max.Y = P.Y; Max_Init.Y = 1; }
        }

        public PointF GetMin()
        {
            return Min;
        }

        public PointF GetMax()
        {
            return Max;
        }

        public bool IsSet()
        {
            if (Min_Init.X == 1 && Min_Init.Y == 1 && Max_Init.X == 1 && Max_Init.Y == 1)
                return true;
            return false;
        }

        /// <summary>
        /// True only when this box lies strictly within Box; a shared edge fails the strict
        /// comparisons.
        /// </summary>
        public bool Inside(sBoundingBox2D Box)
        {
            if (Box.Min.X < Min.X && Box.Min.Y < Min.Y && Box.Max.X > Max.X && Box.Max.Y > Max.Y)
            {
                return true;
            }
            return false;
        }
    }
}
