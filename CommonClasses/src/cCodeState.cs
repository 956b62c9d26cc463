/*
 * Holds the current values of X, Y, Z, S, F and several mode numbers; the _defined flags start
 * false so a coordinate still at its default of zero can be told apart from one that was set.
 */
namespace CommonClasses
{
    public class cCodeState
    {
        public double X;
        public double Y;
        public double Z;
        public double S;
        public double F;
        public int Movement;
        public int ToolRadiusComp;
        public int Spindle;
        public bool X_defined;
        public bool Y_defined;
        public bool Z_defined;

        public cCodeState()
        {
            Movement = -1;
            ToolRadiusComp = cContourElement.TRC_NONE;
            Spindle = 3;
            X_defined = false;
            Y_defined = false;
            Z_defined = false;
        }
    }
}
