using System;
using System.Collections.Generic;

namespace CommonClasses
{
    /// <summary>
    /// One LINE, ARC or CIRCLE of a DXF file. Tip follows Tip_DXF_elementa (0 line, 1 arc, 2
    /// circle). A line runs P1 to P2. An arc runs counterclockwise from P1 at Angle1 to P2 at
    /// Angle2 around ArcCenter (angles in radians, 0 to 2*PI, as CalculateAngle gives them). A
    /// circle has its centre in P1 and ArcCenter.
    /// </summary>
    public class DXFElement
    {
        public string Layer = "";
        public int Tip;
        public Point3d P1;
        public Point3d P2;
        public Point3d ArcCenter;
        public double R;
        public double Angle1;
        public double Angle2;
    }

    /// <summary>
    /// Reads the LINE, ARC and CIRCLE entities of a DXF file's ENTITIES section with their layer.
    /// </summary>
    public class DXFObjekt
    {
        List<DXFElement> mElementi = new List<DXFElement>();

        public int NumberOfElements { get { return mElementi.Count; } }

        public DXFElement Element(int i)
        {
            return mElementi[i];
        }

        /// <summary>
        /// A file that cannot be read is reported with a message and leaves no elements.
        /// </summary>
        public DXFObjekt(string Filename)
        {
            string[] Redovi = new string[0];
            if (!Funkcije.UcitajFileUStringMatricu(Filename, ref Redovi))
            {
                Funkcije.PrikaziPoruku("Unable to read DXF file:\n" + Filename, "Error");
                return;
            }

            string Sekcija = "";
            DXFElement Elem = null;
            double Kut1 = 0, Kut2 = 0;
            // A DXF file is a list of pairs: a group code line followed by its value line.
            for (int i = 0; i + 1 < Redovi.Length; i += 2)
            {
                int Kod = Funkcije.StringToInt(Redovi[i].Trim());
                string Vrijednost = Redovi[i + 1].Trim();
                if (Kod == 0)
                {
                    if (Elem != null) ZavrsiElement(Elem, Kut1, Kut2);
                    Elem = null;
                    if (Vrijednost == "ENDSEC") Sekcija = "";
                    if (Sekcija == "ENTITIES")
                    {
                        if (Vrijednost == "LINE") Elem = new DXFElement { Tip = (int)Tip_DXF_elementa.Line };
                        if (Vrijednost == "ARC") Elem = new DXFElement { Tip = (int)Tip_DXF_elementa.Arc };
                        if (Vrijednost == "CIRCLE") Elem = new DXFElement { Tip = (int)Tip_DXF_elementa.Circle };
                        Kut1 = 0;
                        Kut2 = 0;
                    }
                    continue;
                }
                if (Kod == 2 && Sekcija == "" && Elem == null) Sekcija = Vrijednost;
                if (Elem == null) continue;

                double Broj = Funkcije.StringToDouble(Vrijednost);
                switch (Kod)
                {
                    case 8: Elem.Layer = Vrijednost; break;
                    case 10: Elem.P1.X = Broj; break;
                    case 20: Elem.P1.Y = Broj; break;
                    case 30: Elem.P1.Z = Broj; break;
                    case 11: Elem.P2.X = Broj; break;
                    case 21: Elem.P2.Y = Broj; break;
                    case 31: Elem.P2.Z = Broj; break;
                    case 40: Elem.R = Broj; break;
                    case 50: Kut1 = Broj; break;
                    case 51: Kut2 = Broj; break;
                }
            }
            if (Elem != null) ZavrsiElement(Elem, Kut1, Kut2);
        }

        /// <summary>
        /// Arcs and circles keep their centre read from codes 10-30; an arc's end points follow
        /// from its angles, given in degrees in the file.
        /// </summary>
        private void ZavrsiElement(DXFElement Elem, double Kut1, double Kut2)
        {
            if (Elem.Tip != (int)Tip_DXF_elementa.Line)
            {
                Elem.ArcCenter = Elem.P1;
                if (Elem.Tip == (int)Tip_DXF_elementa.Arc)
                {
                    Elem.Angle1 = Funkcije.NormirajKut(Kut1) * Math.PI / 180;
                    Elem.Angle2 = Funkcije.NormirajKut(Kut2) * Math.PI / 180;
                    Point3d C = Elem.ArcCenter;
                    Elem.P1 = new Point3d(C.X + Elem.R * Math.Cos(Elem.Angle1), C.Y + Elem.R * Math.Sin(Elem.Angle1), C.Z);
                    Elem.P2 = new Point3d(C.X + Elem.R * Math.Cos(Elem.Angle2), C.Y + Elem.R * Math.Sin(Elem.Angle2), C.Z);
                }
            }
            mElementi.Add(Elem);
        }
    }
}
