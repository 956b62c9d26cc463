/*
 * Describes one contour segment, either a straight move (Movement 0 or 1) or a circular arc (2
 * clockwise, 3 counter-clockwise), with its end points, arc centre, radius, tool compensation side
 * and spindle and feed data. The arc methods rely on Angle1 and Angle2 holding the angles from
 * ArcCenter to StartPoint and EndPoint. CorrectAngles fills them, and CorrectArcCenter,
 * CorrectArcRadius, Rotate and Mirror call it, while MoveFor, Scale and Offset keep the stored
 * angles as they are. IsNear, TotalAngleInRadians, MidAngle and IsAngleOnArc all turn the two
 * angles into one counter-clockwise sweep the same way, swapping them for clockwise arcs.
 * Intersections, tangents and distances build Luk and UsmjereniPravac objects from float copies of
 * X and Y only, so Z takes no part in them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using OpenTK;

namespace CommonClasses
{
    [Serializable]
    public class cContourElement 
    {
        public Point3d StartPoint        ;
        public Point3d EndPoint          ;
        /// <summary>
        /// Most methods test Movement &lt; 2 for a line and &gt; 1 for an arc, so they treat every
        /// arc value other than CW as counter-clockwise.
        /// </summary>
        public int     Movement          ; // 0-->G0, 1-->G1, 2-->G2, 3-->G3
        /// <summary>
        /// Only meaningful for arcs; ConvertToLinear resets it to 0, and Offset and Scale change it
        /// in place.
        /// </summary>
        public double  ArcRadius         ;
        public Point3d ArcCenter         ;
        /// <summary>
        /// Holds TRC_NONE, TRC_L or TRC_R; Reverse and Mirror swap left and right because both
        /// change which side of the path lies left.
        /// </summary>
        public int     ToolComp          ; 
        public int     SpindleDir        ;
        public double  S                 ;
        public double  F                 ;
        public bool    Selected          ;
        /// <summary>
        /// Angle1 is the angle in radians at ArcCenter toward StartPoint, and Angle2 is the angle
        /// toward EndPoint; Reverse and ChangeDirTo swap them.
        /// </summary>
        public double  Angle1            ;
        public double  Angle2            ; // Ovi kutevi su za mjerenje kuta luka izmedu njih i odredjivanja na luku

        // Values of Movement and ToolComp.
        public const int LIN_RAPID = 0, LIN_MACH = 1, CW = 2, CCW = 3;
        public const int TRC_NONE = 40, TRC_L = 41, TRC_R = 42;

        /// <summary>
        /// A new element is a rapid linear move with no compensation, zero feed and speed, and
        /// fresh zero points.
        /// </summary>
        public cContourElement()
        {
            StartPoint      = new Point3d();
            EndPoint        = new Point3d();
            Movement        = LIN_RAPID;
            ArcRadius       = 0;
            ArcCenter       = new Point3d();
            ToolComp        = TRC_NONE;
            SpindleDir      = 3;
            S               = 0;
            F               = 0;
            Selected        = false;
            this.Angle1     = 0;
            this.Angle2     = 0;
        }

        /// <summary>
        /// Any Movement value outside 0 to 3 falls through both tests and returns the unset box
        /// from the constructor.
        /// </summary>
        public sBoundingBox2D GetBoundingBox()
        {
            sBoundingBox2D bBox = new sBoundingBox2D();

            if (Movement == LIN_RAPID || Movement == LIN_MACH)
                bBox.Set(StartPoint.X, StartPoint.Y, EndPoint.X, EndPoint.Y);
            else if(Movement == CW || Movement == CCW)
                bBox.Set(GetArcBoundingBox(StartPoint, EndPoint, ArcCenter, ArcRadius, Movement));

            return bBox;
        }

        /// <summary>
        /// The box starts from the two end points and then adds each of the four axis-extreme
        /// points of the circle (right, top, left, bottom) that Luk.NaLuku places on the arc. For
        /// example, a CCW half arc from (10,0) to (-10,0) about the origin spans Y 0 to 0 by its
        /// ends alone, and the top point (0,10) lifts it to 10. The parameters shadow the fields of
        /// the same names.
        /// </summary>
        private sBoundingBox2D GetArcBoundingBox(Point3d StartPoint, Point3d EndPoint, Point3d ArcCenter, double ArcRadius, int Movement)
        {
            sBoundingBox2D bBox = new sBoundingBox2D();
            PointF P1 = new PointF((float)StartPoint.X, (float)StartPoint.Y);
            PointF P2 = new PointF((float)EndPoint.X, (float)EndPoint.Y);
            PointF P3 = new PointF((float)ArcCenter.X, (float)ArcCenter.Y);

            Luk ArcCurve = new Luk(P3, P1, P2, ArcRadius, Movement, 0.002);
            // When Luk reports any error text, no point is added and the unset box is returned.
            if (ArcCurve.ErrText == "")
            {
                bBox.AddPoint(P1);
                bBox.AddPoint(P2);

                PointF DesnaTocka = new PointF(P3.X + (float)ArcCurve.R, P3.Y);
                PointF GornjaTocka = new PointF(P3.X, P3.Y + (float)ArcCurve.R);
                PointF LijevaTocka = new PointF(P3.X - (float)ArcCurve.R, P3.Y);
                PointF DonjaTocka = new PointF(P3.X, P3.Y - (float)ArcCurve.R);

                if (ArcCurve.NaLuku(DesnaTocka))
                    bBox.AddPoint(DesnaTocka);

                if (ArcCurve.NaLuku(GornjaTocka))
                    bBox.AddPoint(GornjaTocka);

                if (ArcCurve.NaLuku(LijevaTocka))
                    bBox.AddPoint(LijevaTocka);

                if (ArcCurve.NaLuku(DonjaTocka))
                    bBox.AddPoint(DonjaTocka);
            }
            return bBox;
        }

        public bool IsNear(PointF P, double Z)
        {
            // The tolerance scales with Z, e.g. Z = 8 gives 0.1.
            double precision = Z / 80; //80

            if (Movement < 2) //G0 ili G1
            {
                UsmjereniPravac pravac = new UsmjereniPravac(new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y));
                if( Funkcije.DistanceFromPointToLine(new PointF(P.X, P.Y), pravac) < precision)
                    return true;
            }
            else
            {
                // For an arc, the point must first lie within the tolerance of the full circle and
                // then have its angle inside the arc's sweep.
                double dis = Funkcije.PointDistance(P, new PointF((float)ArcCenter.X, (float)ArcCenter.Y));

                if (Math.Abs(ArcRadius -dis) < precision)
                {
                    double Angle = Funkcije.CalculateAngle(new PointF((float)ArcCenter.X, (float)ArcCenter.Y), P);

                    double a0rad;
                    double a1rad;

                    if (Movement == CW) { a0rad = Angle2; a1rad = Angle1; }
                    else { a0rad = Angle1; a1rad = Angle2; }

                    // Arc angles are swept counter-clockwise from a0rad to a1rad, so for G2 the
                    // end angle (Angle2) becomes the start of the sweep. If the start is not below
                    // the end, one turn is taken off the start so the sweep stays positive, e.g.
                    // 3π/2 to π/2 becomes -π/2 to π/2.
                    if (a0rad >= a1rad) { a0rad -= 2 * Math.PI; }
                    // The point angle is in one turn, but a0rad may now be negative, so an angle
                    // more than a full turn past the start is brought back into the same window
                    // before the range test.
                    if ((Angle - a0rad) > 2 * Math.PI) { Angle -= 2 * Math.PI; }

                    // Both sweep ends count as on the arc.
                    if (Angle >= a0rad && Angle <= a1rad)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The same path is traced backward, so for an arc the stored angles swap with the end
        /// points and the turning direction flips.
        /// </summary>
        public void Reverse()                                       // Obrce element tako sto mu mijenja smjer
        {
            Point3d mjestoPomocno = StartPoint.Copy();
            StartPoint = EndPoint.Copy();
            EndPoint = mjestoPomocno.Copy();

            // Any arc value other than CW becomes CW here.
            if (Movement > 1) //G2 ili G3
            {
                Funkcije.Swap(ref this.Angle1, ref this.Angle2);
                if (Movement == CW)
                    Movement = CCW;
                else
                    Movement = CW;
            }

            // TRC_NONE stays unchanged.
            switch (ToolComp)
            {
                case TRC_L:
                    ToolComp = TRC_R;
                    break;

                case TRC_R:
                    ToolComp = TRC_L;
                    break;

            }
        }

        /// <summary>
        /// Each point is rebuilt from its coordinates, so the copy shares no Point3d instance with
        /// this element.
        /// </summary>
        public cContourElement Copy()                               // raditi duboku kopiju
        {
            return new cContourElement()
            {
                 StartPoint  = new Point3d(StartPoint.X, StartPoint.Y, StartPoint.Z )
                ,EndPoint    = new Point3d(EndPoint.X,   EndPoint.Y,   EndPoint.Z   )
                ,ArcCenter   = new Point3d(ArcCenter.X,  ArcCenter.Y,  ArcCenter.Z  )
                ,Movement    = this.Movement
                ,ArcRadius   = this.ArcRadius
                ,ToolComp    = this.ToolComp
                ,SpindleDir  = this.SpindleDir
                ,S           = this.S
                ,F           = this.F
                ,Selected    = this.Selected
                ,Angle1      = this.Angle1
                ,Angle2      = this.Angle2 
            };
        }

        /// <summary>
        /// Angle1 and Angle2 are not recomputed, so they keep the values measured from the
        /// unrounded points.
        /// </summary>
        public void RoundCoordinates(int NoOfDecimals)
        {
            StartPoint = StartPoint.Round(NoOfDecimals);
            EndPoint = EndPoint.Round(NoOfDecimals);
            if (Movement > 1) //G2 ili G3
            {
                ArcCenter = ArcCenter.Round(NoOfDecimals);
                ArcRadius = Funkcije.Zaokruzi(ArcRadius, NoOfDecimals);
            }
        }

        /// <summary>
        /// Rebuilds the centre from the two end points, the radius and the direction through
        /// Funkcije.ArcCenter. ForceUp180deg only negates the radius passed to that call and leaves
        /// ArcRadius unchanged. The old centre Z is kept. When NoCenter comes back with text, the
        /// centre and angles stay as they were and the method returns false.
        /// </summary>
        public bool CorrectArcCenter(bool ForceUp180deg)
        {
            PointF ftStartPoint = new PointF((float)StartPoint.X, (float)StartPoint.Y);
            PointF ftEndPoint = new PointF((float)EndPoint.X, (float)EndPoint.Y);

            string NoCenter = "";
            double tempRadius = ArcRadius;
            if (ForceUp180deg) { tempRadius = tempRadius * (-1); }
            PointF ftArcCenter = Funkcije.ArcCenter(ftStartPoint, ftEndPoint, tempRadius, Movement, ref NoCenter);
            if (string.IsNullOrEmpty(NoCenter))
            {
                ArcCenter = new Point3d(ftArcCenter.X, ftArcCenter.Y, ArcCenter.Z);
                CorrectAngles();
                return true;
            }
            return false;
        }

        /// <summary>
        /// The radius is measured to the start point only, e.g. centre (0,0) and start (3,4) give
        /// 5; an end point at another distance is not adjusted.
        /// </summary>
        public void CorrectArcRadius()
        {
            PointF ftStartPoint = new PointF((float)StartPoint.X, (float)StartPoint.Y);
            PointF ftArcCenter = new PointF((float)ArcCenter.X, (float)ArcCenter.Y);
            this.ArcRadius = Funkcije.PointDistance(ftStartPoint, ftArcCenter);

            CorrectAngles();
        }

        /// <summary>
        /// This also runs for lines, where it measures from whatever ArcCenter holds.
        /// </summary>
        public void CorrectAngles()
        {
            PointF ftStartPoint = new PointF((float)StartPoint.X, (float)StartPoint.Y);
            PointF ftEndPoint = new PointF((float)EndPoint.X, (float)EndPoint.Y);
            PointF ftArcCenter = new PointF((float)ArcCenter.X, (float)ArcCenter.Y);
            Angle1 = Funkcije.CalculateAngle(ftArcCenter, ftStartPoint);
            Angle2 = Funkcije.CalculateAngle(ftArcCenter, ftEndPoint);
        }

        public double TotalAngleInDegrees()
        {
            return (TotalAngleInRadians() * (180)) / Math.PI;            
        }

        /// <summary>
        /// The sweep always comes out positive. A CCW arc with Angle1 = 3π/2 and Angle2 = π/2
        /// becomes −π/2 to π/2, a sweep of π. Equal angles give a full 2π because the test uses
        /// &gt;=.
        /// </summary>
        public double TotalAngleInRadians()
        {
            double a0rad;
            double a1rad;
            if (Movement == CW) { a0rad = this.Angle2; a1rad = this.Angle1; }
            else { a0rad = this.Angle1; a1rad = this.Angle2; }

            if (a0rad >= a1rad) { a0rad -= 2 * Math.PI; }

            return (a1rad - a0rad);
        }

        /// <summary>
        /// The angles swap whenever the value differs, including a change between line and arc.
        /// StartPoint, EndPoint and ToolComp stay as they are, unlike in Reverse.
        /// </summary>
        public void ChangeDirTo(int NewDir)
        {
            if (Movement != NewDir)
                Funkcije.Swap(ref this.Angle1, ref this.Angle2);

            this.Movement = NewDir;
        }    

        /// <summary>
        /// The element moves by −P: start (5,5,0) with P (2,1,0) becomes (3,4,0). The arc centre
        /// moves only for arcs, and the angles need no update under a pure shift.
        /// </summary>
        public void MoveFor(Point3d P)
        {
            StartPoint = new Point3d(StartPoint.X - P.X, StartPoint.Y - P.Y, StartPoint.Z - P.Z);
            EndPoint   = new Point3d(EndPoint.X   - P.X, EndPoint.Y   - P.Y, EndPoint.Z   - P.Z);
            if (Movement > 1) //G2 ili G3
                ArcCenter = new Point3d(ArcCenter.X - P.X, ArcCenter.Y - P.Y, ArcCenter.Z - P.Z);
        }

        /// <summary>
        /// Points scale about P1 in the way Point3d.Scale defines. The radius is multiplied for
        /// arcs, and the angles are not recomputed.
        /// </summary>
        public void Scale(PointF P1, double ScaleFactor)
        {
            StartPoint = StartPoint.Scale(P1, ScaleFactor);
            EndPoint   = EndPoint.Scale(P1, ScaleFactor);
            if (Movement > 1) //G2 ili G3
            {
                ArcCenter  = ArcCenter.Scale(P1, ScaleFactor);
                this.ArcRadius *= ScaleFactor;
            }
        }

        /// <summary>
        /// For an arc, the length is radius times sweep, e.g. radius 10 over π/2 gives about
        /// 15.708.
        /// </summary>
        public double LengthInXY()
        {
            if (Movement < 2) //G0 ili G1
                return Math.Sqrt(Math.Pow((EndPoint.X - StartPoint.X), 2) + Math.Pow((EndPoint.Y - StartPoint.Y), 2));
            else //G2 ili G3
                return ArcRadius * TotalAngleInRadians();
        }

        /// <summary>
        /// The element's box is widened by precision on every side before the X test and then the Y
        /// test.
        /// </summary>
        public bool NearBoundingBox(PointF P, double precision)
        {
            sBoundingBox2D BBox = this.GetBoundingBox();
            if (Funkcije.IsValueBetween(BBox.GetMin().X - precision, BBox.GetMax().X + precision, P.X))
            {
                if (Funkcije.IsValueBetween(BBox.GetMin().Y - precision, BBox.GetMax().Y + precision, P.Y))
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// For an arc, the point comes from the centre, the radius and MidAngle, so it lies on the
        /// arc and not on the chord.
        /// </summary>
        public PointF Midpoint()                                    //Vraca tocku pola pravca ili luka
        {
            if (Movement < 2) //G0 ili G1
                return new PointF((float)(StartPoint.X + EndPoint.X) / 2, (float)(StartPoint.Y + EndPoint.Y) / 2);
            else //G2 ili G3
            {
                double Alfa = MidAngle();
                return new PointF((float)(ArcCenter.X + ArcRadius * Math.Cos(Alfa)), (float)(ArcCenter.Y + ArcRadius * Math.Sin(Alfa)));
            }
        }

        /// <summary>
        /// This uses the same sweep as TotalAngleInRadians. Angle1 = 3π/2 and Angle2 = π/2 on a CCW
        /// arc give −π/2 to π/2 and a middle of 0, which Funkcije.NormirajKutURadijanima then
        /// normalises.
        /// </summary>
        public double MidAngle() //Vraca kut u radijanima u sredini luka
        {
            double a0rad;
            double a1rad;
            if (Movement == CW) { a0rad = this.Angle2; a1rad = this.Angle1; }
            else { a0rad = this.Angle1; a1rad = this.Angle2; }

            if (a0rad >= a1rad) { a0rad -= 2 * Math.PI; }
            double MidAngle = (a0rad + a1rad) / 2;
            return Funkcije.NormirajKutURadijanima(MidAngle);
        }

        /// <summary>
        /// Collects which of 0, π/2, π and 3π/2 fall inside the arc's sweep; lines get an empty
        /// list.
        /// </summary>
        public List<double> GetValidQuadrantAngles()
        {
            List<double> Lista = new List<double>();
            if (Movement > 1) //G2 ili G3
            {
                if (IsAngleOnArc(0 * (Math.PI / 2))) { Lista.Add(0 * (Math.PI / 2)); }
                if (IsAngleOnArc(1 * (Math.PI / 2))) { Lista.Add(1 * (Math.PI / 2)); }
                if (IsAngleOnArc(2 * (Math.PI / 2))) { Lista.Add(2 * (Math.PI / 2)); }
                if (IsAngleOnArc(3 * (Math.PI / 2))) { Lista.Add(3 * (Math.PI / 2));  }      
            }

            return Lista;
        }

        /// <summary>
        /// Each accepted quadrant angle becomes the circle point at that angle, in the same order
        /// as GetValidQuadrantAngles.
        /// </summary>
        public List<PointF> GetValidQuadrantPoints()
        {
            List<PointF> Lista = new List<PointF>();
            if (Movement > 1) //G2 ili G3
            {
                List<double> Kutevi = GetValidQuadrantAngles();
                for (int i = 0; i < Kutevi.Count; i++)
                    Lista.Add( new PointF((float)(ArcCenter.X + ArcRadius * Math.Cos(Kutevi[i])), (float)(ArcCenter.Y + ArcRadius * Math.Sin(Kutevi[i])) ));
            }

            return Lista;
        }

        /// <summary>
        /// Builds the same sweep window as IsNear, then shifts an angle that lies more than a turn
        /// past the start. For example, with a window of −π/2 to π/2, the angle 7π/4 becomes −π/4
        /// and lies inside.
        /// </summary>
        private bool IsAngleOnArc(double a) //Vraca da li dati kut o (Alfa u radijanima) pripada luku
        {
            double a0rad;
            double a1rad;
            if (Movement == CW) { a0rad = this.Angle2; a1rad = this.Angle1; }
            else { a0rad = this.Angle1; a1rad = this.Angle2; }

            if (a0rad >= a1rad) { a0rad -= 2 * Math.PI; }
            if ((a - a0rad) > 2 * Math.PI) { a -= 2 * Math.PI; }

            return Funkcije.IsValueBetween(a0rad, a1rad, a);
        }

        /// <summary>
        /// Mov is stored without a check, and the arc data is cleared even if Mov is an arc value.
        /// </summary>
        public void ConvertToLinear(int Mov) //Pretvara cEl u pravac ili luk
        {
            Movement = Mov;
            ArcRadius = 0;
            ArcCenter = new Point3d();
            Angle1 = 0;
            Angle2 = 0;
        }

        /// <summary>
        /// Returns false only for an arc offset toward its centre, CW on side 1 or CCW on side 0,
        /// which are the pairs where Offset subtracts, when the radius would drop to zero or below.
        /// For example, radius 5 with an offset of 5 fails. Lines always pass.
        /// </summary>
        public bool CanOffset(int OffSide, double OffValue)  //OffSide iz cOffset klase
        {
            if (this.Movement > 1) //G2 ili G3
            {
                if (Movement == CW && OffSide == 1 && (this.ArcRadius - OffValue) <= 0) //Ako je zeljeni offset tocno onoliki koliki je radijus to je i 0
                    return false;

                if (Movement == CCW && OffSide == 0 && (this.ArcRadius - OffValue) <= 0) //Ako je zeljeni offset tocno onoliki koliki je radijus to je i 0
                    return false;
            }
            return true;
        }

        /// <summary>
        /// A line is moved parallel through UsmjereniPravac.OffsetPravac and keeps its old Z
        /// values. An arc keeps its centre and angles, and its end points are rebuilt on the new
        /// radius, so Angle1 and Angle2 must be current beforehand.
        /// </summary>
        public void Offset(int OffSide, double OffValue)  //OffSide iz cOffset klase
        {
            if (this.Movement < 2) //G0 ili G1
            {
                UsmjereniPravac pravac = new UsmjereniPravac(new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y));
                UsmjereniPravac offpravac = pravac.OffsetPravac (OffSide, OffValue);

                StartPoint = new Point3d(offpravac.P1.X, offpravac.P1.Y, this.StartPoint.Z);
                EndPoint = new Point3d(offpravac.P2.X, offpravac.P2.Y, this.EndPoint.Z);
            }
            else
            {
                // Radius 10 offset by 2 becomes 8 on the inner side pairs and 12 otherwise.
                if ((Movement == CW && OffSide == 1) || (Movement == CCW && OffSide == 0))
                    this.ArcRadius -= OffValue;
                else
                    this.ArcRadius += OffValue;

                StartPoint.X = ArcCenter.X + ArcRadius * Math.Cos(Angle1);
                StartPoint.Y = ArcCenter.Y + ArcRadius * Math.Sin(Angle1);

                EndPoint.X = ArcCenter.X + ArcRadius * Math.Cos(Angle2);
                EndPoint.Y = ArcCenter.Y + ArcRadius * Math.Sin(Angle2);
            }

        }

        /// <summary>
        /// Both end points and, for arcs, the centre turn about P; the angles are then measured
        /// again from the turned points.
        /// </summary>
        public void Rotate(PointF P, double RotAngle) //pravokutno rotira celjust oko P za kut RotAngle
        {
            StartPoint = StartPoint.Rotate2D(P, RotAngle);
            EndPoint = EndPoint.Rotate2D(P, RotAngle);
            if (Movement > 1) //G2 ili G3
            {
                ArcCenter = ArcCenter.Rotate2D(P, RotAngle);
                CorrectAngles();
            }
        }

        /// <summary>
        /// A reflection reverses the turning sense and the left and right sides, so the arc
        /// direction and the compensation side swap. The compensation swap also applies to lines.
        /// </summary>
        public void Mirror(PointF P1, PointF P2)   //zrcali celjust s obzirom na liniju (P1,P2)
        {
            StartPoint = StartPoint.Mirror2D(P1, P2);
            EndPoint = EndPoint.Mirror2D(P1, P2);

            if      ( ToolComp == TRC_L )    ToolComp = TRC_R;
            else if ( ToolComp == TRC_R )    ToolComp = TRC_L;

            if (Movement > 1) //G2 ili G3
            {
                ArcCenter = ArcCenter.Mirror2D(P1, P2);
                if (Movement == CW) Movement = CCW;
                else if (Movement == CCW) Movement = CW;
                CorrectAngles();
            }
        }

        // Vraca udaljenost konture od tocke u 2D
        public double DistanceFrom(PointF P, ref int Side)
        {
            // Returns the 2D distance to the element and sets Side; for a line, Side comes from
            // UsmjereniPravac.SideOfPoint shifted down by one.
            if (Movement < 2 )//G0 ili G1
            {
                UsmjereniPravac pravac = new UsmjereniPravac(
                    new PointF((float)StartPoint.X, (float)StartPoint.Y),
                    new PointF((float)EndPoint.X, (float)EndPoint.Y));

                Side = pravac.SideOfPoint(P) - 1; //-1 ili 0
                return Funkcije.DistanceFromPointToLine(P, pravac);
            }
            else //G2 ili G3
            {
                // For an arc, Side is 0 inside a CCW arc or outside a CW arc, 1 in the opposite
                // cases, and −1 exactly on the circle. The distance is the radial gap when the
                // point's angle lies in the sweep, e.g. 2 for (0,12) on a radius-10 arc about the
                // origin; otherwise it is the distance to the nearer end point.
                PointF ArcCenter2f = new PointF((float)ArcCenter.X, (float)ArcCenter.Y);
                double Dist = Funkcije.PointDistance(ArcCenter2f, P);
                double PTang = Funkcije.CalculateAngle(ArcCenter2f, P);

                if ((Movement == CCW && Dist < ArcRadius) || (Movement == CW && Dist > ArcRadius))
                    Side = 0;
                else if ((Movement == CCW && Dist > ArcRadius) || (Movement == CW && Dist < ArcRadius)) 
                    Side = 1;
                else
                    Side = -1;

                if (IsAngleOnArc(PTang))
                {
                    return Math.Abs(Dist - ArcRadius);
                }
                else
                {
                    PointF PS = new PointF((float)StartPoint.X, (float)StartPoint.Y);
                    PointF PE = new PointF((float)EndPoint.X, (float)EndPoint.Y);
                    double StartPointDist = Funkcije.PointDistance(P, PS);
                    double EndPointDist = Funkcije.PointDistance(P, PE);

                    if (StartPointDist <= EndPointDist)
                        return StartPointDist;
                    else
                        return EndPointDist;
                }
            }
        }

        // Metoda koja vraca presjeke dvaju CEL ako oni postoje

        public bool Intersect(cContourElement Elem2, ref PointF[] Presjeci)
        {

            // Handles the four line and arc pairings. A line meeting an arc always goes through
            // the arc's LineIntersection, whichever element comes first. Presjeci is replaced only
            // when at least one point is found.
            if (this.Movement < 2 && Elem2.Movement < 2)  // Prva Celjust je pravac a druga Celjust je pravac
            {
                UsmjereniPravac pravac1 = new UsmjereniPravac(new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y));
                UsmjereniPravac pravac2 = new UsmjereniPravac(new PointF((float)Elem2.StartPoint.X, (float)Elem2.StartPoint.Y), new PointF((float)Elem2.EndPoint.X, (float)Elem2.EndPoint.Y));
                PointF[] presjeci = pravac1.LineIntersection(pravac2);

                if (presjeci.Count() > 0)
                {
                    Presjeci = presjeci;
                    return true;
                }
            }
            else if (this.Movement < 2 && Elem2.Movement > 1) // Prva Celjust je pravac a druga Celjust je luk
            {
                // The arc is built from Elem2's own centre, end points, radius and direction.
                UsmjereniPravac pravac1 = new UsmjereniPravac(new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y));
                Luk Luk2 = new Luk(new PointF((float)Elem2.ArcCenter.X, (float)Elem2.ArcCenter.Y), new PointF((float)Elem2.StartPoint.X, (float)Elem2.StartPoint.Y), new PointF((float)Elem2.EndPoint.X, (float)Elem2.EndPoint.Y), Elem2.ArcRadius, Elem2.Movement, 0.002);
                PointF[] presjeci = Luk2.LineIntersection(pravac1);

                if (presjeci.Count() > 0)
                {
                    Presjeci = presjeci;
                    return true;
                }
            }
            else if (this.Movement > 1 && Elem2.Movement < 2) // Prva Celjust je luk a druga Celjust je pravac
            {
                Luk Luk1 = new Luk(new PointF((float)ArcCenter.X, (float)ArcCenter.Y), new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y), ArcRadius, Movement, 0.002);
                UsmjereniPravac pravac2 = new UsmjereniPravac(new PointF((float)Elem2.StartPoint.X, (float)Elem2.StartPoint.Y), new PointF((float)Elem2.EndPoint.X, (float)Elem2.EndPoint.Y));
                PointF[] presjeci = Luk1.LineIntersection(pravac2);

                if (presjeci.Count() > 0)
                {
                    Presjeci = presjeci;
                    return true;
                }
            }
            else if (this.Movement > 1 && Elem2.Movement > 1) // Prva Celjust je luk a druga Celjust je luk
            {
                Luk Luk1 = new Luk(new PointF((float)ArcCenter.X, (float)ArcCenter.Y), new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y), ArcRadius, Movement, 0.002);
                Luk Luk2 = new Luk(new PointF((float)Elem2.ArcCenter.X, (float)Elem2.ArcCenter.Y), new PointF((float)Elem2.StartPoint.X, (float)Elem2.StartPoint.Y), new PointF((float)Elem2.EndPoint.X, (float)Elem2.EndPoint.Y), Elem2.ArcRadius, Elem2.Movement, 0.002);
                // Both elements are arcs here, so Luk.Intersection compares the two arcs.
                PointF[] presjeci = Luk1.Intersection(Luk2);

                if (presjeci.Count() > 0)
                {
                    Presjeci = presjeci;
                    return true;
                }
            }

            // No point was found, so Presjeci keeps whatever the caller passed in.
            return false;
        }

        // Metoda koja pretvara CEL u tangentu na pocetak celjusti
        public UsmjereniPravac GetTangent1()
        {
            // A line serves as its own tangent at the start, built from the whole segment.
            if (this.Movement < 2) // pravac
            {
                return new UsmjereniPravac(new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y));
            }
            else // luk
            {
                Luk CurElem = new Luk(new PointF((float)ArcCenter.X, (float)ArcCenter.Y), new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y), ArcRadius, Movement, 0.002);
                return CurElem.Tangent1();
            }
        }

        // Metoda koja pretvara CEL u tangentu na kraj celjusti
        public UsmjereniPravac GetTangent2()
        {
            // A line returns the same segment as GetTangent1, since its direction does not change.
            if (this.Movement < 2) // pravac
            {
                return new UsmjereniPravac(new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y));
            }
            else // luk
            {
                Luk CurElem = new Luk(new PointF((float)ArcCenter.X, (float)ArcCenter.Y), new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y), ArcRadius, Movement, 0.002);
                return CurElem.Tangent2();
            }
        }

        /// <summary>
        /// A line gets a default Luk from the parameterless constructor.
        /// </summary>
        public Luk GetArc()
        {
            Luk CurElem = new Luk();
            if (Movement > 1)
            {
                CurElem = new Luk(new PointF((float)ArcCenter.X, (float)ArcCenter.Y), new PointF((float)StartPoint.X, (float)StartPoint.Y), new PointF((float)EndPoint.X, (float)EndPoint.Y), ArcRadius, Movement, 0.002);
            }
            return CurElem;
        }


        /// <summary>
        /// Two elements match when both are lines or both are arcs and they join the same points in
        /// either order. Arcs must also have exactly equal radii and centres that Point3d.Equals
        /// accepts. G0 and G1 count as alike, and ToolComp, feed and speed are not compared.
        /// </summary>
        public bool IsSimilar(cContourElement TempElem)
        {

            if (Movement < 2 && TempElem.Movement > 1) { return false; }
            if (Movement > 1 && TempElem.Movement < 2) { return false; }
            if (Movement > 1)
            {
                if (ArcRadius != TempElem.ArcRadius) { return false; }
                if (!ArcCenter.Equals(TempElem.ArcCenter)) { return false; }
            }

            // Normal marks the same direction and Reverse the opposite one; either is enough for a
            // match.
            bool Normal = false;
            bool Reverse = false;

            if (StartPoint.Equals(TempElem.StartPoint) && EndPoint.Equals(TempElem.EndPoint))
                Normal = true;
            if (StartPoint.Equals(TempElem.EndPoint) && EndPoint.Equals(TempElem.StartPoint))
                Reverse = true;
            if (!Normal && !Reverse) { return false; }

            return true;
        }
    }
}
