/*
 * Holds approach settings as public fields, with defaults set in the constructor and a Copy that
 * builds a separate instance field by field.
 */
using System;

namespace CommonClasses
{
    public class cAppRet
    {
        public ApproachType Type;
        public double LengthR;
        public double ArcAngle;
        public int Side;
        public double InPlaneFeedrate;
        public bool InPlaneRapid;
        public bool Axial;
        public double Z;
        public double AxialFeedrate;
        public bool AxialRapid;

        /// <summary>
        /// LengthR starts at 10 and ArcAngle at 90, both feedrates at 0, and AxialRapid starts true
        /// while every other flag starts false.
        /// </summary>
        public cAppRet()
        {
            Type = ApproachType.None;
            LengthR = 10;
            ArcAngle = 90;
            Side = 0;
            InPlaneFeedrate = 0;
            InPlaneRapid = false;
            Axial = false;
            Z = 0;
            AxialFeedrate = 0;
            AxialRapid = true;
        }

        /// <summary>
        /// Copies all ten fields into a fresh instance, so later assignments to the copy's fields
        /// leave this object unchanged.
        /// </summary>
        public cAppRet Copy()
        {
            cAppRet Clon = new cAppRet();
            Clon.Type = Type;
            Clon.LengthR = LengthR;
            Clon.ArcAngle = ArcAngle;
            Clon.Side = Side;
            Clon.InPlaneFeedrate = InPlaneFeedrate;
            Clon.InPlaneRapid = InPlaneRapid;
            Clon.Axial = Axial;
            Clon.Z = Z;
            Clon.AxialFeedrate = AxialFeedrate;
            Clon.AxialRapid = AxialRapid;
            return Clon;
        }
    }
}
