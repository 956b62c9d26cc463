/*
 * Holds multilevel Z settings as public fields, with defaults set in the constructor and a
 * field-by-field Copy; AxialStrategy takes one of the three AXIAL_STRAT constants.
 */
namespace CommonClasses
{
    public class cZLevels
    {
        public bool Multilevel;
        public double StartZ;
        public double EndZ;
        public double Step;
        public int NoOfSteps;
        public bool UseContourAppRet;
        public int AxialStrategy;
        public double IncrementalRetract;
        public double AxialFeedrate;
        public bool Rapid;

        // Values of AxialStrategy, in the order of frmEditZLevels' list.
        public const int AXIAL_STRAT_RETSUR = 0;
        public const int AXIAL_STRAT_SAMESTARTZ = 1;
        public const int AXIAL_STRAT_ABSSETTING = 2;

        /// <summary>
        /// Multilevel starts off, StartZ and EndZ at 0, Step and NoOfSteps at 1, and AxialStrategy
        /// at AXIAL_STRAT_RETSUR.
        /// </summary>
        public cZLevels()
        {
            Multilevel = false;
            StartZ = 0;
            EndZ = 0;
            Step = 1;
            NoOfSteps = 1;
            UseContourAppRet = false;
            AxialFeedrate = 0;
            Rapid = false;
            IncrementalRetract = 0;
            AxialStrategy = AXIAL_STRAT_RETSUR;
        }

        /// <summary>
        /// Every field is a bool, int or double, so the ten assignments give a clone that shares no
        /// state with the original.
        /// </summary>
        public cZLevels Copy()
        {
            cZLevels Clon = new cZLevels();
            Clon.Multilevel = Multilevel;
            Clon.StartZ = StartZ;
            Clon.EndZ = EndZ;
            Clon.Step = Step;
            Clon.NoOfSteps = NoOfSteps;
            Clon.UseContourAppRet = UseContourAppRet;
            Clon.AxialStrategy = AxialStrategy;
            Clon.IncrementalRetract = IncrementalRetract;
            Clon.AxialFeedrate = AxialFeedrate;
            Clon.Rapid = Rapid;
            return Clon;
        }
    }
}
