/*
 * Links a program tool number to an assigned tool number, name, colour and setup angle, plus
 * correction mappings that SimData.UpdateTool merges by Cor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CommonClasses
{
    [Serializable]
    public class AssignedTool: ICloneable
    {
        public int ToolNo { get; set; }
        public int AssignedToolNo { get; set; }
        public string ToolName { get; set; }
        public int ToolColor { get; set; }
        public double ToolSetupAngle { get; set; }
        public List<AssignedCorr> AssignedToolCorrections { get; set; }

        /// <summary>
        /// Colour is kept as an ARGB int, red by default, and ToolNo is left at 0.
        /// </summary>
        public AssignedTool()
        {
            ToolName = "";
            AssignedToolNo = 1;
            AssignedToolCorrections = new List<AssignedCorr>();
            ToolColor = Color.Red.ToArgb();
            ToolSetupAngle = 0;
        }

        #region ICloneable Members
        /// <summary>
        /// Shallow copy: the clone shares the AssignedToolCorrections list with this object.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        #endregion

        /// <summary>
        /// Linear search that returns the index of the first entry whose Cor matches, or -1 when
        /// none does.
        /// </summary>
        public int IndexOfAssignedToolCorrection(int Cor)
        {
            for (int i = 0; i < AssignedToolCorrections.Count; i++)
                if (AssignedToolCorrections[i].Cor == Cor)
                    return i;
            return -1;
        }
    }
}
