/*
 * Holds one toolpath move: its point, tool-center point, display value and the flags cDXFClass
 * uses to sort points into path, cycle and tool-center lists.
 */
using System;

namespace CommonClasses
{
    /// <summary>
    /// Single move in toolpath
    /// </summary>
    public struct sToolpathMove
    {
        public Point3d ToolpathPoint;
        public Point3d ToolpathTCPoint;
        public CoordDisplayValue WKSDisplayPoint;
        public bool TC_Prikazan;
        public bool Rapid;
        public bool CyclePoint;
    }
}
