/*
 * Represents a contour as an ordered list of cContourElement segments, plus optional approach and
 * retract moves, Z-level settings and a cached 2D bounding box. Throughout, elements with Movement
 * below 2 are handled as straight moves, and those above 1 as arcs with a center and radius.
 * Geometry queries build the lead-in start point and lead-out end point (or the Luk for arc-type
 * moves) from the first element's start tangent and the last element's end tangent. Editing
 * helpers keep neighbouring elements joined end to start after one element changes.
 * FixOffsetPoints, FixIntersectedElements and ElementNearestThan rejoin, trim and check a chain
 * against an offset value or an original contour. The cached box only widens as elements are added
 * or joined, and is rebuilt only by CalculateBoundingBox, so callers that move or transform
 * elements must call it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenTK;

namespace CommonClasses
{
    /// <summary>
    /// Marked Serializable, so a formatter that writes a contour also needs every field type,
    /// including the element, approach, retract, Z-level and bounding-box types, to be
    /// serializable.
    /// </summary>
    [Serializable]
    public class cContour
    {
        public String Name;
        public List<cContourElement> Elements;
        public bool BackgroundContour;
        /// <summary>
        /// Cached extents. AddElementToEndOfContour, AddElementToStartOfContour and Join only widen
        /// it, so it never shrinks when elements are edited or removed; CalculateBoundingBox
        /// rebuilds it from the elements plus any approach and retract moves.
        /// </summary>
        sBoundingBox2D BoundingBox;
        /// <summary>
        /// Lead-in settings read by the approach methods: Type selects tangent line, normal line or
        /// tangent arc; Side 0 turns +90° from the tangent and any other value −90°; LengthR is the
        /// line length or arc radius; ArcAngle is in degrees; and Axial replaces the start Z with
        /// Approach.Z.
        /// </summary>
        public cAppRet Approach;
        /// <summary>
        /// Lead-out settings with the same meaning as Approach, applied at the end of the last
        /// element.
        /// </summary>
        public cAppRet Retract;
        /// <summary>
        /// Only ZLevels.StartZ is read in this class, by SetZLevel.
        /// </summary>
        public cZLevels ZLevels;

        #region Functions
        /// <summary>
        /// Approach, Retract and ZLevels are created non-null here, and the geometry methods
        /// dereference them without null checks.
        /// </summary>
        public cContour()
        {
            Name = "Contour";
            Elements = new List<cContourElement>();
            this.BackgroundContour = false;
            this.BoundingBox.Reset();
            Approach = new cAppRet();
            Retract = new cAppRet();
            ZLevels = new cZLevels();
        }

        /// <summary>
        /// The element's box is read once at insertion, so later edits to that element are not
        /// reflected until CalculateBoundingBox runs.
        /// </summary>
        public void AddElementToEndOfContour(cContourElement Elem)
        {
            this.Elements.Add(Elem);
            this.BoundingBox.AddBox(Elem.GetBoundingBox());
        }

        /// <summary>
        /// Inserting at index 0 shifts every existing index by one, and the new element becomes the
        /// one the approach geometry is derived from.
        /// </summary>
        public void AddElementToStartOfContour(cContourElement Elem)
        {
            this.Elements.Insert(0,Elem);
            this.BoundingBox.AddBox(Elem.GetBoundingBox());
        }

        /// <summary>
        /// Appends c2's elements after this contour's last element without reconnecting them, so
        /// the result is continuous only if c2 starts where this contour ends; c2's Approach,
        /// Retract and ZLevels are ignored.
        /// </summary>
        public void Join(cContour c2)
        {
            this.Elements.AddRange(c2.Elements);
            this.BoundingBox.AddBox(c2.BoundingBox);
        }

        public sBoundingBox2D GetBoundingBox()
        {
            return this.BoundingBox;
        }

        /// <summary>
        /// Overwrites the cache without checking it against the elements; Copy uses this to carry
        /// the stored box over.
        /// </summary>
        public void SetBoundingBox(sBoundingBox2D Box)
        {
            this.BoundingBox = Box;
        }

        /// <summary>
        /// An empty contour yields (0,0,0), which callers cannot tell apart from a real start point
        /// at the origin.
        /// </summary>
        public Point3d GetFirstPoint()
        {
            if (this.Elements.Count > 0)
            {
                return this.Elements[0].StartPoint.Copy();
            }
            else
            {
                return new Point3d(0,0,0);
            }
        }

        public Point3d GetLastPoint()
        {
            if (this.Elements.Count > 0)
            {
                return this.Elements[this.Elements.Count - 1].EndPoint.Copy();
            }
            else
            {
                return new Point3d(0,0,0);
            }
        }

        /// <summary>
        /// Starts from the first element's start point and moves it in X and Y according to
        /// Approach.Type; an empty contour returns a default Point3d without reading the settings.
        /// </summary>
        public Point3d GetApproachStartPoint()
        {
            Point3d P1 = new Point3d();
            if (this.Elements.Count > 0)
            {
                P1 = this.Elements[0].StartPoint.Copy();
                UsmjereniPravac Tangenta = this.Elements[0].GetTangent1();

                // Goes back along the start tangent: start (10,0), tangent angle 0, LengthR 5
                // gives Kut = π and P1 = (5,0).
                if (this.Approach.Type == ApproachType.Linear_Tangent)
                {
                    double Kut = Tangenta.Angle() + Math.PI;
                    P1.X = P1.X + this.Approach.LengthR * Math.Cos(Kut);
                    P1.Y = P1.Y + this.Approach.LengthR * Math.Sin(Kut);
                }
                // Steps sideways instead: the same start with Side 0 gives Kut = π/2 and P1 =
                // (10,5), while any other Side gives (10,−5).
                if (this.Approach.Type == ApproachType.Linear_Normal)
                {
                    double Kut;
                    if (this.Approach.Side == 0)
                    {
                        Kut = Tangenta.Angle() + Math.PI / 2;
                    }
                    else
                    {
                        Kut = Tangenta.Angle() - Math.PI / 2;
                    }
                    P1.X = P1.X + this.Approach.LengthR * Math.Cos(Kut);
                    P1.Y = P1.Y + this.Approach.LengthR * Math.Sin(Kut);
                }
                // Only the arc's far end point is used here, and the center Pc is discarded; the X
                // and Y come back as PointF floats, so they carry single precision.
                if (this.Approach.Type == ApproachType.Arc_Tangent)
                {
                    PointF Pc = new PointF();
                    PointF Pobr = new PointF();
                    this.GetCenterAndP1OfApproachArc(P1, Tangenta.Angle(), ref Pc, ref Pobr);
                    P1.X = Pobr.X;
                    P1.Y = Pobr.Y;
                }
                // Applied after the type branches, so an Axial approach takes Approach.Z with any
                // type, keeping the X and Y computed above.
                if (this.Approach.Axial)
                {
                    P1.Z = this.Approach.Z;
                }
            }
            return P1;
        }

        /// <summary>
        /// The center Pc lies LengthR away from the contour start P2, perpendicular to the tangent
        /// on the side chosen by Side, so the arc meets the contour tangentially at P2. P1 is found
        /// by rotating the center-to-P2 direction by ArcAngle (converted from degrees): subtracted
        /// for Side 0, added otherwise. For example, ArcAngle 90 places P1 a quarter turn around
        /// the center from P2.
        /// </summary>
        private void GetCenterAndP1OfApproachArc(Point3d P2, double KutTangente, ref PointF Pc, ref PointF P1)
        {
            double Kut;
            if (this.Approach.Side == 0)
            {
                Kut = KutTangente + Math.PI / 2;
            }
            else
            {
                Kut = KutTangente - Math.PI / 2;
            }

            Pc = new PointF((float)(P2.X + this.Approach.LengthR * Math.Cos(Kut)), (float)(P2.Y + this.Approach.LengthR * Math.Sin(Kut)));
            double Kut2 = Funkcije.CalculateAngle(Pc, P2.PointXY());
            double Kut3;
            if (this.Approach.Side == 0)
            {
                Kut3 = Kut2 - this.Approach.ArcAngle * Math.PI / 180;
            }
            else
            {
                Kut3 = Kut2 + this.Approach.ArcAngle * Math.PI / 180;
            }
            P1.X = Pc.X + (float)(this.Approach.LengthR * Math.Cos(Kut3));
            P1.Y = Pc.Y + (float)(this.Approach.LengthR * Math.Sin(Kut3));
        }

        /// <summary>
        /// Requires at least one element, since Elements[0] is read without a check. The Luk runs
        /// from the computed P1 to the contour start with radius LengthR. 3 − Side gives 3 for Side
        /// 0 and 2 for Side 1, matching the arc Movement values (above 1) passed to Luk in
        /// FixOffsetPoints; 0.002 is the same tolerance used there.
        /// </summary>
        public Luk GetApproachArc()
        {
            Point3d P2 = this.Elements[0].StartPoint.Copy();
            UsmjereniPravac Tangenta = this.Elements[0].GetTangent1();
            PointF Pc = new PointF();
            PointF P1 = new PointF();
            this.GetCenterAndP1OfApproachArc(P2, Tangenta.Angle(), ref Pc, ref P1);
            Luk Ret = new Luk(Pc, P1, P2.PointXY(), this.Approach.LengthR, 3 - this.Approach.Side, 0.002);
            return Ret;
        }

        /// <summary>
        /// Mirrors GetApproachStartPoint at the far end, using the last element's end tangent.
        /// Linear_Tangent moves forward along it rather than backwards, so an end at (10,0) with
        /// angle 0 and LengthR 5 gives (15,0).
        /// </summary>
        public Point3d GetRetractEndPoint()
        {
            Point3d P1 = new Point3d();
            if (this.Elements.Count > 0)
            {
                P1 = this.Elements[this.Elements.Count - 1].EndPoint.Copy();
                UsmjereniPravac Tangenta = this.Elements[this.Elements.Count - 1].GetTangent2();

                if (this.Retract.Type == ApproachType.Linear_Tangent)
                {
                    double Kut = Tangenta.Angle();
                    P1.X = P1.X + this.Retract.LengthR * Math.Cos(Kut);
                    P1.Y = P1.Y + this.Retract.LengthR * Math.Sin(Kut);
                }
                if (this.Retract.Type == ApproachType.Linear_Normal)
                {
                    double Kut;
                    if (this.Retract.Side == 0)
                    {
                        Kut = Tangenta.Angle() + Math.PI / 2;
                    }
                    else
                    {
                        Kut = Tangenta.Angle() - Math.PI / 2;
                    }
                    P1.X = P1.X + this.Retract.LengthR * Math.Cos(Kut);
                    P1.Y = P1.Y + this.Retract.LengthR * Math.Sin(Kut);
                }
                if (this.Retract.Type == ApproachType.Arc_Tangent)
                {
                    PointF Pc = new PointF();
                    PointF Pobr = new PointF();
                    this.GetCenterAndP2OfRetractArc(P1, Tangenta.Angle(), ref Pc, ref Pobr);
                    P1.X = Pobr.X;
                    P1.Y = Pobr.Y;
                }
                if (this.Retract.Axial)
                {
                    P1.Z = this.Retract.Z;
                }
            }
            return P1;
        }

        /// <summary>
        /// Builds the same center as the approach arc, but the sign of the ArcAngle step is
        /// reversed, because this arc starts at the contour end P1 instead of ending at the contour
        /// start.
        /// </summary>
        private void GetCenterAndP2OfRetractArc(Point3d P1, double KutTangente, ref PointF Pc, ref PointF P2)
        {
            double Kut;
            if (this.Retract.Side == 0)
            {
                Kut = KutTangente + Math.PI / 2;
            }
            else
            {
                Kut = KutTangente - Math.PI / 2;
            }

            Pc = new PointF((float)(P1.X + this.Retract.LengthR * Math.Cos(Kut)), (float)(P1.Y + this.Retract.LengthR * Math.Sin(Kut)));
            double Kut2 = Funkcije.CalculateAngle(Pc, P1.PointXY());
            double Kut3;
            if (this.Retract.Side == 0)
            {
                Kut3 = Kut2 + this.Retract.ArcAngle * Math.PI / 180;
            }
            else
            {
                Kut3 = Kut2 - this.Retract.ArcAngle * Math.PI / 180;
            }
            P2.X = Pc.X + (float)(this.Retract.LengthR * Math.Cos(Kut3));
            P2.Y = Pc.Y + (float)(this.Retract.LengthR * Math.Sin(Kut3));
        }

        /// <summary>
        /// Requires at least one element; the Luk runs from the contour end P1 to the computed P2,
        /// with the same direction value and tolerance as GetApproachArc.
        /// </summary>
        public Luk GetRetractArc()
        {
            Point3d P1 = this.Elements[this.Elements.Count - 1].EndPoint.Copy();
            UsmjereniPravac Tangenta = this.Elements[this.Elements.Count - 1].GetTangent2();
            PointF Pc = new PointF();
            PointF P2 = new PointF();
            this.GetCenterAndP2OfRetractArc(P1, Tangenta.Angle(), ref Pc, ref P2);
            Luk Ret = new Luk(Pc, P1.PointXY(), P2, this.Retract.LengthR, 3 - this.Retract.Side, 0.002);
            return Ret;
        }

        /// <summary>
        /// Each element first swaps its own direction, then the list order flips, so the chain
        /// still connects end to start. Approach and Retract are not swapped, so they now attach to
        /// the opposite ends of the path.
        /// </summary>
        public void Reverse()
        {
            for (int i = 0; i < this.Elements.Count; i++)
            {
                this.Elements[i].Reverse();
            }

            this.Elements.Reverse();
        }

        /// <summary>
        /// Starts from a new default box rather than widening the cache, so stale extents are
        /// dropped. With an approach or retract type set, at least one element is required, because
        /// the helpers index Elements directly.
        /// </summary>
        public void CalculateBoundingBox()
        {
            this.BoundingBox = new sBoundingBox2D();
            for (int i = 0; i < this.Elements.Count; i++)
            {
                this.BoundingBox.AddBox(this.Elements[i].GetBoundingBox());
            }

            if (this.Approach.Type != ApproachType.NoApproach)
            {
                this.BoundingBox.AddBox(GetApproachBB());
            }
            if (this.Retract.Type != ApproachType.NoApproach)
            {
                this.BoundingBox.AddBox(GetRetractBB());
            }
        }

        /// <summary>
        /// For the linear types, the box spans the segment between the lead-in start and the
        /// contour start; only X and Y are used, so an Axial Z has no effect. Arc_Tangent uses
        /// Funkcije.GetArc2DBoundingBox on the approach Luk, and any other type returns the default
        /// box.
        /// </summary>
        private sBoundingBox2D GetApproachBB()
        {
            sBoundingBox2D BB = new sBoundingBox2D();
            if (this.Approach.Type == ApproachType.Linear_Normal || this.Approach.Type == ApproachType.Linear_Tangent)
            {
                Point3d P1 = GetApproachStartPoint();
                Point3d P2 = this.Elements[0].StartPoint.Copy();
                BB.Set(P1.X, P1.Y, P2.X, P2.Y);
            }
            if (this.Approach.Type == ApproachType.Arc_Tangent)
            {
                BB.Set(Funkcije.GetArc2DBoundingBox(GetApproachArc()));
            }
            return BB;
        }

        /// <summary>
        /// Same rules as GetApproachBB, using the contour end and the retract end point.
        /// </summary>
        private sBoundingBox2D GetRetractBB()
        {
            sBoundingBox2D BB = new sBoundingBox2D();
            if (this.Retract.Type == ApproachType.Linear_Normal || this.Retract.Type == ApproachType.Linear_Tangent)
            {
                Point3d P1 = this.Elements[this.Elements.Count - 1].EndPoint.Copy();
                Point3d P2 = GetRetractEndPoint();
                BB.Set(P1.X, P1.Y, P2.X, P2.Y);
            }
            if (this.Retract.Type == ApproachType.Arc_Tangent)
            {
                BB.Set(Funkcije.GetArc2DBoundingBox(GetRetractArc()));
            }
            return BB;
        }

        public bool IsAnyElementSelected()
        {
            for (int i = 0; i < this.Elements.Count; i++)
            {
                if (this.Elements[i].Selected)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns one Z for the whole contour, rounded to BrojDecimala decimals, or
        /// "&lt;Various&gt;" as soon as an element has different start and end Z values or differs
        /// from the first element's Z. PrviJe marks that the reference Z has been taken.
        /// Comparisons are exact, so 5.0 and 5.0000001 count as different. An empty contour returns
        /// the formatted value of 0.
        /// </summary>
        public String CurrentZLevel(int BrojDecimala)
        {
            double Zlevel = 0;
            bool PrviJe=false;
            for (int i = 0; i < this.Elements.Count; i++)
            {
                if (this.Elements[i].StartPoint.Z != this.Elements[i].EndPoint.Z)
                {
                    return "<Various>";
                }
                else
                {
                    if (!PrviJe)
                    {
                        Zlevel = this.Elements[i].StartPoint.Z;
                        PrviJe = true;
                    }
                    else
                    {
                        if (this.Elements[i].StartPoint.Z != Zlevel)
                        {
                            return "<Various>";
                        }
                    }
                }
            }
            return Funkcije.DoubleToString(Funkcije.Zaokruzi(Zlevel, BrojDecimala));
        }

        /// <summary>
        /// Flattens every element to ZLevels.StartZ; only arcs (Movement above 1) also have their
        /// ArcCenter Z changed.
        /// </summary>
        public void SetZLevel()
        {
            for (int i = 0; i < this.Elements.Count; i++)
            {
                this.Elements[i].StartPoint.Z = this.ZLevels.StartZ;
                this.Elements[i].EndPoint.Z = this.ZLevels.StartZ;
                if (this.Elements[i].Movement > 1)
                {
                    this.Elements[i].ArcCenter.Z = this.ZLevels.StartZ;
                }
            }
        }

        /// <summary>
        /// Builds new elements field by field instead of calling the element's own Copy, so fields
        /// not listed here keep their constructor values in the copy. The bounding box is carried
        /// over as stored rather than recalculated.
        /// </summary>
        public cContour Copy()
        {
            cContour Kontura = new cContour();
            for (int i = 0; i < this.Elements.Count; i++)
            {
                cContourElement element = new cContourElement();
                element.StartPoint = this.Elements[i].StartPoint.Copy();
                element.EndPoint = this.Elements[i].EndPoint.Copy();
                element.Movement = this.Elements[i].Movement;
                element.ArcRadius = this.Elements[i].ArcRadius;
                element.ArcCenter = this.Elements[i].ArcCenter.Copy();
                element.ToolComp = this.Elements[i].ToolComp;
                element.SpindleDir = this.Elements[i].SpindleDir;
                element.S = this.Elements[i].S;
                element.F = this.Elements[i].F;
                element.Selected = this.Elements[i].Selected;
                element.Angle1 = this.Elements[i].Angle1;
                element.Angle2 = this.Elements[i].Angle2;
                Kontura.Elements.Add(element);
            }
            Kontura.BackgroundContour = this.BackgroundContour;
            Kontura.Name = this.Name;
            Kontura.SetBoundingBox(this.GetBoundingBox());
            Kontura.Approach = this.Approach.Copy();
            Kontura.Retract = this.Retract.Copy();
            Kontura.ZLevels = this.ZLevels.Copy();
            return Kontura;
        }

        /// <summary>
        /// Element index is taken as the edited one: the following element's start is snapped to
        /// its end, and the preceding element's end to its start.
        /// </summary>
        public void UpdateNeighbourElements(int index, Boolean Delete = false)
        {
            //Update the points of elements near to modified element, so we get continuous path
            if (index + 1 < Elements.Count)
            {
                // OldPoint lets the repair be skipped when the neighbour already touched the
                // edited element.
                Point3d OldPoint = Elements[index + 1].StartPoint.Copy();
                Elements[index + 1].StartPoint = Elements[index].EndPoint.Copy();
                if (!(OldPoint.Equals(Elements[index + 1].StartPoint)))
                {
                    // A straight neighbour reduced to zero length is removed only when Delete is
                    // true; otherwise it stays as a zero-length element. An arc neighbour whose
                    // center no longer fits its moved end point is refitted by
                    // CalculateNewSmartRadius. Here CorrectArcCenter returns false, and the flag
                    // asks for the over-180° solution when the arc spans more than 180°. Smjer −1
                    // makes the edited element the tangency reference.
                    if (Elements[index + 1].StartPoint.Equals(Elements[index + 1].EndPoint) && Elements[index + 1].Movement < 2)
                    {
                        //Brisanje elementa
                        if (Delete)
                        {
                            Elements.RemoveAt(index + 1);
                        }
                    }
                    else
                    {
                        if (Elements[index + 1].Movement > 1 && !Elements[index + 1].CorrectArcCenter(Elements[index + 1].TotalAngleInDegrees() > 180))
                        {
                            CalculateNewSmartRadius(index + 1, -1);
                        }
                    }
                }
            }
            // The preceding neighbour is handled second, so removing index + 1 above leaves index
            // and index − 1 pointing at the same elements.
            if (index - 1 >= 0)
            {
                Point3d OldPoint = Elements[index - 1].EndPoint.Copy();
                Elements[index - 1].EndPoint = Elements[index].StartPoint.Copy();
                if (!(OldPoint.Equals(Elements[index - 1].EndPoint)))
                {
                    if (Elements[index - 1].StartPoint.Equals(Elements[index - 1].EndPoint) && Elements[index - 1].Movement < 2)
                    {
                        //Brisanje elementa
                        if (Delete)
                        {
                            Elements.RemoveAt(index - 1);                           
                        }
                    }
                    else
                    {
                        if (Elements[index - 1].Movement > 1 && !Elements[index - 1].CorrectArcCenter(Elements[index - 1].TotalAngleInDegrees() > 180))
                        {
                            CalculateNewSmartRadius(index - 1, 1);                           
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refits the arc at Index so that it passes through both its end points and stays tangent
        /// to the element at Index + Smjer at their shared point. The new center is where the line
        /// L1 through that shared point meets the perpendicular bisector L2 of the arc's chord.
        /// </summary>
        private void CalculateNewSmartRadius(int Index, int Smjer)
        {
            UsmjereniPravac L1;

            // For a straight reference, L1 is its normal at the shared point: its end for Smjer −1
            // and its start for Smjer +1. For an arc reference, L1 joins that shared point to the
            // reference arc's center.
            if (Elements[Index + Smjer].Movement < 2)
            {
                PointF p1 = new PointF((float)Elements[Index + Smjer].StartPoint.X, (float)Elements[Index + Smjer].StartPoint.Y);
                PointF p2 = new PointF((float)Elements[Index + Smjer].EndPoint.X, (float)Elements[Index + Smjer].EndPoint.Y);
                UsmjereniPravac l1 = new UsmjereniPravac(p1, p2);
                if (Smjer == -1)
                {
                    L1 = l1.NormalThroughPoint(p2, 2);
                }
                else
                {
                    L1 = l1.NormalThroughPoint(p1, 2);
                }
            }
            else
            {
                PointF typeStartPoint = new PointF((float)Elements[Index + Smjer].StartPoint.X, (float)Elements[Index + Smjer].StartPoint.Y);
                PointF typeEndPoint = new PointF((float)Elements[Index + Smjer].EndPoint.X, (float)Elements[Index + Smjer].EndPoint.Y);
                PointF typeCenterPoint = new PointF((float)Elements[Index + Smjer].ArcCenter.X, (float)Elements[Index + Smjer].ArcCenter.Y);
                if (Smjer == -1)
                {
                    L1 = new UsmjereniPravac(typeEndPoint, typeCenterPoint);
                }
                else
                {
                    L1 = new UsmjereniPravac(typeStartPoint, typeCenterPoint);
                }
            }

            PointF Startp = new PointF((float)Elements[Index].StartPoint.X, (float)Elements[Index].StartPoint.Y);
            PointF Endp = new PointF((float)Elements[Index].EndPoint.X, (float)Elements[Index].EndPoint.Y);
            UsmjereniPravac OriginalniPravac = new UsmjereniPravac(Startp, Endp);
            // Every point on L2 is equally far from both end points, so any center on it gives an
            // arc through both.
            UsmjereniPravac L2 = OriginalniPravac.NormalThroughPoint(Funkcije.MidPoint(Startp, Endp), 2);

            PointF[] Sjeciste = L1.Intersection(L2);

            // When L1 and L2 do not meet, the radius falls back to half the chord, e.g. ends at
            // (0,0) and (4,0) give radius 2, and the center is recalculated from that radius.
            if (Sjeciste.Count() == 0)
            {
                Elements[Index].ArcRadius = Funkcije.PointDistance(Startp, Endp) / 2;
                Elements[Index].CorrectArcCenter(Elements[Index].TotalAngleInDegrees() > 180);
            }
            else
            {
                // The Z of the old center is kept; CorrectArcRadius then derives the radius from
                // the new center.
                Elements[Index].ArcCenter = new Point3d(Sjeciste[0].X, Sjeciste[0].Y, Elements[Index].ArcCenter.Z);
                Elements[Index].CorrectArcRadius();
            }
        }

        /// <summary>
        /// Snaps element e onto both neighbours and reports whether e was removed, so a caller
        /// looping by index must not advance after a true result.
        /// </summary>
        public Boolean CorrectElement(int e)
        {
            if (e > 0)
            {
                Elements[e].StartPoint = Elements[e-1].EndPoint.Copy();
            }
            if (e < Elements.Count-1)
            {
                Elements[e].EndPoint = Elements[e+1].StartPoint.Copy();
            }
            // Removed whether it is straight or an arc once its end points coincide.
            if (Elements[e].StartPoint.Equals(Elements[e].EndPoint))
            {
                Elements.RemoveAt(e);
                return true;
            }
            // An arc whose center cannot be fitted to its snapped end points becomes a straight
            // LIN_MACH move.
            if (Elements[e].Movement > 1)
            {
                if (!Elements[e].CorrectArcCenter(Elements[e].TotalAngleInDegrees() > 180))
                {
                    Elements[e].ConvertToLinear(cContourElement.LIN_MACH);
                }
            }
            return false;
        }

        /// <summary>
        /// Applied element by element; neither this method nor Scale, Rotate or Mirror updates the
        /// cached bounding box.
        /// </summary>
        public void MoveFor(Point3d P)
        {

            for (int index = 0; index < this.Elements.Count; index++)
            {
                Elements[index].MoveFor(P);
            }
        }

        public void Scale(PointF P1, double ScaleFactor)
        {
            for (int index = 0; index < this.Elements.Count; index++)
            {
                Elements[index].Scale(P1, ScaleFactor);
            }
        }
        public void Rotate(PointF P1, double Angle)
        {
            for (int index = 0; index < this.Elements.Count; index++)
            {
                Elements[index].Rotate(P1, Angle);
            }
        }
        public void Mirror(PointF P1, PointF P2)
        {
            for (int index = 0; index < this.Elements.Count; index++)
            {
                Elements[index].Mirror(P1, P2);
            }
        }
        public void Fillet(PointF P1)
        {
            return;
        }

        /// <summary>
        /// Walks each junction between consecutive elements after the elements were moved apart by
        /// an offset. Where the pair intersects, it trims or extends both to the intersection.
        /// Otherwise it bridges the gap with an inserted arc or line, or snaps e onto e + 1,
        /// depending on the turn angle and gap size.
        /// </summary>
        public void FixOffsetPoints(int Side, double OffsetValue, bool OffGapTypeStrait)
        {
            int e = 0;
            // The bound is re-read on every pass, because inserted bridge elements grow Count.
            while (e < this.Elements.Count - 1)
            {
                int BrojUbacenih = 0;

                //Define type of connection intersection between contour elements
                int Type = -1;
                // Type encodes the pair as line/line (0), line/arc (1), arc/line (2) or arc/arc
                // (3).
                if (this.Elements[e].Movement < 2 && this.Elements[e + 1].Movement < 2)
                {
                    Type = 0;
                }
                else if (this.Elements[e].Movement < 2 && this.Elements[e + 1].Movement > 1)
                {
                    Type = 1;
                }
                else if (this.Elements[e].Movement > 1 && this.Elements[e + 1].Movement < 2)
                {
                    Type = 2;
                }
                else if (this.Elements[e].Movement > 1 && this.Elements[e + 1].Movement > 1)
                {
                    Type = 3;
                }

                if (Type == 0)
                {
                    //Get values
                    UsmjereniPravac Pravac1 = new UsmjereniPravac(new PointF((float)this.Elements[e].StartPoint.X, (float)this.Elements[e].StartPoint.Y), new PointF((float)this.Elements[e].EndPoint.X, (float)this.Elements[e].EndPoint.Y));
                    UsmjereniPravac Pravac2 = new UsmjereniPravac(new PointF((float)this.Elements[e + 1].StartPoint.X, (float)this.Elements[e + 1].StartPoint.Y), new PointF((float)this.Elements[e + 1].EndPoint.X, (float)this.Elements[e + 1].EndPoint.Y));

                    PointF[] Sjeciste;
                    // OffGapTypeStrait selects Intersection instead of LineIntersection for the
                    // two straight elements.
                    if (OffGapTypeStrait)
                    {
                        Sjeciste = Pravac1.Intersection(Pravac2);
                    }
                    else
                    {
                        Sjeciste = Pravac1.LineIntersection(Pravac2);
                    }
                    // Both elements take the intersection point but keep their own Z values.
                    if (Sjeciste.Count() > 0)
                    {
                        this.Elements[e].EndPoint = new Point3d(Sjeciste[0].X, Sjeciste[0].Y, this.Elements[e].EndPoint.Z);
                        this.Elements[e + 1].StartPoint = new Point3d(Sjeciste[0].X, Sjeciste[0].Y, this.Elements[e + 1].StartPoint.Z);
                    }
                    else
                    {
                        // Angle1 is the first line's direction reversed (end back to start), and
                        // Angle2 the second line's forward direction; KutOvisnoOStrani turns the
                        // pair into a side-dependent turn angle at the gap.
                        double Angle1 = Funkcije.CalculateAngle(Pravac1.P2, Pravac1.P1);
                        double Angle2 = Funkcije.CalculateAngle(Pravac2.P1, Pravac2.P2);

                        double AngleDifference = KutOvisnoOStrani(Angle1, Angle2, Side);

                        double Udaljenost = Funkcije.PointDistance(Pravac1.P2, Pravac2.P1);

                        SpojiOvisnoOKutevima(AngleDifference, Udaljenost, e, Side, OffsetValue, ref BrojUbacenih);
                    }

                }
                if (Type == 1)
                {
                    //Get values
                    UsmjereniPravac Pravac1 = new UsmjereniPravac(new PointF((float)this.Elements[e].StartPoint.X, (float)this.Elements[e].StartPoint.Y), new PointF((float)this.Elements[e].EndPoint.X, (float)this.Elements[e].EndPoint.Y));
                    Luk Arc2 = new Luk(new PointF((float)this.Elements[e + 1].ArcCenter.X, (float)this.Elements[e + 1].ArcCenter.Y), new PointF((float)this.Elements[e + 1].StartPoint.X, (float)this.Elements[e + 1].StartPoint.Y), new PointF((float)this.Elements[e + 1].EndPoint.X, (float)this.Elements[e + 1].EndPoint.Y), this.Elements[e + 1].ArcRadius, this.Elements[e + 1].Movement, 0.002);
                    PointF[] Sjeciste = Arc2.LineIntersection(Pravac1);
                    if (Sjeciste.Count() > 0)
                    {
                        this.Elements[e].EndPoint = new Point3d(Sjeciste[0].X, Sjeciste[0].Y, this.Elements[e].EndPoint.Z);
                        this.Elements[e + 1].StartPoint = new Point3d(Sjeciste[0].X, Sjeciste[0].Y, this.Elements[e + 1].StartPoint.Z);
                        // The arc's start point moved, so its stored angles are refreshed.
                        this.Elements[e + 1].CorrectAngles();
                    }
                    else
                    {
                        // The arc's start tangent stands in for the second element's direction.
                        UsmjereniPravac P1 = Arc2.Tangent1();

                        double Angle1 = Funkcije.CalculateAngle(Pravac1.P2, Pravac1.P1);
                        double Angle2 = Funkcije.CalculateAngle(P1.P1, P1.P2);

                        double AngleDifference = KutOvisnoOStrani(Angle1, Angle2, Side);

                        double Udaljenost = Funkcije.PointDistance(Pravac1.P2, Arc2.P1);

                        SpojiOvisnoOKutevima(AngleDifference, Udaljenost, e, Side, OffsetValue, ref BrojUbacenih);
                    }
                }
                if (Type == 2)
                {
                    //Get values
                    Luk Arc1 = new Luk(new PointF((float)this.Elements[e].ArcCenter.X, (float)this.Elements[e].ArcCenter.Y), new PointF((float)this.Elements[e].StartPoint.X, (float)this.Elements[e].StartPoint.Y), new PointF((float)this.Elements[e].EndPoint.X, (float)this.Elements[e].EndPoint.Y), this.Elements[e].ArcRadius, this.Elements[e].Movement, 0.002);
                    UsmjereniPravac Pravac2 = new UsmjereniPravac(new PointF((float)this.Elements[e + 1].StartPoint.X, (float)this.Elements[e + 1].StartPoint.Y), new PointF((float)this.Elements[e + 1].EndPoint.X, (float)this.Elements[e + 1].EndPoint.Y));
                    PointF[] Sjeciste = Arc1.LineIntersection(Pravac2);
                    if (Sjeciste.Count() > 0)
                    {
                        this.Elements[e].EndPoint = new Point3d(Sjeciste[0].X, Sjeciste[0].Y, this.Elements[e].EndPoint.Z);
                        this.Elements[e + 1].StartPoint = new Point3d(Sjeciste[0].X, Sjeciste[0].Y, this.Elements[e + 1].StartPoint.Z);
                        this.Elements[e].CorrectAngles();
                    }
                    else
                    {
                        // The arc's end tangent, taken end-to-start, stands in for the first
                        // element's reversed direction.
                        UsmjereniPravac P2 = Arc1.Tangent2();

                        double Angle1 = Funkcije.CalculateAngle(P2.P2, P2.P1);
                        double Angle2 = Funkcije.CalculateAngle(Pravac2.P1, Pravac2.P2);

                        double AngleDifference = KutOvisnoOStrani(Angle1, Angle2, Side);

                        double Udaljenost = Funkcije.PointDistance(Arc1.P2, Pravac2.P1);

                        SpojiOvisnoOKutevima(AngleDifference, Udaljenost, e, Side, OffsetValue, ref BrojUbacenih);
                    }
                }
                if (Type == 3)
                {
                    //Get values
                    Luk Arc1 = new Luk(new PointF((float)this.Elements[e].ArcCenter.X, (float)this.Elements[e].ArcCenter.Y), new PointF((float)this.Elements[e].StartPoint.X, (float)this.Elements[e].StartPoint.Y), new PointF((float)this.Elements[e].EndPoint.X, (float)this.Elements[e].EndPoint.Y), this.Elements[e].ArcRadius, this.Elements[e].Movement, 0.002);
                    Luk Arc2 = new Luk(new PointF((float)this.Elements[e + 1].ArcCenter.X, (float)this.Elements[e + 1].ArcCenter.Y), new PointF((float)this.Elements[e + 1].StartPoint.X, (float)this.Elements[e + 1].StartPoint.Y), new PointF((float)this.Elements[e + 1].EndPoint.X, (float)this.Elements[e + 1].EndPoint.Y), this.Elements[e + 1].ArcRadius, this.Elements[e + 1].Movement, 0.002);
                    PointF[] Sjeciste = Arc1.Intersection(Arc2);
                    if (Sjeciste.Count() > 0)
                    {
                        // Two arcs can cross twice, so the crossing closest to Arc1's end is used;
                        // a −1 index leaves both elements unchanged.
                        int ClosestIndex = Funkcije.IndexOfClosestPoint(Arc1.P2, Sjeciste);
                        if (ClosestIndex > -1)
                        {
                            this.Elements[e].EndPoint = new Point3d(Sjeciste[ClosestIndex].X, Sjeciste[ClosestIndex].Y, this.Elements[e].EndPoint.Z);
                            this.Elements[e + 1].StartPoint = new Point3d(Sjeciste[ClosestIndex].X, Sjeciste[ClosestIndex].Y, this.Elements[e + 1].StartPoint.Z);
                            this.Elements[e].CorrectAngles();
                            this.Elements[e + 1].CorrectAngles();
                        }
                    }
                    else
                    {
                        UsmjereniPravac P1 = Arc1.Tangent2();
                        UsmjereniPravac P2 = Arc2.Tangent1();

                        double Angle1 = Funkcije.CalculateAngle(P1.P2, P1.P1);
                        double Angle2 = Funkcije.CalculateAngle(P2.P1, P2.P2);

                        double AngleDifference = KutOvisnoOStrani(Angle1, Angle2, Side);

                        double Udaljenost = Funkcije.PointDistance(Arc1.P2, Arc2.P1);

                        SpojiOvisnoOKutevima(AngleDifference, Udaljenost, e, Side, OffsetValue, ref BrojUbacenih);
                    }
                }

                // Moves past this junction and any elements inserted after e: with one insert at e
                // = 3, the next pass starts at e = 5.
                e = e + BrojUbacenih + 1;
            }
        }

        /// <summary>
        /// Returns the angle from Kut2 to Kut1 for Side 0 (or Kut1 to Kut2 for Side 1), adding 2π
        /// when needed to avoid a negative result. Example: Side 0, Kut1 = 0.5, Kut2 = 1.0 gives
        /// 0.5 + 2π − 1.0 ≈ 5.78. Any other Side returns 0.
        /// </summary>
        private double KutOvisnoOStrani(double Kut1, double Kut2, int Side)
        {
            if (Side == 0)
            {
                if (Kut1 < Kut2)
                {
                    Kut1 = Kut1 + 2 * Math.PI;
                }
                return Kut1 - Kut2;
            }
            else if (Side == 1)
            {
                if (Kut2 < Kut1)
                {
                    Kut2 = Kut2 + 2 * Math.PI;
                }
                return Kut2 - Kut1;
            }
            return 0;
        }

        /// <summary>
        /// Gaps of 0.004 or less are always closed by moving e's end onto e + 1's start. For larger
        /// gaps, an angle below 0.001 or above π + 0.001 inserts a transition arc; between 0.001
        /// and π − 0.001 it inserts a straight bridge; within 0.001 of π it again snaps directly.
        /// For example, 2.0 gives a line and 4.0 an arc.
        /// </summary>
        private void SpojiOvisnoOKutevima(double RazlikaKuteva, double UdaljenostTocaka, int e, int Side, double OffsetValue, ref int BrojUbacenih)
        {
            Boolean DirektnoSpajanje = true;
            double MinUdaljenost = 0.004;
            double KutTolerancija = 0.001;

            if (UdaljenostTocaka > MinUdaljenost)
            {
                if (RazlikaKuteva < KutTolerancija || RazlikaKuteva > (Math.PI + KutTolerancija))
                {
                    cContourElement NewElement = DefineTransitionArc(e, Side, OffsetValue);
                    this.Elements.Insert(e + 1, NewElement);
                    BrojUbacenih = BrojUbacenih + 1;
                    DirektnoSpajanje = false;
                }
                else if (RazlikaKuteva < (Math.PI - KutTolerancija))
                {
                    // The bridge copies element e so that it inherits e's machining fields, then
                    // is made straight if e was an arc.
                    cContourElement NewElement = this.Elements[e].Copy();
                    NewElement.StartPoint = this.Elements[e].EndPoint.Copy();
                    NewElement.EndPoint = this.Elements[e + 1].StartPoint.Copy();
                    if (NewElement.Movement > 1)
                    {
                        NewElement.Movement = cContourElement.LIN_MACH;
                        NewElement.ArcCenter = new Point3d(0, 0, 0);
                        NewElement.ArcRadius = 0;
                    }
                    this.Elements.Insert(e + 1, NewElement);
                    BrojUbacenih = BrojUbacenih + 1;
                    DirektnoSpajanje = false;
                }
            }
            if (DirektnoSpajanje)
            {
                this.Elements[e].EndPoint = this.Elements[e + 1].StartPoint.Copy();
            }
        }

        /// <summary>
        /// Copies element e's settings and spans from e's end to e + 1's start. An OffsetValue
        /// above 0.001 gives an arc of that radius, CW for Side 0 and CCW otherwise; false asks
        /// CorrectArcCenter for the solution at or under 180°. Smaller offsets give a straight
        /// LIN_MACH link.
        /// </summary>
        private cContourElement DefineTransitionArc(int e, int Side, double OffsetValue)
        {
            cContourElement ret = this.Elements[e].Copy();
            ret.StartPoint = this.Elements[e].EndPoint.Copy();
            ret.EndPoint = this.Elements[e + 1].StartPoint.Copy();
            if (OffsetValue > 0.001)
            {
                if (Side == 0)
                {
                    ret.Movement = cContourElement.CW;
                }
                else
                {
                    ret.Movement = cContourElement.CCW;
                }
                ret.ArcRadius = OffsetValue;
                ret.CorrectArcCenter(false);                
            }
            else
            {
                ret.Movement = cContourElement.LIN_MACH;
                ret.ArcCenter = new Point3d(0, 0, 0);
                ret.ArcRadius = 0;
            }
        
            return ret;
        }

        /// <summary>
        /// For each element i, scans from the far end back towards i for the first element j it
        /// intersects. It then cuts i and j at that point and removes everything between them,
        /// dropping a self-crossing loop. Contours with fewer than three elements are left
        /// unchanged.
        /// </summary>
        public void FixIntersectedElements()
        {
            int i = 0;
            if (Elements.Count < 3)
            {
                return;
            }
            do
            {
                // For i = 0 the scan starts one element earlier, so the first element is never
                // tested against the last.
                int BrojacPetlji = Elements.Count - 1;
                if (i == 0)
                {
                    BrojacPetlji = Elements.Count - 2;
                }
                for (int j = BrojacPetlji; j > i; j--)
                {
                    PointF[] Intersection = new PointF[0];
                    Boolean JestePresjek = this.Elements[i].Intersect(this.Elements[j], ref Intersection);
                    if (JestePresjek)
                    {
                        PointF StartPoint = new PointF((float)Elements[i].StartPoint.X, (float)Elements[i].StartPoint.Y);
                        // Of several crossings, the one nearest to i's start is kept.
                        int ClosestIntersection = Funkcije.IndexOfClosestPoint(StartPoint, Intersection);

                        this.Elements[i].EndPoint = new Point3d(Intersection[ClosestIntersection].X, Intersection[ClosestIntersection].Y, this.Elements[i].EndPoint.Z);
                        this.Elements[j].StartPoint = new Point3d(Intersection[ClosestIntersection].X, Intersection[ClosestIntersection].Y, this.Elements[j].StartPoint.Z);
                        if (this.Elements[i].Movement > 1)
                        {
                            this.Elements[i].CorrectAngles();
                        }
                        if (this.Elements[j].Movement > 1)
                        {
                            this.Elements[j].CorrectAngles();
                        }

                        // Removes the elements strictly between i and j: i = 2 and j = 6 removes
                        // indices 3, 4 and 5.
                        int BrojUklonjenih = j - i - 1;
                        this.Elements.RemoveRange(i + 1, BrojUklonjenih);
                        break; //break the loop
                    }
                }
                i++;
            } while (i < Elements.Count - 2);
        }

        /// <summary>
        /// Returns the smallest element distance, or −1 for an empty contour; the Pos output is not
        /// used.
        /// </summary>
        public double DistanceOfPointFromContour(PointF P)
        {
            double MinDistance = -1;
            for (int i = 0; i < this.Elements.Count; i++)
            {
                int Pos = -1;
                double Distance = this.Elements[i].DistanceFrom(P, ref Pos);
                if (Distance < MinDistance || MinDistance == -1)
                {
                    MinDistance = Distance;
                }
            }
            return MinDistance;
        }

        /// <summary>
        /// Returns true if any element end point lies closer to OriginalContour than OffValue by
        /// more than 0.001. For example, with OffValue 5, a distance of 4.9 counts, while 4.9995 is
        /// within tolerance.
        /// </summary>
        public Boolean ElementNearestThan(cContour OriginalContour, Double OffValue)
        {
            for (int i = 0; i < this.Elements.Count; i++)
            {
                PointF StartPoint = new PointF((float)Elements[i].StartPoint.X, (float)Elements[i].StartPoint.Y);
                PointF EndPoint = new PointF((float)Elements[i].EndPoint.X, (float)Elements[i].EndPoint.Y);
                double StartNearestThanDistance = OriginalContour.DistanceOfPointFromContour(StartPoint);
                double EndNearestThanDistance = OriginalContour.DistanceOfPointFromContour(EndPoint);
                double DifStart = Math.Abs(OffValue - StartNearestThanDistance);
                double DifEnd = Math.Abs(OffValue - EndNearestThanDistance);
                // The contour's very first start point and very last end point are excluded by the
                // i checks, so only joints between elements are tested.
                if (StartNearestThanDistance < OffValue && DifStart > 0.001 && i > 0)
                {
                    return true;
                }
                if (EndNearestThanDistance < OffValue && DifEnd > 0.001 && i < this.Elements.Count - 1)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion
    }
}
