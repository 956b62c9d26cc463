/*
 * Plain holder of cycle parameters, with no logic of its own, carried by a tool path block in its
 * CycleData field.
 */
namespace CommonClasses
{
    public class cCycleData
    {        
        public double RetractionPlane;
        public double ReferencePlane;
        public double SafetyClearance;
        public double FinalDepth;
        public int WorkingPlane;
        public double DwellTimeTop;
        public double DwellTimeBottom;
        public double FirstDrillingDepth;
        public double Degression;
        public bool ChipRemoval;
        public double Pitch;
        public double Spindle1;    //start za MillSpindlePos
        public double Spindle2; //end za MillSpindlePos
        public double FeedrateFactor;

        public bool PodaciNeispravni;
        public string ErrorText;

        public double X_value;
        public double Y_value;

        public bool IncrementalModeOn;
        public bool ClearZ;
        public int NoOfRepeats;

        /// <summary>
        /// Only ClearZ gets a non-default start value; every other field starts at 0, false or
        /// null.
        /// </summary>
        public cCycleData()
        {
            ClearZ = true;
        }
    }
}
