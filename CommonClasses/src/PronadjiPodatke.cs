/*
 * Holds one parsed CNC block as its original text plus a list of words. Each word has a command,
 * parameter text, source position, length and command ID. Lookups scan the words in order and stop
 * at the first match. The Contains overloads report whether a word is present and, through ref
 * parameters, return its parameter as text, double or int, using the Funkcije converters.
 * IndexesOfMatches collects every match from a start index, SortWordsByPos reorders the words by
 * position, and SortBlokovi lets whole blocks be sorted by a numeric register value.
 */
using System;
using System.Collections.Generic;

namespace CommonClasses
{
    public class CNCBlock  //cnc komanda/blok
    {
        public List<CNCWord> Words;   //lista komandi u bloku  
        public string OriginalText; //cijeli blok komandi u izvornom obliku

        public CNCBlock()
        {
            Words = new List<CNCWord>();
            OriginalText = "";
        }

        public CNCBlock(string TekstBloka)
        {
            Words = new List<CNCWord>();
            OriginalText = TekstBloka;
        }

        /// <summary>
        /// Returns a detached copy, so changing it leaves the block untouched. An index out of
        /// range throws from the list.
        /// </summary>
        public CNCWord WordCopy(int index)
        {
            return Words[index].Copy();
        }

        public void AddWord(CNCWord w)
        {
            Words.Add(w);
        }

        public bool Contains(string Command)  //provjerava da li određena CNC komanda postoji u bloku
        {
            // A null or empty command matches nothing, even a word whose Command is itself empty.
            if (String.IsNullOrEmpty(Command))
                return false;
            foreach (CNCWord i in Words)
            {
                if (i.Command == Command)
                    return true;
            }
            return false;
        }

        public bool Contains(int CommandID)  //provjerava da li određena CNC komanda postoji u bloku
        {         
            foreach (CNCWord i in Words)
            {
                if (i.CNCCommandID == CommandID)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// As in the other ref overloads, the ref arguments are written only on a match. When
        /// nothing matches, the caller's values are left as they were.
        /// </summary>
        public bool Contains(int CommandID, ref string Comm, ref string Par)  //provjerava da li određena CNC komanda postoji u bloku
        {
            foreach (CNCWord i in Words)
            {
                if (i.CNCCommandID == CommandID)
                {
                    Comm = i.Command;
                    Par = i.Parameter;
                    return true;
                }                
            }
            return false;
        }

        public bool Contains(string Command, string Parameter)
        {
            if (String.IsNullOrEmpty(Command))
                return false;

            foreach (CNCWord i in Words)
            {
                // Parameters are compared as numbers, so texts that StringToDouble reads as the
                // same value match. The non-short-circuit & runs both conversions for every word,
                // even when the command differs.
                if ((i.Command == Command) & (Funkcije.StringToDouble(i.Parameter) == Funkcije.StringToDouble(Parameter)))
                    return true;
            }
            return false;
        }

        public bool Contains(string Command, ref double Parameter)
        {
            if (String.IsNullOrEmpty(Command))
                return false;

            foreach (CNCWord i in Words)
            {
                if (i.Command == Command)
                {
                    Parameter = Funkcije.StringToDouble(i.Parameter);                   
                    return true;
                }
            }
            return false;
        }


        public bool ContainsWithExpression(string Command, ref double Parameter)
        {
            if (String.IsNullOrEmpty(Command))
                return false;

            foreach (CNCWord i in Words)
            {
                if (i.Command == Command)
                {
                    // Spaces are trimmed first, then any leading '=' characters. For example,
                    // "==5" is converted as "5".
                    string val = i.Parameter.Trim().TrimStart("=".ToCharArray());                    
                    Parameter = Funkcije.StringToDouble(val);                 
                    
                    return true;
                }
            }
            return false;
        }

        public bool Contains(string Command, ref int Parameter)
        {
            if (String.IsNullOrEmpty(Command))
                return false;

            foreach (CNCWord i in Words)
            {
                if (i.Command == Command)
                {
                    Parameter = Funkcije.StringToInt(i.Parameter);                   
                    return true;
                }
            }
            return false;
        }

        public bool Contains(string Command, ref string Parameter)
        {
            if (String.IsNullOrEmpty(Command))
                return false;

            foreach (CNCWord i in Words)
            {
                if (i.Command == Command)
                {
                    Parameter = i.Parameter;
                    return true;
                }
            }
            return false;
        }

        public bool ContainsParameterStartsWith(string Command, string StartOfParameter, ref int Parameter)
        {
            if (String.IsNullOrEmpty(Command))
                return false;

            foreach (CNCWord i in Words)
            {
                // The prefix only selects the word; the whole parameter is converted. For example,
                // prefix "1" matches "12", which is read as 12.
                if (i.Command == Command && i.Parameter.StartsWith(StartOfParameter))
                {
                    Parameter = Funkcije.StringToInt(i.Parameter);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// With Par null or empty, only the command has to match; otherwise parameters are compared
        /// as numbers. Example: words X1 Y2 X3 with Com "X", no Par and StartPos 0 give [0, 2]. A
        /// StartPos at or past Words.Count gives an empty array.
        /// </summary>
        public int[] IndexesOfMatches(string Com, string Par, int StartPos)
        {
            int[] Indexi = new int[0];  //niz indexa

            int brojac = 0;
            for (int i = StartPos; i < Words.Count; i++)
            {
                bool provjera = false;

                if (String.IsNullOrEmpty(Par))
                {
                    if (Words[i].Command == Com)
                        provjera = true;
                }
                else
                {
                    if (Words[i].Command == Com && Funkcije.StringToDouble(Words[i].Parameter) == Funkcije.StringToDouble(Par))
                        provjera = true;
                }

                if (provjera)
                {
                    brojac++;
                    Array.Resize(ref Indexi, brojac);
                    Indexi[brojac - 1] = i;
                }
            }

            return Indexi;
        }

        public void SortWordsByPos()
        {
            // This in-place exchange sort takes O(n²) steps. Words with equal Position do not keep
            // a guaranteed relative order.
            for (int p1 = 0; p1 < Words.Count-1; p1++)
            {
                for (int p2 = p1+1; p2 < Words.Count; p2++)
                {
                    if (Words[p1].Position > Words[p2].Position)
                        Swap(p1, p2);
                }
            }
        }

        public void Swap(int i1, int i2) //zamjena sa i1 i i2
        {
            // Both words are copied before either slot is overwritten, so the swapped entries
            // become new objects. References held elsewhere to the old words no longer point into
            // the list.
            CNCWord CopyW1 = Words[i1].Copy();
            CNCWord CopyW2 = Words[i2].Copy();

            Words[i2] = CopyW1;
            Words[i1] = CopyW2;            
        }

        
    }

    public class CNCWord
    {
        public int CNCCommandID; //preko ove varijable se identificira da li komanda pripada rupi ili robotu
        public string Command;  //slovo komande
        public string Parameter; //parametar komande
        public int Position; //pozicija u tekstu gdje je komanda definirana
        public int TotalLength; //ukupna duzina naredbe

        public CNCWord Copy()
        {
            return new CNCWord { CNCCommandID = CNCCommandID, Command = Command, Parameter = Parameter, Position = Position, TotalLength = TotalLength };
        }
    }

    public class SortBlokovi: IComparable
    {
        public double RegisterValue;
        public string BlockText;

        /// <summary>
        /// Blocks are ordered only by RegisterValue. Any other argument type throws
        /// ArgumentException, and so does null, because null is not a SortBlokovi.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is SortBlokovi)
                return RegisterValue.CompareTo(((SortBlokovi)obj).RegisterValue);
            else
                throw new ArgumentException("Error comparing objects");
        }
    }
    
}
