/*
 * Holds one parsed toolpath block (a straight move or a clockwise or counter-clockwise arc) with
 * its plane, compensation, spindle and feed data, and applies geometric transforms to it. Offset,
 * CorrectCoords, AxialOffset and Rotate3D build memberwise clones and return them, while
 * Translate, Rotate2D and ZaokruziKoordinateNaDecimale change the block itself. The
 * plane-dependent methods project the 3D start, end and centre points onto the 2D pair chosen by
 * the plane code 17, 18 or 19, call the 2D helpers UsmjereniPravac, Luk or Funkcije, and map the
 * result back to X, Y and Z. Rotate3D first breaks arcs into straight G1 segments through
 * GenerirajG1Tocke and the CW or CCW point generators, so one arc block can come back as many
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using CommonClasses;

namespace CommonClasses
{
    public class SimpleToolPathBlock : ICloneable 
    {
        public Int32 LineNo { get; set; } //redni broj linije programa
        public string OriginalCode { get; set; } //originalna linija koda u programu
        public Boolean CommentLine { get; set; } //oznaka za komentar
        /// <summary>
        /// Every arc branch in this class tests Movement &gt; 1 or Movement == 2 or 3, so any value
        /// below 2 is treated as a straight segment between StartPoint and EndPoint.
        /// </summary>
        public Int32 Movement { get; set; } //0-brzi hod, 1-interpolacija, 2-CW, 3-CCW
        public bool MovingBlock { get; set; } //da li je blok aktivan (da li se gibamo prema radnoj ravnini)
        public bool MovingInPlane { get; set; } //da li je blok u aktivnoj ravnini - u smjeru x/y/z osi
        public bool FirstMovingBlock { get; set; } //da li je ovo prvi gibljivi blok u programu
        /// <summary>
        /// The plane code fixes the 2D pair used everywhere below: 17 uses (X, Y) with Z as the
        /// axial coordinate, 18 uses (Z, X) with Y axial, and 19 uses (Y, Z) with X axial; any
        /// other value makes the plane switches fall through and leave the geometry untouched.
        /// </summary>
        public Int32 ActiveBlockPlane { get; set; } //da li je blok u ravnini XY/XZ/YZ (17/18/19)
        public Point3d StartPoint { get; set; } //return point (startna tocka bloka)
        public Point3d EndPoint { get; set; } //end point
        public Point3d ArcCenterPoint { get; set; } //arc center (LJ, JC, ...)
        /// <summary>
        /// Only meaningful when Movement is 2 or 3; Offset rewrites it and GenerirajG1Tocke derives
        /// the polygon step angle from it, so a zero or stale radius changes how arcs are split.
        /// </summary>
        public double ArcRadius { get; set; } //duljina polumjera luka
        public Boolean ArcDefinedWithR { get; set; } //da li lu definiran sa R
        // parametri kompenzacije--------------------------------------------
        public Int32 ToolRadiusCompensation { get; set; } //0-G40, 1-G41, 2-G42
        public Int32 ToolLengthCompensation { get; set; } //0-G49, broj-G43 Hxx //1-koristi se u toolpath viewu za prikaz boje linije, ako je v.b na liniji je <0
        public Int32 D { get; set; } //no. of D code
        //-------------------------------------------------------------------
        public Boolean Incremental { get; set; }
        //-------------------------------------------------------------------
        public int SpindleDir { get; set; } //smjer okretanja grlila (3,4,5)
        public double SpindleSpeed { get; set; } //broj okretanja
        public double Feedrate { get; set; } //brzina pomaka
        public Boolean Selected { get; set; }
        //--TC blok parametri-------------------------------------------------
        public Point3d TC_StartPoint { get; set; }
        public Point3d TC_EndPoint { get; set; }
        public double TC_ArcRadius { get; set; } 
        /// <summary>
        /// Table_StartPos and Table_EndPos are rounded together with the coordinates in
        /// ZaokruziKoordinateNaDecimale, but none of the geometric transforms shift or rotate them.
        /// </summary>
        public double Table_StartPos { get; set; }
        public double Table_EndPos { get; set; }
        public Int32 Table_Rot { get; set; }

        /// <summary>
        /// MemberwiseClone gives a shallow field-by-field copy; the transforms below give the clone
        /// newly constructed Point3d values instead of editing the copied ones, which keeps this
        /// block as it was.
        /// </summary>
        public object Clone()
        {
   	        return this.MemberwiseClone();
        }
        /// <summary>
        /// Defaults: plane 17, a straight move (Movement 0), spindle direction 3, radius
        /// compensation 40, and freshly constructed start, end, centre and TC points; numeric
        /// fields not listed, such as Feedrate, SpindleSpeed and ArcRadius, stay at 0.
        /// </summary>
        public SimpleToolPathBlock() 
        {
            LineNo = -1;
            CommentLine = false;
            Movement = 0;
            ActiveBlockPlane = 17;
            StartPoint = new Point3d();
            EndPoint = new Point3d();
            ArcCenterPoint = new Point3d();
            TC_StartPoint = new Point3d();
            TC_EndPoint = new Point3d();
            //----------------------------------------------------------
            D = 0;
            Incremental = false;
            OriginalCode = "";
            SpindleDir = 3;
            Selected = false;
            ToolRadiusCompensation = 40;
            FirstMovingBlock = false;
        }
        /// <summary>
        /// Length of the start-to-end chord projected into the block's own plane, with the axial
        /// coordinate ignored; the doubles are cast to float before Funkcije.PointDistance receives
        /// them.
        /// </summary>
        public double UdaljenostTocakaUAktivnojRavnini
        {
            get
            {
                switch (ActiveBlockPlane)
                {
                    // For example, start (0, 0, 5) and end (3, 4, -2) in plane 17 pass (0, 0) and
                    // (3, 4), so the Z drop of 7 plays no part.
                    case 17:
                        //-----XY ravnina-----
                        PointF T1_XY = new PointF((float)StartPoint.X, (float)StartPoint.Y);
                        PointF T2_XY = new PointF((float)EndPoint.X, (float)EndPoint.Y);
                        return Funkcije.PointDistance(T1_XY, T2_XY);
                    case 18:
                        //-----ZX ravnina-----
                        PointF T1_ZX = new PointF((float)StartPoint.Z, (float)StartPoint.X);
                        PointF T2_ZX = new PointF((float)EndPoint.Z, (float)EndPoint.X);
                        return Funkcije.PointDistance(T1_ZX, T2_ZX);
                    case 19:
                        //-----YZ ravnina-----
                        PointF T1_YZ = new PointF((float)StartPoint.Y, (float)StartPoint.Z);
                        PointF T2_YZ = new PointF((float)EndPoint.Y, (float)EndPoint.Z);
                        return Funkcije.PointDistance(T1_YZ, T2_YZ);
                    // A plane code outside 17 to 19 yields a distance of 0 rather than an
                    // exception.
                    default: return 0;
                }
            }
        }
        /// <summary>
        /// Returns a clone shifted sideways within Plane by OffsetValue, with Side passed straight
        /// to the 2D helpers to pick the direction; the axial coordinate of start and end is
        /// carried over unchanged. Note that Plane is the argument and not the block's
        /// ActiveBlockPlane.
        /// </summary>
        public SimpleToolPathBlock Offset(Int32 Plane, Int32 Side, Double OffsetValue)
        {
            SimpleToolPathBlock NovoTCP = (SimpleToolPathBlock)Clone();
            switch (Plane)
            {
                case 17:
                    // Straight moves, rapids included, are offset as a directed line from start to
                    // end.
                    if (Movement < 2)
                    {
                        //pomakni po X i Y osi
                        UsmjereniPravac P1 = new UsmjereniPravac(new PointF((float)StartPoint.X, (float)StartPoint.Y),
                                                                 new PointF((float)EndPoint.X, (float)EndPoint.Y));
                        UsmjereniPravac P2 = P1.OffsetPravac(Side, OffsetValue);
                        //poSTAvi nove koordinate
                        NovoTCP.StartPoint = new Point3d(P2.P1.X, P2.P1.Y, StartPoint.Z);
                        NovoTCP.EndPoint = new Point3d(P2.P2.X, P2.P2.Y, EndPoint.Z);
                    }
                    else if ((Movement == 2) || (Movement == 3))
                    {
                        //pomakni luk
                        PointF PCenter = new PointF((float)ArcCenterPoint.X, (float)ArcCenterPoint.Y);
                        PointF P1 = new PointF((float)StartPoint.X, (float)StartPoint.Y);
                        PointF P2 = new PointF((float)EndPoint.X, (float)EndPoint.Y);
                        // Movement (2 or 3) is passed into Luk so the offset arc keeps the block's
                        // direction of travel.
                        Luk T1 = new Luk(PCenter, P1, P2, ArcRadius, Movement, 0.002);
                        Luk T2 = T1.Offset(Side, OffsetValue);
                        NovoTCP.StartPoint = new Point3d(T2.P1.X, T2.P1.Y, StartPoint.Z);
                        NovoTCP.EndPoint = new Point3d(T2.P2.X, T2.P2.Y, EndPoint.Z);
                        // Only the radius and endpoints are replaced, and ArcCenterPoint is not
                        // reassigned, so the clone keeps the original centre.
                        NovoTCP.ArcRadius = T2.R;
                    }
                    // A Movement of 4 or more matches neither branch, so the clone comes back
                    // unshifted.
                    break;
                case 18:
                    if (Movement < 2)
                    {
                        //pomakni pravac
                        UsmjereniPravac P1 = new UsmjereniPravac(new PointF((float)StartPoint.Z, (float)StartPoint.X),
                                                                 new PointF((float)EndPoint.Z, (float)EndPoint.X));
                        // In plane 18 the 2D X holds Z and the 2D Y holds X, so the mapping back
                        // below swaps them again.
                        UsmjereniPravac P2 = P1.OffsetPravac(Side, OffsetValue);
                        //poSTAvi nove koordinate
                        NovoTCP.StartPoint = new Point3d(P2.P1.Y, StartPoint.Y, P2.P1.X);
                        NovoTCP.EndPoint = new Point3d(P2.P2.Y, EndPoint.Y, P2.P2.X);
                    }
                    else if ((Movement == 2) || (Movement == 3))
                    {
                        //pomakni luk
                        PointF PCenter = new PointF((float)ArcCenterPoint.Z, (float)ArcCenterPoint.X);
                        PointF P1 = new PointF((float)StartPoint.Z, (float)StartPoint.X);
                        PointF P2 = new PointF((float)EndPoint.Z, (float)EndPoint.X);
                        Luk T1 = new Luk(PCenter, P1, P2, ArcRadius, Movement, 0.002);
                        Luk T2 = T1.Offset(Side, OffsetValue);
                        NovoTCP.StartPoint = new Point3d(T2.P1.Y, StartPoint.Y, T2.P1.X);
                        NovoTCP.EndPoint = new Point3d(T2.P2.Y, EndPoint.Y, T2.P2.X);
                        NovoTCP.ArcRadius = T2.R;
                    }
                    break;
                case 19:
                    if (Movement < 2)
                    {
                        //pomakni pravac
                        UsmjereniPravac P1 = new UsmjereniPravac(new PointF((float)StartPoint.Y, (float)StartPoint.Z),
                                                                 new PointF((float)EndPoint.Y, (float)EndPoint.Z));
                        UsmjereniPravac P2 = P1.OffsetPravac(Side, OffsetValue);
                        //poSTAvi nove koordinate
                        NovoTCP.StartPoint = new Point3d(StartPoint.X, P2.P1.X, P2.P1.Y);
                        NovoTCP.EndPoint = new Point3d(EndPoint.X, P2.P2.X, P2.P2.Y);
                    }
                    else if ((Movement == 2) || (Movement == 3))
                    {
                        //pomakni luk
                        PointF PCenter = new PointF((float)ArcCenterPoint.Y, (float)ArcCenterPoint.Z);
                        PointF P1 = new PointF((float)StartPoint.Y, (float)StartPoint.Z);
                        PointF P2 = new PointF((float)EndPoint.Y, (float)EndPoint.Z);
                        Luk T1 = new Luk(PCenter, P1, P2, ArcRadius, Movement, 0.002);
                        Luk T2 = T1.Offset(Side, OffsetValue);
                        NovoTCP.StartPoint = new Point3d(StartPoint.X, T2.P1.X, T2.P1.Y);
                        NovoTCP.EndPoint = new Point3d(EndPoint.X, T2.P2.X, T2.P2.Y);
                        NovoTCP.ArcRadius = T2.R;
                    }
                    break;
            }

            // A Plane argument outside 17 to 19 returns a plain unchanged copy.
            return NovoTCP;
        }
        /// <summary>
        /// Returns a clone whose start and end both take the in-plane coordinates of PrethodniEP
        /// while keeping their own axial coordinates, so the block becomes a pure axial move at the
        /// previous end position.
        /// </summary>
        public SimpleToolPathBlock CorrectCoords(Int32 Plane, Point3d PrethodniEP)
        {
            SimpleToolPathBlock NovoTCP = (SimpleToolPathBlock)Clone();
            switch (Plane)
            {
                case 17: //XY
                    //podesi koordinate
                    NovoTCP.StartPoint = new Point3d(PrethodniEP.X, PrethodniEP.Y, NovoTCP.StartPoint.Z);
                    NovoTCP.EndPoint = new Point3d(PrethodniEP.X, PrethodniEP.Y, NovoTCP.EndPoint.Z);
                    break;
                case 18: //ZX
                    //podesi koordinate
                    NovoTCP.StartPoint = new Point3d(PrethodniEP.X, NovoTCP.StartPoint.Y, PrethodniEP.Z);
                    // For ZX the X and Z come from PrethodniEP while each point keeps its own Y.
                    NovoTCP.EndPoint = new Point3d(PrethodniEP.X, NovoTCP.EndPoint.Y, PrethodniEP.Z);
                    break;
                case 19: //YZ
                    //podesi koordinate
                    NovoTCP.StartPoint = new Point3d(NovoTCP.StartPoint.X, PrethodniEP.Y, PrethodniEP.Z);
                    NovoTCP.EndPoint = new Point3d(NovoTCP.EndPoint.X, PrethodniEP.Y, PrethodniEP.Z);
                    break;
            }

            return NovoTCP;
        }
        /// <summary>
        /// Returns a clone moved along the axis normal to Plane: Z for 17, Y for 18, X for 19. For
        /// example, plane 17 with OffsetValue -2 moves a start at Z 5 to Z 3.
        /// </summary>
        public SimpleToolPathBlock AxialOffset(Int32 Plane, Double OffsetValue)
        {
            SimpleToolPathBlock NovoTCP = (SimpleToolPathBlock)Clone();
            switch (Plane)
            {
                case 17:
                    NovoTCP.StartPoint = new Point3d(StartPoint.X, StartPoint.Y, StartPoint.Z + OffsetValue);
                    NovoTCP.EndPoint = new Point3d(EndPoint.X, EndPoint.Y, EndPoint.Z + OffsetValue);
                    // The arc centre is moved only for arcs, so it stays level with the shifted
                    // endpoints; straight blocks keep their centre as it was.
                    if (NovoTCP.Movement > 1)
                    {
                        NovoTCP.ArcCenterPoint = new Point3d(ArcCenterPoint.X, ArcCenterPoint.Y, ArcCenterPoint.Z + OffsetValue);
                    }
                    break;
                case 18:
                    NovoTCP.StartPoint = new Point3d(StartPoint.X, StartPoint.Y + OffsetValue, StartPoint.Z);
                    NovoTCP.EndPoint = new Point3d(EndPoint.X, EndPoint.Y + OffsetValue, EndPoint.Z);
                    if (NovoTCP.Movement > 1)
                    {
                        NovoTCP.ArcCenterPoint = new Point3d(ArcCenterPoint.X, ArcCenterPoint.Y + OffsetValue, ArcCenterPoint.Z);
                    }
                    break;
                case 19:
                    NovoTCP.StartPoint = new Point3d(StartPoint.X + OffsetValue, StartPoint.Y, StartPoint.Z);
                    NovoTCP.EndPoint = new Point3d(EndPoint.X + OffsetValue, EndPoint.Y, EndPoint.Z);
                    if (NovoTCP.Movement > 1)
                    {
                        NovoTCP.ArcCenterPoint = new Point3d(ArcCenterPoint.X + OffsetValue, ArcCenterPoint.Y, ArcCenterPoint.Z);
                    }
                    break;
            }

            return NovoTCP;
        }
        /// <summary>
        /// Unlike the clone-returning methods, this shifts the block itself by TransVrijednosti
        /// scaled by Faktor, so Faktor -1 undoes an earlier call made with 1.
        /// </summary>
        public void Translate(Point3d TransVrijednosti, Int32 Faktor)
        {
            //koristi se za prekret prikaza toolpatha u toolpathview-u unutar 3DModela
            double dx = TransVrijednosti.X * Faktor;
            double dy = TransVrijednosti.Y * Faktor;
            double dz = TransVrijednosti.Z * Faktor;
            // Example: TransVrijednosti (10, 0, 5) with Faktor -1 gives dx = -10, dz = -5, so a
            // start at (12, 3, 8) becomes (2, 3, 3).
            this.StartPoint = new Point3d(this.StartPoint.X + dx, this.StartPoint.Y + dy, this.StartPoint.Z + dz);
            this.EndPoint = new Point3d(this.EndPoint.X + dx, this.EndPoint.Y + dy, this.EndPoint.Z + dz);
            // The centre follows only for arcs, which keeps start, end and centre in the same
            // relative position.
            if (this.Movement > 1)
            {
                this.ArcCenterPoint = new Point3d(this.ArcCenterPoint.X + dx, this.ArcCenterPoint.Y + dy, this.ArcCenterPoint.Z + dz); ;
            }
        }
        /// <summary>
        /// Rotates the block in place about the axis normal to Plane through CenterPoint, but only
        /// when the block's own ActiveBlockPlane equals Plane; blocks in another plane are left
        /// exactly as they are.
        /// </summary>
        public void Rotate2D(Int32 Plane, PointF CenterPoint, Double Angle)
        {
            //koristi se za prikaz toolpatha u toolpathview-u unutar 3DModela
            //provjeri koji se koordinatni sustav koristi i da li je blok u aktivnoj ravnini 
            if (this.ActiveBlockPlane == Plane)
            {
                //koristi se za preokret koordinata kod izrade predmeta u 2. poziciji
                Point3d TS = new Point3d(this.StartPoint.X, this.StartPoint.Y, this.StartPoint.Z);
                // The rotation acts on these copies, and the results are assigned back only after
                // all points are rotated.
                Point3d TE = new Point3d(this.EndPoint.X, this.EndPoint.Y, this.EndPoint.Z);
                Point3d TAC = new Point3d(this.ArcCenterPoint.X, this.ArcCenterPoint.Y, this.ArcCenterPoint.Z);
                Vector3d Nvektor = new Vector3d(0, 0, 0);
                Point3d Centar = new Point3d(0, 0, 0);
                switch (Plane)
                {
                    case 17:
                        Nvektor = new Vector3d(0, 0, 1);
                        Centar = new Point3d(CenterPoint.X, CenterPoint.Y, 0);
                        break;
                    case 18:
                        Nvektor = new Vector3d(0, 1, 0);
                        // CenterPoint uses the same 2D convention as the rest of the class, so in
                        // plane 18 its X is placed in Z and its Y in X.
                        Centar = new Point3d(CenterPoint.Y, 0, CenterPoint.X);
                        break;
                    case 19:
                        Nvektor = new Vector3d(1, 0, 0);
                        Centar = new Point3d(0, CenterPoint.X, CenterPoint.Y);
                        break;
                }
                //rotiraj TS, TE, TAC za zadani kut
                TS.RotateAroundVectorAndPoint(Nvektor, Centar, Angle);
                TE.RotateAroundVectorAndPoint(Nvektor, Centar, Angle);
                // ArcRadius is not changed because a rotation keeps the distance from centre to
                // endpoints.
                if (Movement > 1)
                {
                    TAC.RotateAroundVectorAndPoint(Nvektor, Centar, Angle);
                }
                //postavi nove koordinate bloka
                StartPoint = TS;
                EndPoint = TE;
                if (Movement > 1)
                {
                    ArcCenterPoint = TAC;
                }
            }
        }
        /// <summary>
        /// Returns the block rotated about RotVector through RotCenterPoint as a list: one clone
        /// for a straight move, or one G1 clone per polygon segment for an arc. Every returned
        /// block keeps the other fields of this one, LineNo included.
        /// </summary>
        public List<SimpleToolPathBlock> Rotate3D(Point3d RotCenterPoint, Vector3d RotVector, Double Angle, Double Precision)
        {
            List<SimpleToolPathBlock> NoviLstBlokTP = new List<SimpleToolPathBlock>();
            // Straight moves need no splitting because a rotated line is still a line.
            if (Movement < 2)
            {
                //pravci se direktno rotiraju
                SimpleToolPathBlock NTPB = (SimpleToolPathBlock)Clone();
                Point3d TS = new Point3d(StartPoint.X, StartPoint.Y, StartPoint.Z);
                Point3d TE = new Point3d(EndPoint.X, EndPoint.Y, EndPoint.Z);
                TS.RotateAroundVectorAndPoint(RotVector, RotCenterPoint, Angle);
                TE.RotateAroundVectorAndPoint(RotVector, RotCenterPoint, Angle);
                NTPB.StartPoint = TS;
                NTPB.EndPoint = TE;
                // ArcCenterPoint and ArcRadius are copied to the clone unrotated; for Movement
                // below 2 they play no part.
                NoviLstBlokTP.Add(NTPB);
            }
            else if (Movement > 1) //G2/G3
            {
                //lukovi se poligonaliziraju sa G1 tockama
                List<Point3d> LstTockeZaRotaciju = GenerirajG1Tocke((SimpleToolPathBlock)Clone(), Precision);
                //pomicanje svih povucenih tocaka
                for (Int32 T = 0; T < LstTockeZaRotaciju.Count; T += 2)
                {
                    //generiraj novi blok
                    SimpleToolPathBlock NTPB = (SimpleToolPathBlock)Clone();
                    //postavi tipni G1
                    NTPB.Movement = 1;
                    //rotiraj poligonalizirani blok
                    Point3d TS = new Point3d();
                    Point3d TE = new Point3d();
                    // GenerirajG1Tocke returns points in plane order (the two in-plane
                    // coordinates, then the axial one), so these branches map them back to X, Y, Z
                    // before rotating. The points are read two at a time as start and end, which
                    // relies on the generators always adding them in pairs.
                    if (NTPB.ActiveBlockPlane == 17)
                    {
                        TS = new Point3d(LstTockeZaRotaciju[T].X, LstTockeZaRotaciju[T].Y, LstTockeZaRotaciju[T].Z);
                        TE = new Point3d(LstTockeZaRotaciju[T + 1].X, LstTockeZaRotaciju[T + 1].Y, LstTockeZaRotaciju[T + 1].Z);
                    }
                    else if (NTPB.ActiveBlockPlane == 18)
                    {
                        // In plane 18 a generated point holds (Z, X, Y), so reading (Y, Z, X) from
                        // it gives back (X, Y, Z).
                        TS = new Point3d(LstTockeZaRotaciju[T].Y, LstTockeZaRotaciju[T].Z, LstTockeZaRotaciju[T].X);
                        TE = new Point3d(LstTockeZaRotaciju[T + 1].Y, LstTockeZaRotaciju[T + 1].Z, LstTockeZaRotaciju[T + 1].X);
                    }
                    else if (NTPB.ActiveBlockPlane == 19)
                    {
                        TS = new Point3d(LstTockeZaRotaciju[T].Z, LstTockeZaRotaciju[T].X, LstTockeZaRotaciju[T].Y);
                        TE = new Point3d(LstTockeZaRotaciju[T + 1].Z, LstTockeZaRotaciju[T + 1].X, LstTockeZaRotaciju[T + 1].Y);
                    }
                    // Every chord is rotated separately, and each becomes a Movement 1 block
                    // because a rotated arc may no longer lie in any of the three plane codes.
                    TS.RotateAroundVectorAndPoint(RotVector, RotCenterPoint, Angle);
                    TE.RotateAroundVectorAndPoint(RotVector, RotCenterPoint, Angle);
                    NTPB.StartPoint = TS;
                    NTPB.EndPoint = TE;
                    //dodaj blok u listu
                    NoviLstBlokTP.Add(NTPB);
                }
            }
            // An arc whose Movement is neither 2 nor 3, with Precision below its radius, produces
            // no points and so returns an empty list.
            return NoviLstBlokTP;
        }
        /// <summary>
        /// Replaces an arc by chords whose distance from the true arc stays within Precision, and
        /// returns the chord endpoints as consecutive start and end pairs in plane order.
        /// </summary>
        private List<Point3d> GenerirajG1Tocke(SimpleToolPathBlock Novi, Double Precision)
        {
            List<Point3d> LstTockeZaPovuci = new List<Point3d>();
                  //linije se ignoriraju odmah
              if (Precision >= Novi.ArcRadius)
                {
                    // When Precision is at least the radius, a single chord from start to end is
                    // close enough, so only the two endpoints are returned.
                    Point3d PS = Novi.StartPoint.Copy();
                    Point3d PE = Novi.EndPoint.Copy();
                    // Reordering into plane order here keeps the output format of both branches
                    // the same for the caller's mapping back to X, Y, Z.
                    if (Novi.ActiveBlockPlane == 18)
                    {
                        PS = new Point3d(Novi.StartPoint.Z, Novi.StartPoint.X, Novi.StartPoint.Y);
                        PE = new Point3d(Novi.EndPoint.Z, Novi.EndPoint.X, Novi.EndPoint.Y);
                    }
                    else if (Novi.ActiveBlockPlane == 19)
                    {
                        PS = new Point3d(Novi.StartPoint.Y, Novi.StartPoint.Z, Novi.StartPoint.X);
                        PE = new Point3d(Novi.EndPoint.Y, Novi.EndPoint.Z, Novi.EndPoint.X);
                    }
                    LstTockeZaPovuci.Add(PS);
                    LstTockeZaPovuci.Add(PE);
                }
              else
                {
                    //generiraj fiksni razmak linija
                    double razmak = Precision;

                    //izračunaj optimalni kut izmedu tocaka tako da zadovoljiš preciznost
                    //link http://en.wikipedia.org/wiki/Regular_polygon
                    double Alfa = 2 * Math.Acos((Novi.ArcRadius - razmak) / Novi.ArcRadius);
                    
                    // Alfa above is the central angle whose chord sags exactly razmak below the
                    // arc, since the sag of a chord over angle a is R(1 - cos(a/2)). Example: R =
                    // 10 and Precision 0.01 give acos(0.999) ≈ 0.0447, so Alfa ≈ 0.0894 rad, about
                    // 70 segments for a full circle.
                    PointF S = new PointF();
                    PointF E = new PointF();
                    PointF C = new PointF();
                    Single lz = 0;
                    Single nz = 0;
                    double R = Novi.ArcRadius;
                    //v.b. ravnine
                    switch (Novi.ActiveBlockPlane)
                    {
                        // The two in-plane coordinates go into the PointF values and the axial
                        // coordinate into lz and nz, which lets a helical arc climb or drop along
                        // the axial direction.
                        case 17:
                            S = new PointF((float)Novi.StartPoint.X, (float)Novi.StartPoint.Y);
                            E = new PointF((float)Novi.EndPoint.X, (float)Novi.EndPoint.Y);
                            C = new PointF((float)Novi.ArcCenterPoint.X, (float)Novi.ArcCenterPoint.Y);
                            lz = (float)Novi.StartPoint.Z;
                            nz = (float)Novi.EndPoint.Z;
                            break;
                        case 18:
                            S = new PointF((float)Novi.StartPoint.Z, (float)Novi.StartPoint.X);
                            E = new PointF((float)Novi.EndPoint.Z, (float)Novi.EndPoint.X);
                            C = new PointF((float)Novi.ArcCenterPoint.Z, (float)Novi.ArcCenterPoint.X);
                            lz = (float)Novi.StartPoint.Y;
                            nz = (float)Novi.EndPoint.Y;
                            break;
                        case 19:
                            S = new PointF((float)Novi.StartPoint.Y, (float)Novi.StartPoint.Z);
                            E = new PointF((float)Novi.EndPoint.Y, (float)Novi.EndPoint.Z);
                            C = new PointF((float)Novi.ArcCenterPoint.Y, (float)Novi.ArcCenterPoint.Z);
                            lz = (float)Novi.StartPoint.X;
                            nz = (float)Novi.EndPoint.X;
                            break;
                    }
                    // Movement 2 walks the angle downwards and 3 walks it upwards; any other value
                    // leaves the list empty.
                    if (Novi.Movement == 2)
                    {
                        LstTockeZaPovuci.AddRange(GenerirajTockeCW(S, E, C, lz, nz, R, Alfa));
                    }
                    else if (Novi.Movement == 3)
                    {
                        LstTockeZaPovuci.AddRange(GenerirajTockeCCW(S, E, C, lz, nz, R, Alfa));
                    }
                }
            return LstTockeZaPovuci;
        }
        /// <summary>
        /// Builds CW chords from P1 to P2 around Centar, spreading the axial change from StartZ to
        /// EndZ evenly over the steps, and returns them as start and end pairs in (in-plane X,
        /// in-plane Y, axial) order.
        /// </summary>
        private List<Point3d> GenerirajTockeCW(PointF P1, PointF P2, PointF Centar, Single StartZ, Single EndZ, Double R_luka, Double Alfa)
        {
            List<Point3d> LstTocke = new List<Point3d>();
            //izracunaj startni i krajnji kut za izgradnju poligonaliziranog luka u CW
            Double StartAngle = Funkcije.CalculateAngle(Centar, P1); //funkcija daje vrijednosti u rasponu <0 do 2PI>
            Double EndAngle = Funkcije.CalculateAngle(Centar, P2); //funkcija daje vrijednosti u rasponu <0 do 2PI>
            // Forcing EndAngle below StartAngle makes the sweep decrease; equal angles give a full
            // 2π circle.
            if (EndAngle >= StartAngle)
            {
                EndAngle -= 2*Math.PI;
            }
            //izracunaj korak kuta -> najveca dozvoljena devijacija/precision
            Double Alpha = Alfa;//osnovni definirani korak
            //dodatna provjera za rijetku situaciju da ulazna precision vrijednost nije garancija cirkularnosti u svakom globalnom slucaju
            if (Alpha >= (StartAngle - EndAngle) / 3)
            {
                // Capping the step at a third of the sweep stops a short arc from being reduced to
                // one or two chords.
                Alpha = (StartAngle - EndAngle) / 3;
            }
            //izracunaj linearni inkrement po koraku
            Double DZ_per_step = (EndZ - StartZ) / ((StartAngle - EndAngle) / Alpha);
            //generiraj tocke poligonaliziranog luka
            Double ZZ = StartZ;
            // DZ_per_step divides the axial change by the number of steps, which can be
            // fractional; for a sweep of π/2 and Alpha π/8 that is 4, so each step moves a quarter
            // of EndZ - StartZ.
            Boolean PocetnaTocka = true;
            // With StartAngle π/2, EndAngle 0 and Alpha π/8 the loop visits 3π/8, π/4 and π/8 and
            // yields four chords: P1 to 3π/8, 3π/8 to π/4, π/4 to π/8, then π/8 to the exact P2.
            for (Double Angle = StartAngle - Alpha; Angle > EndAngle; Angle -= Alpha)
            {
                ZZ += DZ_per_step;
                // The first chord begins at the exact P1 and StartZ instead of a recomputed point
                // on the circle, so it joins the previous block exactly.
                if (PocetnaTocka) //pocetak
                {
                    Point3d T0 = new Point3d(P1.X, P1.Y, StartZ);
                    Point3d T1 = new Point3d(Centar.X + Math.Cos(Angle) * R_luka,
                                             Centar.Y + Math.Sin(Angle) * R_luka,
                                             ZZ);
                    LstTocke.Add(T0);
                    LstTocke.Add(T1);
                }
                // On the last step the chord from the previous vertex is followed by a closing
                // chord to the exact P2 at EndZ, so the polygon ends where the arc does even if
                // the sweep is not a whole number of steps.
                if (Angle - Alpha <= EndAngle)
                {
                    Point3d T0 = new Point3d(Centar.X + Math.Cos(Angle + Alpha) * R_luka,
                                             Centar.Y + Math.Sin(Angle + Alpha) * R_luka,
                                             ZZ - DZ_per_step);
                    Point3d T1 = new Point3d(Centar.X + Math.Cos(Angle) * R_luka,
                                             Centar.Y + Math.Sin(Angle) * R_luka,
                                             ZZ);
                    LstTocke.Add(T0);
                    LstTocke.Add(T1);
                    //nastavi liniju
                    Point3d T2 = T1.Copy();
                    Point3d T3 = new Point3d(P2.X, P2.Y, EndZ);
                    LstTocke.Add(T2);
                    LstTocke.Add(T3);
                }
                else if (!PocetnaTocka)
                {
                    // Middle steps link the previous vertex, recomputed at Angle + Alpha, to the
                    // current one, so consecutive pairs share an endpoint.
                    Point3d T0 = new Point3d(Centar.X + Math.Cos(Angle + Alpha) * R_luka,
                                             Centar.Y + Math.Sin(Angle + Alpha) * R_luka,
                                             ZZ - DZ_per_step);
                    Point3d T1 = new Point3d(Centar.X + Math.Cos(Angle) * R_luka,
                                             Centar.Y + Math.Sin(Angle) * R_luka,
                                             ZZ);
                    LstTocke.Add(T0);
                    LstTocke.Add(T1);
                }
                //obrisi prvu iteraciju
                PocetnaTocka = false;
            }
            // The list always has an even count, as every branch adds points two at a time,
            // matching Rotate3D's stride of 2.
            return LstTocke;
        }
        /// <summary>
        /// Mirror of GenerirajTockeCW for counter-clockwise arcs: the angle rises from StartAngle
        /// to EndAngle, and the first chord and the closing chord meet the exact P1 and P2.
        /// </summary>
        private List<Point3d> GenerirajTockeCCW(PointF P1, PointF P2, PointF Centar, Single StartZ, Single EndZ, Double R_luka, Double Alfa)
        {
            List<Point3d> LstTocke = new List<Point3d>();
            //izracunaj startni i krajnji kut za izgradnju poligonaliziranog luka u CCW
            Double StartAngle = Funkcije.CalculateAngle(Centar, P1); //funkcija daje vrijednosti u rasponu <0 do 2PI>
            Double EndAngle = Funkcije.CalculateAngle(Centar, P2); //funkcija daje vrijednosti u rasponu <0 do 2PI>
            // Shifting StartAngle down by 2π makes the sweep EndAngle - StartAngle positive, and
            // equal angles again give a full circle.
            if (StartAngle >= EndAngle)
            {
                StartAngle -= 2 * Math.PI;
            }
            //izracunaj korak kuta -> najveca dozvoljena devijacija/precision
            Double Alpha = Alfa;//osnovni definirani korak
            //dodatna provjera za rijetku situaciju da ulazna precision vrijednost nije garancija cirkularnosti u svakom globalnom slucaju
            if (Alpha >= (EndAngle - StartAngle) / 3)
            {
                // As in the CW case, at least three steps fit into any sweep.
                Alpha = (EndAngle - StartAngle) / 3;
            }
            //izracunaj linearni inkrement po koraku
            Double DZ_per_step = (EndZ - StartZ) / ((EndAngle - StartAngle) / Alpha);
            //generiraj tocke poligonaliziranog luka
            Double ZZ = StartZ;
            Boolean PocetnaTocka = true;
            // The step is added here, so the last-step test below checks whether one more step
            // would reach or pass EndAngle.
            for (Double Angle = StartAngle + Alpha; Angle < EndAngle; Angle += Alpha)
            {
                ZZ += DZ_per_step;
                if (PocetnaTocka) //pocetak
                {
                    Point3d T0 = new Point3d(P1.X, P1.Y, StartZ);
                    Point3d T1 = new Point3d(Centar.X + Math.Cos(Angle) * R_luka,
                                             Centar.Y + Math.Sin(Angle) * R_luka,
                                             ZZ);
                    LstTocke.Add(T0);
                    LstTocke.Add(T1);
                }
                if (Angle + Alpha >= EndAngle)
                {
                    Point3d T0 = new Point3d(Centar.X + Math.Cos(Angle - Alpha) * R_luka,
                                             Centar.Y + Math.Sin(Angle - Alpha) * R_luka,
                                             ZZ - DZ_per_step);
                    Point3d T1 = new Point3d(Centar.X + Math.Cos(Angle) * R_luka,
                                             Centar.Y + Math.Sin(Angle) * R_luka,
                                             ZZ);
                    LstTocke.Add(T0);
                    LstTocke.Add(T1);
                    //nastavi liniju
                    Point3d T2 = T1.Copy();
                    Point3d T3 = new Point3d(P2.X, P2.Y, EndZ);
                    LstTocke.Add(T2);
                    LstTocke.Add(T3);
                }
                else if (!PocetnaTocka)
                {
                    Point3d T0 = new Point3d(Centar.X + Math.Cos(Angle - Alpha) * R_luka,
                                             Centar.Y + Math.Sin(Angle - Alpha) * R_luka,
                                             ZZ - DZ_per_step);
                    Point3d T1 = new Point3d(Centar.X + Math.Cos(Angle) * R_luka,
                                             Centar.Y + Math.Sin(Angle) * R_luka,
                                             ZZ);
                    LstTocke.Add(T0);
                    LstTocke.Add(T1);
                }
                //obrisi prvu iteraciju
                PocetnaTocka = false;
            }
            // Points come back as start and end pairs in plane order, the same layout the CW
            // generator returns.
            return LstTocke;
        }
        /// <summary>
        /// Rounds the block's coordinates in place to BrojDecimala decimals; the TC_ points and
        /// TC_ArcRadius are left as they are.
        /// </summary>
        public void ZaokruziKoordinateNaDecimale(Int32 BrojDecimala)
        {
            StartPoint = this.StartPoint.Round(BrojDecimala);
            EndPoint = this.EndPoint.Round(BrojDecimala);
            // The centre and radius are rounded only for arcs, since straight moves do not use
            // them.
            if (Movement > 1)
            {
                ArcCenterPoint = this.ArcCenterPoint.Round(BrojDecimala);
                ArcRadius = Funkcije.Zaokruzi(ArcRadius, BrojDecimala);
            }
            // The table positions are rounded for every block, whatever its Movement.
            Table_StartPos = Funkcije.Zaokruzi(Table_StartPos, BrojDecimala);
            Table_EndPos = Funkcije.Zaokruzi(Table_EndPos, BrojDecimala);
        }
    }
}
