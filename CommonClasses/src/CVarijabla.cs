/*
 * Keeps a list of named numeric variables and looks them up by exact, case-sensitive name with a
 * linear scan. SetVariable either updates the first entry with that name or appends a new one.
 * Each set marks the entry as present in the current block and as valid. Reset clears InBlock on
 * every entry but invalidates only the non-modal ones, so modal values stay valid after it.
 */
using System;
using System.Collections.Generic;

namespace CommonClasses
{    
    public class cVariable
    {
        public string Name { get; set; }
        public double Value { get; set; }
        public bool Modal { get; set; }
        public bool Valid { get; set; }
        public bool InBlock { get; set; }
        public int Position { get; set; }
    }
        
    public class cVariableList
    {
        public List<cVariable> Variables { get; set; }

        public cVariableList()
        {
            Variables = new List<cVariable>();
        }

        public string Vrijednost(string NazivVar)
        {            
            return Funkcije.DoubleToString(VrijednostDouble(NazivVar));
        }

        /// <summary>
        /// Returns the value of the first entry with this name. An unknown name gives 0, which
        /// looks the same as a stored zero, so callers that must tell them apart have to check
        /// InBlock.
        /// </summary>
        public double VrijednostDouble(string NazivVar)
        {
            foreach (cVariable i in Variables)
            {
                if (i.Name == NazivVar)
                    return i.Value;            
            }
            return 0;
        }

        public void SetVariable(string Name, double Value, bool Modal, int Position) //postavlja vrijednost varijable, ako varijabla ne postoji dodaje ju u listu
        {
            int Index = IndexOf(Name);
            if (Index > -1)
            {                
                // An existing entry keeps the Modal flag it was created with; the Modal argument
                // is used only when a new entry is added.
                Variables[Index].Value = Value;
                Variables[Index].InBlock = true;
                Variables[Index].Valid = true;
                Variables[Index].Position = Position;
            }
            else
            {
                cVariable v = new cVariable();
                v.Name = Name;
                v.Value = Value;
                v.Modal = Modal;
                v.InBlock = true;
                v.Valid = true;
                v.Position = Position;

                Variables.Add(v);
            }
        }

        private int IndexOf(string name)
        {
            for (int i = 0; i < Variables.Count; i++)
            {
                if (Variables[i].Name == name)
                    return i;
            }
            return -1;
        }

        public bool InBlock(string NazivVar)
        {
            int index = IndexOf(NazivVar);
            // The index test runs first, so an unknown name (index -1) returns false instead of
            // indexing the list.
            return (index > -1) && (Variables[index].InBlock);
        }

        public void Reset()
        {
            foreach(cVariable i in Variables)
            {
                i.InBlock = false;
                if (i.Modal == false)
                    i.Valid = false;
            }
        }
    }
    
}
