using System;
using System.Collections.Generic;
using System.Text;

namespace CommonClasses
{
    /// <summary>
    /// A 5-axis program (X, Y, Z, A, B) parsed with Pripremi5AxisToolpathCode. Conversions rewrite
    /// only the axis and G90/G91 words of each line and keep the rest of its text.
    /// </summary>
    public class Simple5AxisPath
    {
        static readonly string[] Osi = { "X", "Y", "Z", "A", "B" };

        class Blok5
        {
            public string Tekst;
            public bool MovingBlock;
            public bool Incremental;
            public double[] Kraj = new double[5];      // apsolutne pozicije osi na kraju bloka
            public CNCWord[] Rijeci = new CNCWord[5];  // rijeci osi u bloku (null ako ih nema)
            public CNCWord G90;
        }

        List<Blok5> mBlokovi;
        NumberFormat mFormat;

        public int NoOfBlocks { get { return mBlokovi.Count; } }

        /// <summary>
        /// Carries the absolute position of every axis from block to block; an axis missing from a
        /// block keeps its value, and G91 blocks add to it.
        /// </summary>
        public Simple5AxisPath(Parser Parsano)
        {
            mBlokovi = new List<Blok5>();
            mFormat = Parsano.NoFormat;
            double[] Pozicija = new double[5];
            bool incremental = false;

            for (int i = 0; i < Parsano.CNCCode.Blocks.Count; i++)
            {
                CNCBlock cb = Parsano.CNCCode.Blocks[i];
                Blok5 B = new Blok5();
                B.Tekst = Parsano.OriginalBlockText(i);
                foreach (CNCWord w in cb.Words)
                {
                    if (w.Command == "G" && Funkcije.StringToDouble(w.Parameter) == 90) { incremental = false; B.G90 = w; }
                    if (w.Command == "G" && Funkcije.StringToDouble(w.Parameter) == 91) { incremental = true; }
                    int Os = Array.IndexOf(Osi, w.Command);
                    if (Os > -1 && B.Rijeci[Os] == null) { B.Rijeci[Os] = w; B.MovingBlock = true; }
                }
                for (int Os = 0; Os < 5; Os++)
                {
                    if (B.Rijeci[Os] == null) continue;
                    double v = Funkcije.StringToDouble(B.Rijeci[Os].Parameter);
                    Pozicija[Os] = incremental ? Pozicija[Os] + v : v;
                }
                B.Incremental = incremental;
                Pozicija.CopyTo(B.Kraj, 0);
                mBlokovi.Add(B);
            }
        }

        private Simple5AxisPath(Simple5AxisPath Izvor)
        {
            mFormat = Izvor.mFormat;
            mBlokovi = new List<Blok5>();
        }

        /// <summary>
        /// Every absolute moving block gets its axis words as increments from the previous end
        /// position; G91 replaces its G90, or goes in front of the first axis word where the
        /// program is not yet incremental. With OdPrvogBloka the first moving block keeps its
        /// absolute coordinates; otherwise increments are measured from zero.
        /// </summary>
        public Simple5AxisPath ToIncremental(bool OdPrvogBloka)
        {
            Simple5AxisPath Novi = new Simple5AxisPath(this);
            double[] Prethodna = new double[5];
            bool Prvi = true;
            bool Inkrementalno = false;

            foreach (Blok5 B in mBlokovi)
            {
                Blok5 N = new Blok5 { Tekst = B.Tekst, MovingBlock = B.MovingBlock, Incremental = true, Kraj = B.Kraj };
                Novi.mBlokovi.Add(N);
                if (!B.MovingBlock) continue;
                if (B.Incremental || (OdPrvogBloka && Prvi))
                {
                    Inkrementalno = B.Incremental;
                    N.Incremental = B.Incremental;
                }
                else
                {
                    // Replacements as (position, length, new text), applied from the end of the
                    // line so earlier positions stay valid.
                    List<Tuple<int, int, string>> Zamjene = new List<Tuple<int, int, string>>();
                    int PrvaOs = int.MaxValue;
                    for (int Os = 0; Os < 5; Os++)
                    {
                        CNCWord w = B.Rijeci[Os];
                        if (w == null) continue;
                        Zamjene.Add(Tuple.Create(w.Position, w.TotalLength, w.Command + Funkcije.FormatirajBroj(B.Kraj[Os] - Prethodna[Os], mFormat)));
                        PrvaOs = Math.Min(PrvaOs, w.Position);
                    }
                    if (B.G90 != null)
                        Zamjene.Add(Tuple.Create(B.G90.Position, B.G90.TotalLength, "G91"));
                    else if (!Inkrementalno)
                        Zamjene.Add(Tuple.Create(PrvaOs, 0, "G91 "));
                    Zamjene.Sort((a, b) => (b.Item1 != a.Item1) ? b.Item1.CompareTo(a.Item1) : b.Item2.CompareTo(a.Item2));
                    StringBuilder Tekst = new StringBuilder(B.Tekst);
                    foreach (Tuple<int, int, string> Z in Zamjene)
                    {
                        Tekst.Remove(Z.Item1, Z.Item2);
                        Tekst.Insert(Z.Item1, Z.Item3);
                    }
                    N.Tekst = Tekst.ToString();
                    Inkrementalno = true;
                }
                Prvi = false;
                B.Kraj.CopyTo(Prethodna, 0);
            }
            return Novi;
        }

        public string GenerirajIzlazniKod()
        {
            List<string> Linije = new List<string>();
            foreach (Blok5 B in mBlokovi) Linije.Add(B.Tekst);
            return string.Join("\n", Linije);
        }
    }
}
