/*
 * Holds the state of two step-by-step mouse interactions: drawing a temporary element, and
 * applying an editing action. Each class keeps a step counter that Advance increments and
 * announces through its StepChanged event. A reset clears the counter back to zero. The Message or
 * ActionMessage property maps the current type and step to the prompt for the next input, and
 * returns an empty string when no prompt applies.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics;
using System.Drawing;

namespace CommonClasses
{
    /// <summary>
    /// Collects the points, radius and direction of a shape drawn over several clicks; P1, P2 and
    /// P3 are filled in the order the Message prompts give.
    /// </summary>
    public class cTempDrawnElement
    {
        public TempElementType ElemType;
        public Point3d P1, P2, P3;
        /// <summary>
        /// Zero means the interaction has not started, so Message returns an empty prompt until the
        /// first Advance.
        /// </summary>
        private int Step;
        public double R;
        public int Dir;
        // Dir takes cContourElement's Movement values.
        public const int TDE_CW = cContourElement.CW;

        /// <summary>
        /// Only SetFinalStep sets this to true, and Init clears it, so calling Advance alone never
        /// marks the element as complete.
        /// </summary>
        private bool mDefined;

        public event EventHandler StepChanged;
        /// <summary>
        /// Copying the delegate is not needed for a plain call, but the null check matters: with no
        /// subscribers the event field is null.
        /// </summary>
        protected virtual void OnStepChanged(EventArgs e)
        {
            if (StepChanged != null)
                StepChanged(this, e);
        }

        public cTempDrawnElement()
        {
            // No handler can be attached yet during construction, so the StepChanged raised inside
            // Init reaches nobody here.
            Init();
        }

        private void Init()
        {
            ElemType = TempElementType.None;

            P1 = new Point3d();
            P2 = new Point3d();
            P3 = new Point3d();

            Step = 0;
            OnStepChanged(EventArgs.Empty);

            R = 0.0;
            // New elements start counterclockwise; TDE_CW is the value to compare against when
            // testing for the other direction.
            Dir = cContourElement.CCW;

            mDefined = false;
        }
        public void Reset()
        {
            // Unlike the constructor, a reset raises StepChanged to any attached handlers, because
            // Init raises it and they are already subscribed.
            Init();
        }

        public void Advance()
        {
            Step ++;
            OnStepChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Jumps Step straight to the number of inputs the element type needs and marks it defined.
        /// For example, Zero_Point needs one point, so Step becomes 1. Element types not listed in
        /// the switch leave both Step and the defined flag unchanged.
        /// </summary>
        public void SetFinalStep()
        {
            // This assignment does not raise StepChanged, unlike Advance.
            switch (ElemType)
            {
                case TempElementType.Line_2_Points:         // 2 
                case TempElementType.Circle_Center_Radius:
                case TempElementType.Circle_Start_Center:
                    Step = 2;
                    mDefined = true;
                    break;
                case TempElementType.Arc:                   // 3 st, end, r
                case TempElementType.Arc_Start_Center:      // 3 st, end, center 
                    Step = 3;
                    mDefined = true;
                    break;
                case TempElementType.Zero_Point:            // 1
                    Step = 1;
                    mDefined = true;
                    break;
            }
        }
        public bool Defined()
        {
            return mDefined;
        }
        /// <summary>
        /// Step 1 asks for the first input. A step past the last one for its type falls through the
        /// break to the final empty string, as does ElemType None. For example,
        /// Circle_Center_Radius at Step 3 returns an empty string.
        /// </summary>
        public string Message
        {
            get
            {
                switch (ElemType)
                {
                    case TempElementType.Line_2_Points:
                        if (Step == 0)
                            return "";
                        else if (Step == 1)
                            return "Select 1. point of line (or press 'd' for dialog)";
                        else if (Step == 2)
                            return "Select 2. point of line (or press 'd' for dialog)";
                        break;
                    case TempElementType.Arc:
                        if (Step == 0)
                            return "";
                        else if (Step == 1)
                            return "Select start point of arc(or press 'd' for dialog)";
                        else if (Step == 2)
                            return "Select end point of arc (or press 'd' for dialog)";
                        else if (Step == 3)
                            return "Define radius of arc (or press 'd' for dialog)";
                        break;
                    case TempElementType.Arc_Start_Center:
                        if (Step == 0)
                            return "";
                        else if (Step == 1)
                            return "Select start point of arc(or press 'd' for dialog)";
                        else if (Step == 2)
                            return "Select end point of arc (or press 'd' for dialog)";
                        else if (Step == 3)
                            return "Select center point of arc (or press 'd' for dialog)";
                        break;
                    case TempElementType.Circle_Center_Radius:
                        if (Step == 0)
                            return "";
                        else if (Step == 1)
                            return "Select center point of circle (or press 'd' for dialog)";
                        else if (Step == 2)
                            return "Click to define circle radius (or press 'd' for dialog)";
                        break;

                    case TempElementType.Circle_Start_Center:
                        if (Step == 0)
                            return "";
                        else if (Step == 1)
                            return "Select start point of circle (or press 'd' for dialog)";
                        else if (Step == 2)
                            return "Select center point of circle (or press 'd' for dialog)";
                        break;
                    case TempElementType.Zero_Point:
                        if (Step == 0)
                            return "";
                        else if (Step == 1)
                            return "Select new zero point (or press 'd' for dialog)";
                        break;
                }
                return "";
            }
        }
        public int GetStep()
        {
            return Step;
        }
    }
    /// <summary>
    /// Tracks an edit command on existing geometry. P1 and P2 are the picked points that Delta
    /// turns into a displacement.
    /// </summary>
    public class cAction
    {
        public ActionType Action;
        public PointF P1;
        public PointF P2;

        /// <summary>
        /// Exposed only through the read-only Step property, so Advance and Init are the only ways
        /// to change it.
        /// </summary>
        private int mStep;
        public event EventHandler StepChanged;
        protected virtual void OnStepChanged(EventArgs e)
        {
            if (StepChanged != null)
                StepChanged(this, e);
        }
        public cAction()
        {
            Init();
        }
        /// <summary>
        /// Public, unlike cTempDrawnElement's Init, so callers use it directly to cancel or restart
        /// an action. It clears Action and the step but leaves P1 and P2 as they were.
        /// </summary>
        public void Init()
        {
            Action = ActionType.None;
            mStep = 0;
            OnStepChanged(EventArgs.Empty);
        }
        public void Advance()
        {
            mStep ++;
            OnStepChanged(EventArgs.Empty);
        }

        public int Step
        {
            get
            {
                return mStep;
            }
        }
        /// <summary>
        /// Offset, PickUpFromBackground, Fillet and Chamfer have a prompt only at step 1. At step 2
        /// they fall through to the empty string, the same as step 0 and ActionType.None.
        /// </summary>
        public string ActionMessage
        {
            get
            {
                switch (Action)
                {
                    case ActionType.Move:
                        if (mStep == 1)
                            return "Select 1st point (Move origin) or press 'd' for dialog";
                        else if (mStep == 2)
                            return "Select 2nd point (Move destination) or press 'd' for dialog";
                        break;
                    case ActionType.Copy:
                        if (mStep == 1)
                            return "Select 1st point (Copy origin) or press 'd' for dialog";
                        else if (mStep == 2)
                            return "Select 2nd point (Copy destination) (or press 'd' for dialog";
                        break;
                    case ActionType.Scale:
                        if (mStep == 1)
                            return "Select 1st point (Scale origin) or press 'd' for dialog";
                        else if (mStep == 2)
                            return "Select 2nd point (Scale factor) (or press 'd' for dialog";
                        break;
                    case ActionType.Offset:
                        if (mStep == 1)
                            return "Select side and offset value or press 'd' for dialog";
                        break;
                    case ActionType.PickUpFromBackground:
                        if (mStep == 1)
                            return "Pick one element from backgound contour";
                        break;
                    case ActionType.Rotate:
                        if (mStep == 1)
                            return "Select 1st point (Rotate origin) or press 'd' for dialog";
                        else if (mStep == 2)
                            return "Select 2nd point to define rotation angle or press 'd' for dialog";
                        break;
                    case ActionType.Mirror:
                        if (mStep == 1)
                            return "Select 1st point of mirror line or press 'd' for dialog";
                        else if (mStep == 2)
                            return "Select 2nd point of mirror line or press 'd' for dialog";
                        break;
                    case ActionType.Fillet:
                        if (mStep == 1)
                            return "Select fillet size or press 'd' for dialog";
                        break;
                    case ActionType.Chamfer:
                        if (mStep == 1)
                            return "Select chamfer size or press 'd' for dialog";
                        break;

                }
                return "";
            }
        }

        /// <summary>
        /// Subtracts the second point from the first, origin minus destination, with Z fixed at
        /// zero. The float coordinates widen to double. For example, P1 at (5, 3) and P2 at (2, 1)
        /// give (3, 2, 0). Unset points are (0, 0), so calling this before both clicks returns a
        /// partial or zero offset.
        /// </summary>
        public Point3d Delta()
        {
            return new Point3d(P1.X - P2.X, P1.Y - P2.Y, 0.0);
        }
    }
}
