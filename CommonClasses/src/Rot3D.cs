using System.Linq;
using System.Text.RegularExpressions;
// Common classes
namespace CommonClasses
{
    /// <summary>
    /// Keeps three angles a, b, c with a quaternion Q that the A, B and C setters rebuild on every
    /// change.
    /// </summary>
    public class Rot3D
    {
        // Atributi klase - rotacije oko ose x, y i z
        private double a;
        private double b;
        private double c;

        /// <summary>
        /// Each setter recomputes Q, so setting all three angles recomputes it three times.
        /// </summary>
        public double A { get { return a; } set { a = value; IzracunajQ(); } }
        public double B { get{ return b; } set { b = value; IzracunajQ(); } }
        public double C { get { return c; } set { c = value; IzracunajQ(); } }
        
        /// <summary>
        /// Property Q -- for quaternion
        /// </summary>
        public Quaternion Q { get; set; }

        // Constructors
        public Rot3D()
        {
            a = 0;
            b = 0;
            c = 0;
            // Identity quaternion, consistent with all three angles being zero.
            Q = new Quaternion(1, 0, 0, 0);
        }
        public Rot3D(double na, double nb, double nc)
        {
            a = na;
            b = nb;
            c = nc;
            Q = new Quaternion(1, 0, 0, 0);
            IzracunajQ();
        }

        // Metode
        /// <summary>
        /// Pomocna metoda koja pretvara Euler-ove kuteve u quaternion se IzracunajQ
        /// </summary>
        private void IzracunajQ()
        {
            // Q must be non-null here, as the constructors ensure.
            Q = Q.FromEulerAngles(a, b, c);
        }

        /// <summary>Pretvori objekt u string</summary>
        /// <returns>Objekt predan u obliku stringa</returns>
        public override string ToString()
        {
            // Commas become dots so a decimal comma from the current culture cannot clash with the
            // comma separator.
            return a.ToString().Replace(",", ".") + "," + b.ToString().Replace(",", ".") + "," + c.ToString().Replace(",", ".");
        }

        /// <summary>Pretvori string u objekt</summary>
        /// <param name = "st">Razdvojene vrijednosti (a,b,c) u stringu</param>
        /// <returns>Rot3D klasa</returns>
        public static Rot3D FromString(string st)
        {
            Rot3D rot = new Rot3D();
            // -- Razdvoji u odvojene dijelove (pores u red matrice)
            string[] splitted = Regex.Split(st, ",");

            // Fewer than three parts leaves all angles at zero; parts beyond the third are
            // ignored.
            if(splitted.Count() > 2)
            {
                // -- Pretvaranje iz stringa u Double
                rot.A = Funkcije.StringToDouble(splitted[0]);
                rot.B = Funkcije.StringToDouble(splitted[1]);
                rot.C = Funkcije.StringToDouble(splitted[2]);
            }

            // -- Vrati odgovor
            return rot;
        }
        
        public Rot3D Copy()
        {
            // The constructor computes Q, which is then replaced by a copy of this Q.
            Rot3D r = new Rot3D(a, b, c)
            {
                Q = Q.Copy()
            };

            return r;
        }
    }
}
