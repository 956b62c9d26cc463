using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace CommonClasses
{
    /// <summary>
    /// Cache of up to MaxObjects loaded meshes, keyed by filename and the file's last write time.
    /// </summary>
    public class cSTLstorage
    {
        //maximum STL objects at the same time in list
        private const Int32 MaxObjects = 4;

        //stl storage container
        List<sSTLFile> Red;

        public cSTLstorage()
        {
            Red = new List<sSTLFile>();
        }

        //load STL object from disk and return list of polygons
        public List<sPoligon> GetSTLPoligons(string filename)
        {
            Int32 pos = InList(filename);
            if (pos > -1)
            {
                // The cached list itself is returned, so a caller who changes it changes what
                // later callers get.
                return Red[pos].Poligoni;
            }
            else
            {
                sSTLFile obj = LoadFromDisk(filename);
                // A failed load leaves Filename unset, so bad files are never cached and the
                // caller gets an empty list instead of null.
                if (!string.IsNullOrEmpty(obj.Filename))
                {
                    Red.Add(obj);
                    //remove oldest one
                    if (Red.Count > MaxObjects)
                    {
                        // Entries are only appended, so index 0 is the one added earliest. A cache
                        // hit does not move the entry, so this is first-in first-out, not
                        // least-recently-used.
                        Red.RemoveAt(0);
                    }
                    return obj.Poligoni;
                }
                else
                {
                    return new List<sPoligon>();
                }
            }
        }

        //check if object exists in list, return position or -1 if not
        private Int32 InList(string filename)
        {
            // When the file does not exist the time stays at DateTime's default value, so the
            // lookup matches only entries stored with that same time.
            DateTime TimeModified = new DateTime();
            //check if file exists
            if (File.Exists(filename))
            {
                TimeModified = File.GetLastWriteTime(filename);
            }
            //loop through list
            for (Int32 i = 0; i < Red.Count; i++)
            {
                // Entries match only when both the path string and the write time agree, so an
                // edited file misses the cache and gets loaded again. The path is compared as an
                // exact string, so two spellings of one file are cached separately.
                if ((Red[i].Filename == filename) && (Red[i].TimeModified == TimeModified))
                {
                    return i;
                }
            }
            return -1;
        }

        //load object from disk
        private sSTLFile LoadFromDisk(string filename)
        {
            sSTLFile STLObj = new sSTLFile();
            bool IsBinary = false, Result = false;
            //check of file is binary or ascii
            //use check as some files may be saved with .stl extension but actualy be in ascii
            try
            {
                FileStream f = File.OpenRead(filename);
                BinaryReader r = new BinaryReader(f);
                // A file starting with "solid" goes to the text parser unless its length matches
                // the binary layout for the facet count at offset 80; anything else is read as
                // binary. If opening or reading throws, IsBinary stays false and the text parser
                // gets the file.
                string text = new string(r.ReadChars(5));
                if (text == "solid")
                {
                    IsBinary = false;
                    if (f.Length >= 84)
                    {
                        f.Seek(80, SeekOrigin.Begin);
                        uint count = r.ReadUInt32();
                        IsBinary = (84L + 50L * count == f.Length);
                    }
                }
                else
                {
                    IsBinary = true;
                }
                r.Close();
                f.Close();
            }
            catch { }
            if (IsBinary)
            {
                Result = LoadBinarySTL(filename, ref STLObj);
            }
            else
            {
                Result = LoadAsciiSTL(filename, ref STLObj);
                //Save as binary
                if (Result)
                {
                    SaveBinarySTL(filename, ref STLObj);
                }
            }
            if (Result)
            {
                STLObj.Filename = filename;
                // The write time is read after any conversion, so it matches the file as it now
                // sits on disk, which is what InList compares against later.
                STLObj.TimeModified = File.GetLastWriteTime(filename);
            }
            return STLObj;
        }

        //load from file with binary format
        private bool LoadBinarySTL(string filename, ref sSTLFile STLObj)
        {
            FileStream f = null;
            BinaryReader r = null;
            STLObj.Poligoni = new List<sPoligon>();
            try
            {
                f = File.OpenRead(filename);
                r = new BinaryReader(f);
                //skip text
                r.ReadBytes(80);
                //obtain lines number
                Int32 len = r.ReadInt32();
                //read facets
                for (Int32 i = 1; i <= len; i++)
                {
                    sPoligon P = new sPoligon();
                    //read normal vector
                    P.Normala = new Point3d((double)r.ReadSingle(), (double)r.ReadSingle(), (double)r.ReadSingle());
                    //read vertices
                    P.Vertex1 = new Point3d((double)r.ReadSingle(), (double)r.ReadSingle(), (double)r.ReadSingle());

                    P.Vertex2 = new Point3d((double)r.ReadSingle(), (double)r.ReadSingle(), (double)r.ReadSingle());

                    P.Vertex3 = new Point3d((double)r.ReadSingle(), (double)r.ReadSingle(), (double)r.ReadSingle());

                    //Add it to our list
                    STLObj.Poligoni.Add(P);
                    //saltamo zavrsnih 16 bita u redu
                    r.ReadBytes(2);
                }
                r.Close();
                f.Close();
                // Any read error is swallowed and reported as false; the finally block closes the
                // reader and stream on both paths.
                return true;
            }
            catch { }
            finally
            {
                if (r != null) { r.Close(); }
                if (f != null) { f.Close(); }
            }
            return false;
        }

        //import pojedinacni STl objekat u ASCII formatu
        private bool LoadAsciiSTL(string filename, ref sSTLFile STLObj)
        {
            StreamReader sr = null;
            STLObj.Poligoni = new List<sPoligon>();
            try
            {
                sr = new StreamReader(filename);
                string Text;
                //STL objekat sadrzi poligone koji su saceni od 3 vrhova
                double[] Normala, V1, V2, V3;
                Normala = new double[3];
                V1 = new double[3];
                V2 = new double[3];
                V3 = new double[3];
                // state counts what has been read for the current facet: 1 after the normal, then
                // one more per vertex. A facet is stored only on "endfacet" with state at least 4,
                // and state goes back to 0.
                Int32 state = 0, I1, I2, i3;
                //citamo red po red, parsiramo redak i vadimo podatke
                do
                {
                    //ocitaj jedan red
                    Text = sr.ReadLine();
                    if (Text != null)
                    {
                        //ocitaj vrijednosti
                        I1 = Text.IndexOf("facet normal");
                        // Lines are matched by substring, so "facet normal" is tested first; other
                        // lines such as "outer loop" or "endloop" match nothing and are skipped.
                        I2 = Text.IndexOf("vertex");
                        i3 = Text.IndexOf("endfacet");
                        if (I1 > -1)
                        {
                            Normala = ProcitajBrojeve(Text.Substring(I1 + 12));
                            state += 1;
                        }
                        else if (I2 > -1)
                        {
                            // Vertex lines beyond the third in a facet, or lines before any
                            // normal, fall outside cases 1 to 3 and are ignored.
                            switch (state)
                            {
                                case 1:
                                    V1 = ProcitajBrojeve(Text.Substring(I2 + 6));
                                    state += 1;
                                    break;
                                case 2:
                                    V2 = ProcitajBrojeve(Text.Substring(I2 + 6));
                                    state += 1;
                                    break;
                                case 3:
                                    V3 = ProcitajBrojeve(Text.Substring(I2 + 6));
                                    state += 1;
                                    break;
                            }
                        }
                        else if ((i3 > -1) && (state >= 4))
                        {
                            //add object poly to our list
                            sPoligon P = new sPoligon();
                            P.Normala = new Point3d(Normala[0], Normala[1], Normala[2]);
                            P.Vertex1 = new Point3d(V1[0], V1[1], V1[2]);
                            P.Vertex2 = new Point3d(V2[0], V2[1], V2[2]);
                            P.Vertex3 = new Point3d(V3[0], V3[1], V3[2]);
                            STLObj.Poligoni.Add(P);
                            state = 0;
                        }
                    }
                }
                while (Text != null);
                sr.Close();
                return true;
            }
            catch { }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
            return false;
        }

        //procitaj brojeve iz stringa (x y z)
        private double[] ProcitajBrojeve(string st)
        {
            // Missing or unparsable parts stay 0; for example "1.5 abc 2" gives (1.5, 0, 0),
            // because a failed Y stops before Z is read. Parts must be separated by single spaces,
            // not tabs.
            double[] Out = new double[3];
            st = st.Trim();
            Int32 I1 = st.IndexOf(" ");
            if (I1 > 0)
            {
                double value;
                //get X
                if (double.TryParse(Funkcije.PrepareNumberString(st.Substring(0, I1)), out value))
                {
                    Out[0] = value;
                    st = st.Substring(I1);
                    st = st.Trim();
                    Int32 I2 = st.IndexOf(" ");
                    if (I2 > -1)
                    {
                        //get Y
                        if (double.TryParse(Funkcije.PrepareNumberString(st.Substring(0, I2)), out value))
                        {
                            Out[1] = value;
                            //remaining string
                            st = st.Substring(I2);
                            st = st.Trim();
                            //get Z
                            if (double.TryParse(Funkcije.PrepareNumberString(st), out value))
                            {
                                Out[2] = value;
                            }
                            else
                            {
                                Out[2] = 0;
                            }
                        }
                        else
                        {
                            Out[1] = 0;
                        }

                    }
                }
                else
                {
                    Out[0] = 0;
                }
            }
            return Out;
        }
        
        //save STL object to disk in binare format
        //as editor works with 3D CAD only binary file supported
        private void SaveBinarySTL(string filename, ref sSTLFile STLObj)
        {
            // The binary copy is written under a temporary "_bin.stl" name first, so the original
            // is renamed only after the whole write succeeded. Order matters: the old ".asc"
            // backup must be gone before the Move, because File.Move throws if the target exists.
            if (SaveBinarySTLFile(Funkcije.BezEkstenzije(filename) + "_bin.stl", STLObj.Poligoni))
            {
                //napravit originalni file format kao backup
                if (File.Exists(Funkcije.BezEkstenzije(filename) + ".asc"))
                {
                    File.Delete(Funkcije.BezEkstenzije(filename) + ".asc");
                }
                File.Move(filename, Funkcije.BezEkstenzije(filename) + ".asc");
                // After this swap the same filename holds binary data, so the next load takes the
                // binary path and no further conversion happens. Any exception from the deletes or
                // moves is not caught here.
                File.Move(Funkcije.BezEkstenzije(filename) + "_bin.stl", filename);
            }
        }

        //save file to disk in binary STL format
        private bool SaveBinarySTLFile(string filename, List<sPoligon> Poligoni)
        {
            try
            {
                // OpenWrite does not truncate, so if an old longer file exists at this name its
                // trailing bytes remain after the new data.
                FileStream f = File.OpenWrite(filename);
                BinaryWriter w = new BinaryWriter(f);
                //tekst koji pisemo u fileu
                string tekst = "MESH-tkCNCEditor________________________________________________________________";
                //konvertuj u char array
                char[] ch = tekst.ToCharArray();
                //upisi tekst
                w.Write(ch);
                uint iCount = (uint)Poligoni.Count;
                //upisi broj poligona
                w.Write(iCount);
                //loop through all poligons
                for (int i = 0; i < iCount; i++)
                {
                    // Coordinates are narrowed from double to float, so text values lose precision
                    // beyond float range and accuracy.
                    w.Write((Single)Poligoni[i].Normala.X);
                    w.Write((Single)Poligoni[i].Normala.Y);
                    w.Write((Single)Poligoni[i].Normala.Z);
                    w.Write((Single)Poligoni[i].Vertex1.X);
                    w.Write((Single)Poligoni[i].Vertex1.Y);
                    w.Write((Single)Poligoni[i].Vertex1.Z);
                    w.Write((Single)Poligoni[i].Vertex2.X);
                    w.Write((Single)Poligoni[i].Vertex2.Y);
                    w.Write((Single)Poligoni[i].Vertex2.Z);
                    w.Write((Single)Poligoni[i].Vertex3.X);
                    w.Write((Single)Poligoni[i].Vertex3.Y);
                    w.Write((Single)Poligoni[i].Vertex3.Z);
                    // Writes the two-byte attribute field as zeros; the reader skips it.
                    byte bytetext = 0;
                    w.Write(bytetext);
                    w.Write(bytetext);
                }
                w.Close();
                f.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
