using System;
using System.Drawing;
using System.Linq;

namespace CommonClasses
{
    //klasa koja predstavlja usmjereni pravac
    public class UsmjereniPravac
    {
        private double mA; //koeficjent smjera pravca
        private double mB; //odsječak na Y osi            
        private bool mVertical; //da li je okomit
        private double mX; //x koordinata okomitog pravca
        private PointF mP1; //pocetna tocka
        private PointF mP2; //krajnja tocka

        //Konstruktori

        public UsmjereniPravac(PointF P1, PointF P2)
        {
            From2Points(P1, P2);
        }

        //mora biti definiran konstruktor bez parametara
        public UsmjereniPravac()
        {
            //restartiraj vrijednosti
            mA = 0;
            mB = 0;
            mX = 0;
            mVertical = false;
            mP1 = new PointF(0, 0);
            mP2 = new PointF(0, 0);
        }

        /// <summary>
        /// A line is kept as y = A*x + B, or as x = X when vertical; P1 to P2 gives its direction.
        /// </summary>
        private void From2Points(PointF P1, PointF P2)
        {
            mP1 = new PointF(P1.X, P1.Y);
            mP2 = new PointF(P2.X, P2.Y); ;

            if (P2.X - P1.X != 0)
            {
                mA = (P2.Y - P1.Y) / (P2.X - P1.X);

                // Slopes above 1e6 count as vertical, so near-vertical segments avoid huge A and B
                // values.
                if (Math.Abs(mA) > 1000000)
                {
                    mX = P1.X;
                    mVertical = true;
                    mA = 0;
                    return;
                }

                // Slopes below 1e-6 are snapped to 0, so B becomes P1.Y exactly.
                if (Math.Abs(mA) < 0.000001)
                {
                    mA = 0;
                    mB = P1.Y;
                    mVertical = false;
                    return;
                }

                mB = P1.Y - mA * P1.X;
                mVertical = false;
            }
            else
            {
                // Equal X values give a vertical line; if P1 equals P2 too, the line collapses to
                // a point and is still marked vertical.
                mX = P1.X;
                mVertical = true;
            }
        }

        public bool Vertical
        {
            get { return mVertical; }
            set { mVertical = value; }
        }

        public double A
        {
            get { return mA; }
            set { mA = value; }
        }

        public double B
        {
            get { return mB; }
            set { mB = value; }
        }

        public double X
        {
            get { return mX; }
            set { mX = value; }
        }

        public PointF P1
        {
            get { return mP1; }
            set { mP1 = value; }
        }

        public PointF P2
        {
            get { return mP2; }
            set { mP2 = value; }
        }       

        //Izračunaj i vaati sjećiste dva pravca, ako je sjecište jedno, u nizu ce postojati jedan element, ako je empty znaci da su pravci usporedni
        public PointF[] Intersection(UsmjereniPravac Pravac2)
        {
            // Empty result means parallel or both vertical; the direction of either line is not
            // used.
            PointF[] Sjeciste = new PointF[0];

            if (mVertical == false && Pravac2.Vertical == false) //ova dva pravca nisu vertikalna
            {
                // The exact != 0 test means nearly parallel lines give a far-off point rather than
                // an empty result.
                if (mA - Pravac2.A != 0)
                {
                    Sjeciste = new PointF[1];
                    // Example: y = 2x + 1 and y = -x + 4 give x = (4 - 1) / (2 - -1) = 1 and y =
                    // 3.
                    Sjeciste[0].X = (float)(Pravac2.B - mB) / (float)(mA - Pravac2.A);
                    Sjeciste[0].Y = (float)(mA) * Sjeciste[0].X + (float)mB;
                }
                else //pravci su paralelni
                {
                    return Sjeciste;
                }
            }
            else if (mVertical == true && Pravac2.Vertical == false) //prvi pravac je vertikalan, drugi nije
            {
                Sjeciste = new PointF[1];
                Sjeciste[0].X = (float)(mX);
                Sjeciste[0].Y = (float)(Pravac2.A) * Sjeciste[0].X + (float)(Pravac2.B);

            }
            else if (Pravac2.Vertical == true && mVertical == false) //prvi pravac nije vertikalan, drugi jest
            {
                Sjeciste = new PointF[1];
                Sjeciste[0].X = (float)(Pravac2.X);
                Sjeciste[0].Y = (float)(mA) * Sjeciste[0].X + (float)(mB);
            }
            else //Pravci su dijelom isti, ili su pravci paralelni
            {                
                return Sjeciste;
            }

            return Sjeciste;
        }

        //Izračunaj i vraca sjecište 2 pravca koji moraju biti na liniji, ako su pravci usporedni ili se sjeku izvan zadanih tocaka vraca empty array, inace vraca jednu tocku
        public PointF[] LineIntersection(UsmjereniPravac Pravac2)
        {
            PointF[] Pt = this.Intersection(Pravac2);
            if (Pt.Count() > 0)
            {
                // Both segments must contain the point within the 0.001 tolerance that NaLiniji
                // applies.
                bool Prov1 = this.NaLiniji(Pt[0]);
                bool Prov2 = Pravac2.NaLiniji(Pt[0]);

                if (Prov1 && Prov2)
                {
                    return Pt;
                }
                else
                {
                    return new PointF[0];
                }
            }
            else
            {
                return Pt;
            }
        }

        //Vraca sjeciste beskonacnog pravca i linije, ako sjeciste nije izmedju krajnjih tocaka linije vraca empty array
        public PointF[] InfLine_Line_Intersection(UsmjereniPravac Linija)
        {
            PointF[] Pt = this.Intersection(Linija);
            if (Pt.Count() > 0)
            {
                // Only the second line is bounded; this line is treated as infinite.
                if (Funkcije.IsPointBetween(Linija.P1,Linija.P2, Pt[0]))                
                {
                    return Pt;
                }
                else
                {
                    return new PointF[0];
                }
            }
            else
            {
                return Pt;
            }
        }

        //Provjerava da li se tocka nalazi na pravcu
        public bool NaLiniji(PointF Tocka)
        {
            double Udaljenost = Funkcije.DistanceFromPointToInfiniteLine(Tocka, this);
            double dist1 = Funkcije.PointDistance(Tocka, this.P1);
            double dist2 = Funkcije.PointDistance(Tocka, this.P2);
            double dist3 = Funkcije.PointDistance(this.P1, this.P2);

            // A point counts as on the segment when it is within 0.001 of the line and no farther
            // from either end than the ends are from each other.
            if ((dist1 <= dist3) && (dist2 <= dist3) && (Udaljenost < 0.001))
                return true;
            else
                return false;
        }

        //Provjera da li su tocke na pravcu
        public PointF[] NaLiniji(PointF[] Tocke)
        {
            PointF[] TockeUnutar = new PointF[0];

            int br = 0;
            for (int i = 0; i < Tocke.Count(); i++)
            {
                if (this.NaLiniji(Tocke[i]) == true) //Tocka je na liniji
                {
                    br++;
                    Array.Resize(ref TockeUnutar, br);
                    TockeUnutar[br - 1] = new PointF(Tocke[i].X, Tocke[i].Y);
                }
            }
            return TockeUnutar;
        }

        //Povlaci normalu iz zadane tocke, za smjer 2 se pocetna tocka rotira za -90 stupnjeva, inace za 90
        public UsmjereniPravac NormalThroughPoint(PointF P, int Smjer)
        {
            // The normal passes through P; P2 is set to P and P1 is this line's P1 rotated 90
            // degrees about P, which fixes the normal's direction.
            UsmjereniPravac UsmPravac = new UsmjereniPravac();

            if (this.mVertical == true)
            {
                UsmPravac.A = 0;
                UsmPravac.B = P.Y;
                UsmPravac.Vertical = false;
            }
            else if (this.mA != 0) //kod okomitih pravaca imamo dijeljenje s nulom
            {
                // Example: a slope of 2 gives a normal slope of -0.5.
                UsmPravac.A = -1 / this.mA;
                UsmPravac.B = P.Y - UsmPravac.A * P.X;
                UsmPravac.Vertical = false;
            }
            else
            {
                UsmPravac.X = P.X;
                UsmPravac.Vertical = true;
            }

            UsmPravac.P2 = new PointF(P.X, P.Y);

            // Direction 2 rotates by -90 degrees, any other value by +90, so callers pick the side
            // through Smjer.
            if (Smjer == 2)            
                UsmPravac.P1 = Funkcije.RotatePoint(mP1, P, -90);            
            else
                UsmPravac.P1 = Funkcije.RotatePoint(mP1, P, 90);         

            return UsmPravac; //Povlaci normalu iz originalnog pravca
        }

        //vraca pravac koji je paralelan sa trenutnim, kroz zadanu tocku, orjentacija je krajnja tocka trenutnog pravca
        public UsmjereniPravac ParalelThroughPoint(PointF P)
        {
            UsmjereniPravac UsmPravac = new UsmjereniPravac();

            if (this.mVertical == true)
            {
                UsmPravac.Vertical = true;
                UsmPravac.X = P.X;
            }
            else if (this.mA != 0)
            {
                UsmPravac.A = this.mA;
                UsmPravac.B = P.Y - UsmPravac.A * P.X;
                UsmPravac.Vertical = false;
            }
            else
            {
                UsmPravac.A = 0;
                UsmPravac.B = P.Y;
                UsmPravac.Vertical = false;
            }

            if (UsmPravac.Vertical) //ako je okomit izgenerira se pod kutem 90 stupnjeva u odnosu na pravac
            {
                // A vertical parallel keeps this line's Y values for its end points, so it stays
                // the same length and direction.
                UsmPravac.P1 = new PointF(P.X, this.mP1.Y);
                UsmPravac.P2 = new PointF(P.X, this.mP2.Y);
            }
            else //ako ne treba isti kut kao i ostali pravac
            {
                // For slope A, the vertical gap between the two lines times cos(atan A) is their
                // perpendicular distance; the end points are shifted by that amount along the
                // normal.
                double Udaljenost = UsmPravac.B - this.mB;
                double kx = Math.Atan(UsmPravac.A);
                double Razliker = Udaljenost * Math.Cos(kx);
                double x = Math.Sin(kx) * Razliker * -1;
                double y = Math.Cos(kx) * Razliker;

                UsmPravac.P1 = new PointF(this.mP1.X + (float)x, this.mP1.Y + (float)y);
                UsmPravac.P2 = new PointF(this.mP2.X + (float)x, this.mP2.Y + (float)y);
            }

            return UsmPravac;
        }

        public UsmjereniPravac OffsetPravac(int smjer, double Pomak) //Parametar smjer definira offsert lijevo ili desno, Pomak govori za koliko da pomak, vraća offset pravac
        {
            UsmjereniPravac Pravac = new UsmjereniPravac();

            Pravac.A = this.mA;
            Pravac.B = this.mB;
            Pravac.X = this.mX;
            Pravac.Vertical = this.mVertical;
            Pravac.mP1 = new PointF(this.mP1.X, this.mP1.Y);
            Pravac.mP2 = new PointF(this.mP2.X, this.mP2.Y);

            // A direction of -1 returns an unshifted copy; 0 and every other value offset to
            // opposite sides.
            if (smjer == -1) //bez pomaka
                return Pravac;

            double Razliker = 0;
            double k = 0;


            // k is the sign of the shift in X for vertical lines, or in B otherwise, chosen from
            // the direction of travel.
            if (this.mVertical == true)
            {
                bool POGORE = false;
                if (this.mP1.Y < this.mP2.Y)
                    POGORE = true;


                if (smjer == 0)
                {
                    if (POGORE)
                        k = -1;
                    else
                        k = 1;
                }
                else
                {
                    if (POGORE)
                        k = 1;
                    else
                        k = -1;
                }
            }
            else
            {
                bool DESNO = false;
                if (this.mP1.X < this.mP2.X)
                    DESNO = true;

                // Both slope branches set k the same way, so the sign depends only on smjer and
                // whether the line runs toward +X.
                if (Pravac.A > 0) //ako je koeficjent smjera pozitivan
                {
                    if (smjer == 0)
                    {
                        if (DESNO)
                            k = 1;
                        else
                            k = -1;
                    }
                    else
                    {
                        if (DESNO)
                            k = -1;
                        else
                            k = 1;
                    }
                }
                else //ako je negativan
                {
                    if (smjer == 0)
                    {
                        if (DESNO)
                            k = 1;
                        else
                            k = -1;
                    }
                    else
                    {
                        if (DESNO)
                            k = -1;
                        else
                            k = 1;
                    }
                }
            }

            if (this.mVertical)
            {
                Pravac.X = Pravac.X + (Pomak * k);

                Pravac.mP1.X = Pravac.mP1.X + (float)(Pomak) * (float)k;
                Pravac.mP2.X = Pravac.mP2.X + (float)(Pomak) * (float)k;
            }
            else
            {
                double KutPravca = Math.Abs(Math.Atan(Pravac.A));
                // Shifting B by Pomak / cos(angle) moves the line by Pomak at right angles; for
                // example, slope 1 and Pomak 1 gives B + 1.414.
                Razliker = Pomak / Math.Cos(KutPravca);

                Pravac.B = Pravac.B + (Razliker * k);

                double kkut = 0;
                if (smjer == 0)
                    kkut = -1;
                else
                    kkut = 1;

                // The end points are moved by Pomak at right angles to P1->P2 using the line's
                // angle, kept separate from the A/B update.
                double kuts = Funkcije.CalculateAngle(mP1, mP2); //Pretvaraj u kutove
                double XUdaljenost = Math.Sin(kuts) * Pomak * kkut; //XUdaljenost
                double YUdaljenost = Math.Cos(kuts) * Pomak * kkut;

                Pravac.mP1.X = Pravac.mP1.X + (float)XUdaljenost;
                Pravac.mP1.Y = Pravac.mP1.Y - (float)YUdaljenost;
                Pravac.mP2.X = Pravac.mP2.X + (float)XUdaljenost;
                Pravac.mP2.Y = Pravac.mP2.Y - (float)YUdaljenost;
            }

            return Pravac;
        }

        //vraca da li se tocka nalazi na prvoj ili drugoj strani pravca
        public int SideOfPoint(PointF P)
        {
            UsmjereniPravac ParaleilanPravac = ParalelThroughPoint(P);

            //ako je 90 stupnjeva to jest ako je okomit
            if (this.Vertical)
            {
                if (this.mP1.Y > this.mP2.Y)
                {
                    if (ParaleilanPravac.X > this.mX)
                        return 1; //prva strana je desno
                    else if (ParaleilanPravac.X < this.mX)
                        return 2; //prva strana je lijevo
                }
                else if (this.mP1.Y < this.mP2.Y)
                {
                    if (ParaleilanPravac.X > this.mX)
                        return 2;
                    else if (ParaleilanPravac.X < this.mX)
                        return 1;
                }
            }
            else
            {
                // The side comes from comparing intercepts of the parallel through P, with the
                // sign turned by the direction of travel.
                double RazlikaUDolje = this.mB - ParaleilanPravac.B;

                if (this.mP1.X < this.mP2.X)
                {
                    if (RazlikaUDolje < 0)
                        return 1;
                    else if (RazlikaUDolje > 0)
                        return 2;
                }
                else if (this.mP1.X > this.mP2.X)
                {
                    if (RazlikaUDolje < 0)
                        return 2;
                    else if (RazlikaUDolje > 0)
                        return 1;
                }
            }

            return 0; //tocka je na pravcu
        }

        //vraca true ako su pravci skoro usporedni
        public bool AlmostParallel(UsmjereniPravac Pravac2)
        {
            double KutPravca1 = Funkcije.CalculateAngle(this.P1, this.P2);
            double KutPravca2 = Funkcije.CalculateAngle(Pravac2.P1, Pravac2.P2);
            double Razlika = Math.Abs(KutPravca2 - KutPravca1);
            // Tolerance of 1 degree; directions near 0, 180 or 360 degrees apart all count as
            // parallel, so opposite directions also match.
            double Eps = 1 / 180.0 * Math.PI; //za koliko smiju varirati kutovi da se percipiraju kao usporedni
            if (Razlika < Eps)
                return true;

            if (Razlika > 2 * Math.PI - Eps)
                return true;

            if (Razlika > Math.PI - Eps && Razlika < Math.PI + Eps)
                return true;

            return false;
        }

        //Vraca tocku koja je zrcalo oko pravca
        public PointF MirrorPoint(PointF P)
        {
            UsmjereniPravac Normala = NormalThroughPoint(P, 2);
            // The normal always meets this line, so Sjeciste always has one element and [0] cannot
            // be out of range.
            PointF[] Sjeciste = Intersection(Normala);

            float ydif = Sjeciste[0].Y - P.Y;
            float xdif = Sjeciste[0].X - P.X;

            // The mirror lies as far past the foot of the normal as P lies before it.
            PointF P_Zrcalo = new PointF(Sjeciste[0].X + xdif, Sjeciste[0].Y + ydif);

            return P_Zrcalo;
        }

        public double Angle()
        {
            return Funkcije.CalculateAngle(this.mP1, this.mP2);
        }
    }
}
