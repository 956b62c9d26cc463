/*
 * Holds one source line of a polar path: its text and one-based line number, modal state, start
 * and end points, feedrate and Table_Rot. Clone makes a shallow copy, so a clone shares Point4d
 * objects with its source until a point property is reassigned. ZaokruziKoordinateNaDecimale
 * reassigns both points with the results of Round.
 */
using System;

namespace CommonClasses
{
    public class cSimplePolarPathBlock : ICloneable
    {
        public int LineNo { get; set; }
        public string OriginalCode { get; set; }
        public bool CommentLine { get; set; }
        public int Movement { get; set; }
        public bool MovingBlock { get; set; }
        public bool FirstMovingBlock { get; set; }
        public Point4d StartPoint { get; set; }
        public Point4d EndPoint { get; set; }
        public bool Incremental { get; set; }
        public double Feedrate { get; set; }
        public int Table_Rot { get; set; }
        

        /// <summary>
        /// MovingBlock keeps its default false; only the path constructor sets it for blocks that
        /// move.
        /// </summary>
        public cSimplePolarPathBlock()
        {
            LineNo = -1;
            CommentLine = false;
            Movement = 0;
            StartPoint = new Point4d();
            EndPoint = new Point4d();
            Incremental = false;
            OriginalCode = "";
            FirstMovingBlock = false;
            Feedrate = 0;
            Table_Rot = 5;
        }
        
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        public void ZaokruziKoordinateNaDecimale(int BrojDecimala)
        {
            StartPoint = StartPoint.Round(BrojDecimala);
            EndPoint = EndPoint.Round(BrojDecimala);
        }
    }
}
