/*
 * Holds the per-block results of G-code evaluation: each cMachineBlock owns a list of
 * cMachineSubBlock, and each sub-block snapshots axis values, tool, plane, zero offset and arc
 * data, with a list of cMachineState points for finer states.
 */
using System.Collections.Generic;

namespace CommonClasses
{
    public class cMachineBlock
    {
        public List<cMachineSubBlock> SubBlocks { get; set; }
        public bool MovingBlock { get; set; }

        /// <summary>
        /// Starts with an empty sub-block list so callers can Add without a null check.
        /// </summary>
        public cMachineBlock()
        { SubBlocks = new List<cMachineSubBlock>(); }
    }


    public class cMachineSubBlock
    {
        /// <summary>
        /// Only the constructor assigns this, to 0, and it is exposed read-only through
        /// BlockMachiningTime.
        /// </summary>
        private double mSubBlockMachiningTime;

        /// <summary>
        /// Filled in axis order; cEngine fills it with a copy of all accumulated axis values, one
        /// per axis.
        /// </summary>
        public List<double> ProgrammedValues { get; set; }
        public int SubBlockMovement { get; set; }
        public int ActiveTool {get;set;}
        public int ActiveD { get; set; }
        public int RadiusCorr { get; set; }
        public int ToolLengthCorr { get; set; }
        public int ActiveConfiguration { get; set; }

        public double ArcRadius { get; set; }   // Preferable circle description with radius
        /// <summary>
        /// When true, ArcRadius carries the arc; when false, ArcIJK does.
        /// </summary>
        public bool ArcDefinedWithR { get; set; } // Defined with R or I, J, K
        public Point3d ArcCenter { get; set; } 
        public Point3d ArcIJK { get; set; }

        public int ActivePlane { get; set; }
        public int ActiveZeroOffset { get; set; }

        public bool MovingInPlane { get; set; }
        public double S { get; set; }
        public double F { get; set; }
        public int Cooling { get; set; }
        public int Spindle_Dir { get; set; }

        public List<cMachineState> MachineStates { get; set; }

        public cMachineSubBlock()
        { MachineStates = new List<cMachineState>(); 
          mSubBlockMachiningTime = 0;
          ProgrammedValues = new List<double>();
        }

        public double BlockMachiningTime 
        {
            get { return mSubBlockMachiningTime; }
             
        }
    }


    public class cMachineState
    {
        public List<double> AxesValues { get; set; }
        public int CoolingState { get; set; }
        public int SpindleDir { get; set; }
        public double S { get; set; }
        public double F { get; set; }
        public int Movement { get; set; }
        public Point3d ToolPathPoint { get; set; }
        public Point3d ToolCenterPoint { get; set; }
    }
}
