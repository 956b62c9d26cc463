/*
 * Collects static helpers for a CNC-oriented WinForms program. They parse and format numbers with
 * a '.' decimal point in any culture, handle paths and files, query Access databases through OLE
 * DB, and process NC-program text, including block renumbering. They also compute 2D and 3D
 * geometry for arcs, lines and polar moves, generate drilling-cycle depths and decode a five-line
 * license key. The class holds only constants and no shared state, so every call works on its own
 * arguments and the files or database it names. Many helpers feed each other: Renumber and
 * RenumberBrackets rely on TrimTabsAndSpaces and MatchInList, and the arc generators take their
 * angles from CalculateAngle. Many file and query helpers swallow errors and return an empty
 * string, empty list, null or zero, so callers must test those results.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using OpenTK;
using System.Data.OleDb;
using CommonClasses;
using System.Drawing;

namespace CommonClasses
{
    public static class Funkcije
    {
        // Object kinds for tkOpenGL.LoadObject(int), as in ObjectType.
        public static class _3dObject
        {
            /// <summary>
            /// Exposes ObjectType.ToolPath as a plain int constant, so it can be passed wherever an
            /// int object kind is expected.
            /// </summary>
            public const int ToolPath = (int)ObjectType.ToolPath;
        }

        /// <summary>
        /// Win32 message id; sent with SendMessage, a wParam of 0 suspends a window's redrawing and
        /// a nonzero wParam resumes it.
        /// </summary>
        public const int WM_SETREDRAW = 0x000B;
        /// <summary>
        /// Base of the Win32 private message range; the two rich edit event-mask messages below are
        /// fixed offsets from it.
        /// </summary>
        public const int WM_USER = 0x400;
        /// <summary>
        /// Rich edit messages that read and replace the control's event mask, so change
        /// notifications can be muted during programmatic edits and the saved mask restored
        /// afterwards.
        /// </summary>
        public const int EM_GETEVENTMASK = (WM_USER + 59);
        public const int EM_SETEVENTMASK = (WM_USER + 69);

        /// <summary>
        /// LockWindowUpdate with a window handle blocks drawing in that window, and IntPtr.Zero
        /// releases the lock; Win32 allows only one locked window at a time.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Two SendMessage overloads marshal the same user32 function: one takes an integer lParam
        /// for simple messages such as WM_SETREDRAW, the other an IntPtr lParam for messages that
        /// pass a pointer or handle.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern Int32 SendMessage(IntPtr hWnd, UInt32 Msg, Int32 wParam, Int32 lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);


        /// <summary>
        /// Shows a modal OK box whose caption is TipPoruke itself. The icon comes from an exact,
        /// case-sensitive match on "Error", "Warning" or "Info"; any other text shows no icon.
        /// </summary>
        public static void PrikaziPoruku(String Poruka, String TipPoruke)
        {
            MessageBoxIcon oIkonaPoruke = MessageBoxIcon.None;

            switch (TipPoruke)
            {
                case "Error":
                    oIkonaPoruke = MessageBoxIcon.Error;
                    break;

                case "Warning":
                    oIkonaPoruke = MessageBoxIcon.Warning;
                    break;

                case "Info":
                    oIkonaPoruke = MessageBoxIcon.Information;
                    break;
            }

            MessageBox.Show(Poruka, TipPoruke, MessageBoxButtons.OK, oIkonaPoruke);
        }

        #region Rad s datotekama

        /// <summary>
        /// Reads the file line by line, turns each tab into three spaces, joins the lines with CRLF
        /// and splits them again into Redovi. The separator is written before every line but the
        /// first, so a file ending in a newline adds no empty trailing element. An empty file
        /// yields a one-element array holding an empty string. Any exception, such as a missing
        /// file, leaves Redovi unchanged and returns false.
        /// </summary>
        public static bool UcitajFileUStringMatricu(String ImeFajla, ref String[] Redovi)
        {
            try
            {
                StreamReader sr = new StreamReader(ImeFajla);
                StringBuilder strbuilder = new StringBuilder();
                String PomTekst = "";
                bool Prvi = true;

                do
                {
                    if (!Prvi)
                        strbuilder.Append("\r\n");   //prvi proslijedjeni puta se ne stavlja \n

                    Prvi = false;
                    PomTekst = sr.ReadLine();
                    if (PomTekst != null)   //EOF? je do sada vraca null string
                        PomTekst = PomTekst.Replace("\t", "   ");  //filozofiram da je TAB veci od 3 znaka, zamjenim ga s tri znaka radi cistog teksta
                    // At end of file PomTekst is null, and appending null adds nothing, so an
                    // empty file still produces an empty string instead of failing.
                    strbuilder.Append(PomTekst);
                } while (!sr.EndOfStream);

                sr.Close();
                sr.Dispose();

                // Od Stringa Napravi string matricu redova
                Redovi = Regex.Split(strbuilder.ToString(), "\r\n");
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Ucitava znakove iz fajla u String
        /// </summary>
        /// <param name="ImeFajla">Putanja + ime fajla</param>
        /// <returns></returns>
        public static String UcitajFileUString(String ImeFajla)
        {
            //fajlovi mogu biti prazni i tada se vraca prazan string
            if (System.IO.File.Exists(ImeFajla))
            {
                // A hidden RichTextBox loads the file in plain-text mode and its Text is returned.
                // Any load failure falls through to the empty-string result, so a missing, locked
                // or empty file all look the same to the caller.
                try
                {
                    RichTextBox pomRTB = new RichTextBox();
                    pomRTB.LoadFile(ImeFajla, RichTextBoxStreamType.PlainText);
                    return pomRTB.Text;
                }
                catch
                {
                }
            }
            return "";
        }

        /// <summary>
        /// Parses text written with either '.' or ',' as the decimal point (see
        /// PrepareNumberString) under the current culture. Unparsable text returns 0, so a caller
        /// cannot tell a failure from a real zero.
        /// </summary>
        public static float StringToFloat(String st)
        {
            st = PrepareNumberString(st);

            float vr = 0;
            if (float.TryParse(st, out vr))
                return vr;

            return 0;
        }

        /// <summary>
        /// Double version of StringToFloat: "2.5" parses to 2.5 under both dot and comma cultures,
        /// and invalid text gives 0.
        /// </summary>
        public static double StringToDouble(String st)
        {
            st = PrepareNumberString(st);

            double vr = 0;
            if (double.TryParse(st, out vr))
                return vr;

            return 0;
        }

        /// <summary>
        /// Normalises the separator before culture-aware parsing. When the culture's separator is
        /// ',', every '.' becomes ',', so "1.25" turns into "1,25"; under any other culture the
        /// string comes back unchanged.
        /// </summary>
        public static String PrepareNumberString(String s)
        {
            //Replaca . i , s lokalnim (CurrentCulture) separatorom
            String NumberDecimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (NumberDecimalSeparator == ",")
                return s.Replace(".", ",");
            else
                return s;
        }

        /// <summary>
        /// Integer version: a decimal value such as "3.7" does not parse as int and returns 0, not
        /// 3.
        /// </summary>
        public static int StringToInt(String st)
        {
            st = PrepareNumberString(st);

            int vr = 0;
            if (int.TryParse(st, out vr))
                return vr;

            return 0;
        }

        /// <summary>
        /// Decimal version of the same scheme; any parse failure returns 0m.
        /// </summary>
        public static decimal StringToDecimal(String st)
        {
            st = PrepareNumberString(st);

            decimal vr = 0;
            if (decimal.TryParse(st, out vr))
                return vr;

            return 0;
        }

        /// <summary>
        /// Formats with the current culture, then forces '.' as the decimal point, so 1.5 under a
        /// comma culture gives "1.5" rather than "1,5".
        /// </summary>
        public static String FloatToString(float br)
        {
            String vr = br.ToString();
            vr = vr.Replace(",", ".");
            return vr;
        }

        /// <summary>
        /// Double counterpart of FloatToString; the '.' output can be read back by StringToDouble
        /// in any culture.
        /// </summary>
        public static String DoubleToString(Double br)
        {
            String vr = br.ToString();
            vr = vr.Replace(",", ".");
            return vr;
        }

        //Vraca samo putanju bez imena fajla
        public static String SamoPutanja(String put)
        {
            // Both '\' and '/' count as separators, and the last one ends the folder part:
            // "C:\a\b.txt" gives "C:\a". A bare file name with no separator gives an empty string.
            int pos = put.LastIndexOfAny(new char[] { '\\', '/' });
            if (pos > -1)
                return put.Substring(0, pos);
            else
                return "";
        }

        //Vraca samo naziv fajla s ekstenzijom
        public static String SamoFilename(String put)
        {
            // Takes everything after the last '\' or '/': "C:\a\b.txt" gives "b.txt". A path
            // ending in a separator gives an empty string, and a name without a separator comes
            // back whole.
            int pos = put.LastIndexOfAny(new char[] { '\\', '/' });
            if (pos > -1)
                return put.Substring(pos + 1, put.Length - pos - 1);
            else
                return put;
        }

        //Vraca samo naziv fajla bez ekstenzije
        public static String BezEkstenzije(String put)
        {
            // Strips the extension only when the last dot lies after the last separator.
            // "C:\v1\readme" comes back unchanged, and "C:\a\b.tar.gz" loses only ".gz".
            int pos = put.LastIndexOf(".");
            int pos1 = put.LastIndexOfAny(new char[] { '\\', '/' });
            if ((pos > -1) && (pos1 < pos))
                return put.Substring(0, pos);
            else
                return put;
        }

        /// <summary>
        /// Returns the text after the last dot in upper case, so "part.nc" gives "NC". A trailing
        /// dot or no dot at all gives an empty string.
        /// </summary>
        public static String SamoEkstenzija(String put)
        {
            int pos = put.LastIndexOf(".");
            if ((pos > -1) & (pos < put.Length))
                return put.Substring(pos + 1).ToUpper();
            else
                return "";
        }

        /// <summary>
        /// Finds a file named "&lt;tool number&gt;_*.tol" in TolPutanja. The number starts the
        /// pattern, so tool 2 does not match a file of tool 12. When several files match, the first
        /// entry of the directory listing wins; no match or any I/O error returns an empty string.
        /// </summary>
        public static String VratiToolFilePath(int Broj_Alata, String TolPutanja)
        {
            try
            {
                String[] pom;
                pom = Directory.GetFiles(TolPutanja, Broj_Alata.ToString() + "_*.tol");
                if (pom.GetUpperBound(0) > -1)
                {
                    return pom[0];
                }
            }
            catch { }
            return "";
        }

        #endregion

        #region Razno

        //Mjenja vrijednosti dvaju varijabli
        public static void Swap(ref float Pod1, ref float Pod2)
        {
            float privrTemp = Pod1;
            Pod1 = Pod2;
            Pod2 = privrTemp;
        }

        //Mjenja vrijednosti dvaju varijabli
        public static void Swap(ref double Pod1, ref double Pod2)
        {
            double privrTemp = Pod1;
            Pod1 = Pod2;
            Pod2 = privrTemp;
        }

        /// <summary>
        /// Wraps degrees into [0, 360) using Floor, so negative angles wrap too: -30 gives 330, 725
        /// gives 5 and 360 gives 0.
        /// </summary>
        public static double NormirajKut(Double Kut)
        {
            return Kut - Math.Floor(Kut / 360) * 360;
        }

        /// <summary>
        /// Radian counterpart of NormirajKut that maps any angle into [0, 2π); -π/2 gives 3π/2.
        /// </summary>
        public static double NormirajKutURadijanima(double Kut)
        {
            //moze se ukloniti cuveni modularni kut u rasponu 0..2pi, i time vratiti druga vrijednost potrebna za script
            return Kut - Math.Floor(Kut / (2 * Math.PI)) * (2 * Math.PI);

        }

        /// <summary>
        /// Builds an operation folder name with at least three digits: 7 gives "Oper007" and 1234
        /// gives "Oper1234".
        /// </summary>
        public static String FormatirajNazivMapeOperacije(int BrojOperacije)
        {
            return "Oper" + BrojOperacije.ToString("000");
        }

        /// <summary>
        /// Prefixes the text and each line after a "\n" with the comment marker, so "G0\nG1" with
        /// ";" gives ";G0\n;G1". Null text yields just the marker.
        /// </summary>
        public static String Zakomentiraj(String Tekst, String ZnakoviKomentara)
        {
            if (Tekst == null)
                Tekst = "";
            Tekst = Tekst.Replace("\n", "\n" + ZnakoviKomentara);
            return ZnakoviKomentara + Tekst;
        }

        /// <summary>
        /// Rounds half up toward positive infinity by adding 0.5 before Math.Floor at the requested
        /// scale. With 0 decimals, 2.5 gives 3 where Math.Round's default would give 2, and -1.5
        /// gives -1.
        /// </summary>
        public static double Zaokruzi(double broj, int BrojDecimala = 3)
        {
            return Math.Floor(broj * Math.Pow(10, BrojDecimala) + 0.5) / Math.Pow(10, BrojDecimala); //Math.Round ne zaokruzuje uvijek naviske :(
        }

        /// <summary>
        /// Rounds to the nearest ten with halves going up: 24 gives 20, 25 gives 30 and -25 gives
        /// -20.
        /// </summary>
        public static double ZaokruziNaDesetice(double broj)
        {
            return Math.Floor(broj / 10 + 0.5) * 10;
        }

        /// <summary>
        /// Copies the file's bytes into memory and builds an independent Bitmap from the decoded
        /// image. The bitmap does not depend on the file, stream or temporary image, so all three
        /// can be released here. A missing file returns null, and decoding errors propagate.
        /// </summary>
        public static System.Drawing.Bitmap UcitajSliku(string Filename)
        {
            System.Drawing.Bitmap bitmap;
            if (File.Exists(Filename))
            {
                using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(Filename)))
                {
                    using (Image img = Image.FromStream(stream))
                    {
                        bitmap = new Bitmap(img);
                    }
                }
            }
            else
            {
                return null;
            }
            return bitmap;
        }

        #endregion

        #region Operacije na datotekama

        /// <summary>
        /// Clears the attributes first because File.Delete fails on a read-only file. Failures are
        /// swallowed, so the file may still exist afterwards; a missing file is a no-op.
        /// </summary>
        public static void ObrisiDatoteku(String Filename)
        {
            if (File.Exists(Filename))
            {
                try
                {
                    File.SetAttributes(Filename, FileAttributes.Normal); //makni attribute read-only ako ima
                    File.Delete(Filename);
                }
                catch { }
            }
        }

        /// <summary>
        /// Deletes the folder with everything inside it and returns false on the first failure,
        /// which can leave part of the tree already removed.
        /// </summary>
        public static bool ObrisiMapu(String mapa)
        {
            try
            {
                DeleteDirectory(mapa);
                return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Works depth first: this folder's files are made writable and deleted, each subfolder is
        /// handled the same way, and only then is the now-empty folder removed non-recursively.
        /// Exceptions propagate to ObrisiMapu.
        /// </summary>
        private static void DeleteDirectory(string target_dir)
        {
            string[] files = Directory.GetFiles(target_dir);
            string[] dirs = Directory.GetDirectories(target_dir);

            foreach (string file in files)
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }

            foreach (string dir in dirs)
            {
                DeleteDirectory(dir);
            }

            Directory.Delete(target_dir, false);
        }

        /// <summary>
        /// Copies every file of sourceDirName into destDirName, creating it if needed. With
        /// copySubDirs it recreates each subfolder below it recursively. Files are copied without
        /// overwrite, so a same-named file at the destination raises an IOException out of this
        /// method.
        /// </summary>
        public static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // If the destination directory doesn't exist, create it.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = System.IO.Path.Combine(destDirName, file.Name);
                file.CopyTo(temppath, false);
            }

            // If copying subdirectories, copy them and their contents to new location.
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = System.IO.Path.Combine(destDirName, subdir.Name);
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// Deletes the destination first through ObrisiDatoteku, which also clears a read-only flag
        /// that would make File.Copy's overwrite fail. A copy failure is shown in a message box
        /// instead of being thrown.
        /// </summary>
        public static void FileCopy(string sourceFile, string destFile)
        {
            try
            {
                ObrisiDatoteku(destFile);   //probaj forsirano izbrisati File_si
                File.Copy(sourceFile, destFile, true);
            }
            catch
            {
                PrikaziPoruku("Error copying file!" + "\n" + "Source: " + sourceFile + "\n" + "Destination: " + destFile, "ERROR");
            }
        }

        /// <summary>
        /// Thin wrapper over Directory.Move; exceptions, for example when dir2 already exists,
        /// reach the caller.
        /// </summary>
        public static void RenameDirectory(string dir1, string dir2)
        {
            Directory.Move(dir1, dir2);
        }

        #endregion

        #region Rad s folderima

        /// <summary>
        /// Creates the folder together with any missing parents. A failure is shown to the user
        /// with the exception text and not rethrown, so callers must not assume the folder exists
        /// afterwards.
        /// </summary>
        public static void CheckAndCreateDirectory(string folder)
        {
            if (!Directory.Exists(folder))
            {
                try
                {
                    Directory.CreateDirectory(folder);
                }
                catch (System.Exception e)
                {
                    PrikaziPoruku("Error creating folder:" + folder + "\n" + e, "Error");
                }
            }
        }

        #endregion

        #region String operacije

        /// <summary>
        /// Turns the literal two-character escape sequences "\r\n", "\r" and "\n" (a backslash plus
        /// a letter) into real line breaks. The combined sequence is replaced first, otherwise its
        /// two halves would become two separate newlines. Null gives an empty string.
        /// </summary>
        public static String OcistiTekst(String tekst)
        {
            if (tekst == null)
                return "";
            tekst = tekst.Replace(@"\r\n", Environment.NewLine);
            tekst = tekst.Replace(@"\r", Environment.NewLine);
            tekst = tekst.Replace(@"\n", Environment.NewLine);
            return tekst;
        }

        #endregion

        #region SQL upiti

        /// <summary>
        /// Convenience overload that discards the error text, so an empty list can mean either no
        /// rows or a failed query.
        /// </summary>
        public static ArrayList Upit(String DataBasePath, String SQLUpit)
        {
            string mTempString = "";

            return Upit(DataBasePath, SQLUpit, out mTempString);
        }

        /// <summary>
        /// Opens the Access database file through the ACE OLE DB provider and runs the SQL text as
        /// given. Each row comes back as a String[] with one entry per column, converted with
        /// ToString, so DBNull becomes an empty string. Only OleDbException is caught: its message
        /// goes to ErrString, and rows read before the error are still returned. The finally block
        /// closes the connection even when another exception type escapes.
        /// </summary>
        public static ArrayList Upit(String DataBasePath, String SQLUpit, out string ErrString)
        {
            //u bitnijim situacijama koristiti using!
            string ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + DataBasePath + "; Persist Security Info=False;";

            ArrayList pomLista = new ArrayList();
            ErrString = "";
            string SQLString = SQLUpit;

            OleDbConnection con = new OleDbConnection(ConnectionString);
            OleDbCommand cmd = new OleDbCommand(SQLString, con);

            try
            {
                con.Open();

                OleDbDataReader reader;
                reader = cmd.ExecuteReader();
                // The column count is fixed once per result set, so every row array has the same
                // length.
                int brojPolja = reader.FieldCount;

                while (reader.Read())
                {
                    String[] Red = new String[brojPolja];
                    for (int i = 0; i < brojPolja; i++)
                    {
                        Red[i] = reader.GetValue(i).ToString();
                    }
                    pomLista.Add(Red);
                }
            }
            catch (OleDbException exc)
            {
                ErrString = exc.Message;
            }
            finally
            {
                con.Close();
            }
            return pomLista;
        }

        /// <summary>
        /// SQL upit baze podataka s passwordom
        /// </summary>
        /// <param name="DataBasePath"></param>
        /// <param name="SQLUpit"></param>
        /// <param name="Pass"></param>
        /// <param name="ErrString"></param>
        /// <returns></returns>
        public static ArrayList UpitSaSifrom(String DataBasePath, String SQLUpit, String Pass, out string ErrString)
        {
            //u bitnijim situacijama koristiti using!
            string ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + DataBasePath + "; Jet OLEDB:Database Password=" + Pass + ";";

            // Reads rows and handles errors exactly as Upit; only the connection string differs,
            // adding the database password.
            ArrayList pomLista = new ArrayList();
            ErrString = "";
            string SQLString = SQLUpit;

            OleDbConnection con = new OleDbConnection(ConnectionString);
            OleDbCommand cmd = new OleDbCommand(SQLString, con);

            try
            {
                con.Open();

                OleDbDataReader reader;
                reader = cmd.ExecuteReader();
                int brojPolja = reader.FieldCount;

                while (reader.Read())
                {
                    String[] Red = new String[brojPolja];
                    for (int i = 0; i < brojPolja; i++)
                    {
                        Red[i] = reader.GetValue(i).ToString();
                    }
                    pomLista.Add(Red);
                }
            }
            catch (OleDbException exc)
            {
                ErrString = exc.Message;
            }
            finally
            {
                con.Close();
            }
            return pomLista;
        }

        /// <summary>
        /// SQL upit baze podataka s passwordom
        /// </summary>
        /// <param name="DataBasePath"></param>
        /// <param name="SQLUpit"></param>
        /// <param name="Pass"></param>
        /// <returns></returns>
        public static ArrayList UpitSaSifrom(String DataBasePath, String SQLUpit, String Pass)
        {
            // Overload without the error output, so a failure looks like an empty result.
            string mTempString = "";

            return UpitSaSifrom(DataBasePath, SQLUpit, Pass, out mTempString);
        }

        #endregion

        #region Regexi

        /// <summary>
        /// Kompajlirano rijesenje sa default(<space> i <tab>)
        /// </summary>
        /// <param name="Izraz"></param>
        /// <returns></returns>
        public static string TrimTabsAndSpaces(String Izraz)
        {
            // Removes runs of spaces and tabs at both ends only, so "\t G1 X5  " becomes "G1 X5".
            // Inner whitespace, carriage returns and newlines are kept.
            return Regex.Replace(Izraz, @"^[ \t]+|[ \t]+$", ""); // u teoriji bi su regularan bio brze izvrsenja, ali u praksi nije!
        }

        public static string TrimCurveBrackets(String Izraz)
        {
            // Strips every leading '{' and every trailing '}' independently, so "{{a}" gives "a";
            // balance is not checked.
            return Regex.Replace(Izraz, @"^[{]+|[}]+$", "");
        }

        public static string TrimBrackets(String Izraz)
        {
            // Removes at most one '(' at the start and one ')' at the end, each on its own, so
            // "((1,2))" gives "(1,2)".
            return Regex.Replace(Izraz, @"^[\(]|[\)]$", "");
        }

        public static string TrimDoubleQuotes(String Izraz)
        {
            // Removes one double quote at each end if present; any further quotes at the ends
            // stay.
            return Regex.Replace(Izraz, @"^[\""]|[\""]$", "");
        }

        /// <summary>
        /// Removes New Line
        /// </summary>
        /// <param name="Izraz"></param>
        /// <returns></returns>
        public static string TrimEmptyLines(String Izraz)
        {
            // Drops leading and trailing '\n' characters only, so "a\r\n" becomes "a\r" and the
            // carriage return stays.
            return Regex.Replace(Izraz, @"^\n+|\n+$", "");
        }

        #endregion

        #region Rad s tockama i HIGS

        /// <summary>
        /// Definira pattern u kojem se brojevi formatiraju
        /// </summary>
        /// <param name="Broj"></param>
        /// <param name="f"></param>
        /// <returns></returns>
        public static String FormatirajBroj(double Broj, NumberFormat f)
        {
            // Builds a custom .NET format string: NoOfLeadingZeros '0's before the point, then
            // NoOfDecimals '0's (fixed) or '#'s (optional). With 1 leading zero, 3 decimals and no
            // trailing zeros the format is "0.###": 1.5 gives "1.5" and 2 gives "2", which
            // AlwaysPrintPoint turns into "2.". With trailing zeros, 1.5 gives "1.500".
            String NewFormatString = "";
            String Decimals = "";

            if (f.TrailingZeros)
            {
                Decimals = new string('0', f.NoOfDecimals);  //NoOfZeros
            }
            else
            {
                Decimals = new string('#', f.NoOfDecimals);
            }

            String prelNoOfZeros = new string('0', f.NoOfLeadingZeros);  //NoOfZeros
            NewFormatString = prelNoOfZeros + "." + Decimals;

            // The current culture may print ',' as the separator, so it is forced to '.' and the
            // output does not depend on system settings.
            String Rezultat = Broj.ToString(NewFormatString).Replace(",", ".");  //postoje tockice odvajactice

            // A format with no leading zero can render 0 as an empty string; that case is mapped
            // to "0".
            if (Rezultat == "")
                Rezultat = "0";

            if ((!Rezultat.Contains(".")) & (f.AlwaysPrintPoint))
                Rezultat = Rezultat + ".";

            return Rezultat;
        }

        #endregion

        #region Boje

        /// <summary>
        /// Looks for a non-system KnownColor whose ARGB value equals iARGBValue and returns its
        /// name. When several names share one value, the first in enumeration order wins. No match
        /// returns false with an empty name.
        /// </summary>
        public static bool GetKnownColor(int iARGBValue, out string strKnownColor)
        {
            System.Array oColors = Enum.GetValues(typeof(KnownColor));
            foreach (KnownColor oKnownColor in oColors)
            {
                Color oColor = Color.FromKnownColor(oKnownColor);
                if (iARGBValue == oColor.ToArgb() && oColor.IsSystemColor == false)
                {
                    strKnownColor = oColor.Name;
                    return true;
                }
            }
            strKnownColor = "";
            return false;
        }

        /// <summary>
        /// Funkcija vraca na temelju ARGB vrijednosti pripadnu boju preko "GetKnownColor", ako ne nadje odgovarajucu boju, tada stvara iz Argb vrijednosti novi Color.FromArgb
        /// </summary>
        /// <param name="ARGBValue"></param>
        /// <returns></returns>
        public static Color ColorFromARGB(int ARGBValue)
        {
            // Prefers a named Color, so the result reports IsKnownColor and a readable Name;
            // otherwise it builds an unnamed Color from the raw ARGB value, whose Name is the hex
            // value.
            String boja = "";
            if (GetKnownColor(ARGBValue, out boja))
                return Color.FromName(boja);
            else
                return Color.FromArgb(ARGBValue);
        }

        #endregion

        #region Operacije na listama

        /// <summary>
        /// Lists the names, without extension, of files in Mapa whose extension equals ext exactly.
        /// A "*.ext" pattern with a three-letter extension can also match longer extensions such as
        /// ".tolx", so each result is checked again against "." + ext, case-sensitively. Any error
        /// shows a message box and returns the names gathered so far.
        /// </summary>
        public static List<string> VratiPopisDatotekaIzMape(String Mapa, string ext)
        {
            List<String> ListaDatoteka = new List<String>();

            try
            {
                DirectoryInfo Putanja = new DirectoryInfo(Mapa);
                FileInfo[] Files = Putanja.GetFiles("*." + ext);
                if (Files.GetUpperBound(0) >= 0)
                {
                    foreach (FileInfo miFile in Files)
                    {
                        //allow only strictly matching file types
                        if (miFile.Extension == "." + ext)
                        {
                            ListaDatoteka.Add(Funkcije.BezEkstenzije(miFile.Name));
                        }
                    }
                }
            }
            catch
            {
                MessageBox.Show("Error loading filelist (*." + ext + ") from directory: " + Mapa + "!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return ListaDatoteka;
        }

        /// <summary>
        /// Returns full paths of the subfolders, or null on any error such as a missing folder, so
        /// callers must check for null as well as for an empty array.
        /// </summary>
        public static String[] VratiPopisMapa(String putanja)
        {
            try
            {
                return Directory.GetDirectories(putanja);
            }
            catch
            {

            }
            return null;
        }

        /// <summary>
        /// Vraca naziv prvog foldera koji se nalazi u navedenoj putanji
        /// </summary>
        /// <param name="MachinesPath"></param>
        /// <returns></returns>
        public static String VratiNazivPrvogStroja(String MachinesPath)
        {
            // Returns the name, not the full path, of the first subfolder in listing order. An
            // unreadable path and an empty folder both return the fixed text "No machines
            // defined", which callers must treat as a sentinel.
            string[] imeMape = null;
            try
            {
                imeMape = Directory.GetDirectories(MachinesPath);
            }
            catch
            {
                return "No machines defined";
            }

            if (imeMape.Count() > 0)
            {
                return Funkcije.SamoFilename(imeMape[0]);
            }
            else
            {
                return "No machines defined";
            }
        }

        /// <summary>
        /// File counterpart of VratiNazivPrvogStroja: returns the name of the first file in
        /// ControlsPath, or "No controls defined" when the folder is missing, unreadable or empty.
        /// </summary>
        public static String VratiNazivPrveKontrole(String ControlsPath)
        {
            string[] imeFajla = null;
            try
            {
                imeFajla = Directory.GetFiles(ControlsPath);
            }
            catch
            { }

            if ((imeFajla != null) && (imeFajla.GetUpperBound(0) > -1))
            {
                return Funkcije.SamoFilename(imeFajla[0]);
            }
            else
            {
                return "No controls defined";
            }
        }

        #endregion

        #region Parsiranje image

        /// <summary>
        /// Loads an image without leaving the file locked
        /// </summary>
        /// <param name="filename">Name of image file</param>
        /// <returns>Initialized image class</returns>
        public static Image ImageSafeLoad(String filename)
        {
            //Since the Image.FromFile and Image.FromStream class constructors maintain a link to the original source file or source stream (whenever they call up to the GDI+ API), the original source file or source stream remains locked until you dispose of the Image.
            //The conventional way of loading an image leaves the file locked so this workaround is used!
            MemoryStream stream = new MemoryStream(File.ReadAllBytes(filename));
            // The MemoryStream is not disposed here because GDI+ may read from it for the whole
            // lifetime of the Image. The file itself is already closed once ReadAllBytes returns.
            return Image.FromStream(stream);
        }

        #endregion

        #region ShardedImageControl add Drop error checking

        /// <summary>
        /// From format "ToolName = 'ALAT DN60 - 60mm'" return value of D
        /// </summary>
        /// <param name="ToolName"></param>
        /// <returns></returns>
        public static double UtvrdiDizToolName(String ToolName)
        {
            // Finds the first capital 'D' followed directly by digits or dots and parses what
            // follows it, so "MILL D12.5 L40" gives 12.5. No such token returns 0, and so does an
            // unparsable number such as "D1.2.3".
            Regex regexD = new Regex(@"D[0-9.]+", RegexOptions.Compiled);
            Match MD = regexD.Match(ToolName);
            if (MD.Success)
            {
                return Funkcije.StringToDouble(MD.Value.Substring(1));
            }
            return 0;
        }

        #endregion

        #region Funkcije za JframeProj

        /// <summary>
        /// Linear search for the first item whose Text equals text exactly, case-sensitively;
        /// returns -1 if none.
        /// </summary>
        public static int IndexOfListViewItemWithText(System.Windows.Forms.ListView lst, String text)
        {
            for (int i = 0; i < lst.Items.Count; i++)
            {
                System.Windows.Forms.ListViewItem item = lst.Items[i];
                if (item.Text == text)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Selectira pronadeni string u combo boxu ili ako ga nema selectira prvi;
        /// </summary>
        /// <param name="cbo"></param>
        /// <param name="WhatToFind"></param>
        public static void SelectLastUsedOrFirst(System.Windows.Forms.ComboBox cbo, String WhatToFind)
        {
            // An empty combo box is left untouched. Otherwise FindStringExact's case-insensitive
            // match is selected, with the first item as fallback when WhatToFind is empty or not
            // found.
            if (cbo.Items.Count > 0)
            {
                if (!String.IsNullOrEmpty(WhatToFind))
                {
                    int Index = cbo.FindStringExact(WhatToFind);
                    if (Index > -1)
                        cbo.SelectedIndex = Index;
                    else
                        cbo.SelectedIndex = 0;
                }
                else
                {
                    cbo.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Umece poruku u selektirani tekst box (poruka = kod, msli iza naredbi)
        /// </summary>
        /// <param name="SelText"></param>
        /// <param name="TextToInsert"></param>
        /// <param name="Counter"></param>
        /// <returns></returns>
        public static String InsertBehindLines(String SelText, String TextToInsert, ref int Counter)
        {
            //istrazivanje brzine stringbuilder i string u string replace series pronaslo je da je prvi 100x brzi (za string od velicine reda 50KB)
            //funkcija je testirana na selektoru ciji tekst je star 1-2 minute (oko 80-100 linija) i nema mjesta sumnji sta se tice brzine nove funkcije
            //testiranja su pokazala ispravnost nove funkcije

            StringBuilder StrBuild = new StringBuilder();
            // Puts TextToInsert on its own line after each line of SelText: "A\nB" with "X" gives
            // "A\nX\nB\nX" and Counter 2. A trailing "\n" in SelText skips the empty element after
            // it, and every inserted line keeps a following newline, so "A\nB\n" gives
            // "A\nX\nB\nX\n". An empty SelText still gets one insertion, "\nX".
            String[] words = Regex.Split(SelText, "\n");
            int K = 0;  //programski brojac
            for (int i = 0; i <= words.GetUpperBound(0) - (SelText.EndsWith("\n") ? 1 : 0); i++)
            {
                StrBuild.Append(words[i] + "\n");
                StrBuild.Append(TextToInsert);

                if (i < words.GetUpperBound(0))
                {
                    StrBuild.Append("\n");
                }
                K = K + 1;
            }
            Counter = K; //brojac linija gdje su extenzije ubacene
            return StrBuild.ToString();
        }


        /// <summary>
        /// Vraca index selektiranog itema listView-a 
        /// </summary>
        /// <param name="lst">Lv koji se testira</param>
        /// <returns></returns>
        public static int GetSelectedIndexofListViewItem(System.Windows.Forms.ListView lst)
        {
            // Returns the index of the first selected item, or -1; with several items selected
            // only the lowest index is reported.
            for (int i = 0; i < lst.Items.Count; i++)
            {
                if (lst.Items[i].Selected == true)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Swaps two rows by exchanging their sub-item texts, sub-item 0 being the item text. The
        /// ListViewItem objects themselves, with their Tag and checked state, stay in place.
        /// Positions beyond the item count do nothing. The loop uses the first row's sub-item
        /// count, so the second row needs at least as many sub-items.
        /// </summary>
        public static void SwapListViewItems(System.Windows.Forms.ListView lst, int Pos1, int Pos2)
        {
            if ((lst.Items.Count > Pos1) && (lst.Items.Count > Pos2))
            {
                System.Windows.Forms.ListViewItem lv1, lv2;
                lv1 = lst.Items[Pos1];
                lv2 = lst.Items[Pos2];
                for (int i = 0; i < lv1.SubItems.Count; i++)
                {
                    string temp = lv1.SubItems[i].Text;
                    lv1.SubItems[i].Text = lv2.SubItems[i].Text;
                    lv2.SubItems[i].Text = temp;
                }
            }
        }
        #endregion

        #region Advanced numbering

        /// <summary>
        /// Concatenates sString iIterations times; zero or a negative count gives an empty string.
        /// </summary>
        public static string RepeatString(int iIterations, String sString)
        {
            int iIndex = 0;
            String sResult = "";
            for (iIndex = 0; iIndex <= iIterations - 1; iIndex++)
            {
                sResult += sString;
            }
            return sResult;
        }

        /// <summary>
        /// Renumbers NC blocks line by line, splitting on "\n" and rejoining with "\n". Each line
        /// is trimmed of outer spaces and tabs. A line starting with one of the enabled address
        /// forms (N, /N, :, /:) gets its number replaced. Other non-empty lines get a new "N"
        /// prefix, but only when AddBlockNumbers is on and no skip pattern matches. Numbering
        /// starts at BlockStartNo and grows by BlockStepNo.
        /// </summary>
        public static String Renumber(String Code, cncControl Control, ref bool ErrorFlag)
        {
            // Each enabled form is anchored at the line start; the first pattern that matches, in
            // this order, decides where the old number sits.
            List<Regex> RegexList = new List<Regex>();

            if (Control.N1)
                RegexList.Add(new Regex(@"^N[0-9]+", RegexOptions.Compiled));
            if (Control.N2)
                RegexList.Add(new Regex(@"^/N[0-9]+", RegexOptions.Compiled));
            if (Control.N3)
                RegexList.Add(new Regex(@"^:[0-9]+", RegexOptions.Compiled));
            if (Control.N4)
                RegexList.Add(new Regex(@"^/:[0-9]+", RegexOptions.Compiled));

            // Lines starting with a comment marker, or with one of the comma-separated
            // SkipBlocksWith prefixes, receive no new number. The prefixes are escaped and
            // trimmed, so they match literally. The list is built and consulted only when
            // AddBlockNumbers is on.
            List<Regex> DoNotNumberMatches = new List<Regex>();

            if (Control.AddBlockNumbers)
            {
                if (Control.DoNotNumberComments)
                {
                    foreach (String ListItem in Control.CommentStarts)
                    {
                        DoNotNumberMatches.Add(new Regex(@"^" + Regex.Escape(ListItem), RegexOptions.Compiled));
                    }
                }
                if (Control.DoNotNumbersBlocksWith)
                {
                    String[] DoNotBlocks = Regex.Split(Control.SkipBlocksWith, ",");
                    foreach (String ListItem in DoNotBlocks)
                    {
                        DoNotNumberMatches.Add(new Regex(@"^" + Regex.Escape(ListItem.Trim()), RegexOptions.Compiled));
                    }
                }
            }

            // Prefixes from RestartOnLinesStartingWith reset the counter to BlockStartNo after a
            // matching line. They are literal and anchored like the skip list, and only lines
            // without an existing block number are tested.
            List<Regex> RestartOnLines = new List<Regex>();

            if (Control.RestartOnLines)
            {
                String[] DoNotBlocks = Regex.Split(Control.RestartOnLinesStartingWith, ",");
                foreach (String ListItem in DoNotBlocks)
                {
                    RestartOnLines.Add(new Regex(@"^" + Regex.Escape(ListItem.Trim()), RegexOptions.Compiled));
                }
            }

            // The leading-zero count becomes a custom numeric format: with BlockNoLeadZeros 4,
            // block 10 prints as "0010"; with 0 the format is empty and the number prints plainly.
            // BlockSpacing is the gap placed after a newly added number.
            String LeadingZeros = RepeatString(Control.BlockNoLeadZeros, "0");
            String BlockSpacing = RepeatString(Control.NoOfSpacesAfterN, " ");

            // Applied only to the matched prefix, to find the digits inside "N12", "/N12", ":12"
            // or "/:12".
            Regex regexNumberInAnything = new Regex(@"[0-9]+", RegexOptions.Compiled); //mogao se dodati uvjet da ide iza najmanje jednog znaka, ali onda nece raditi scenarij (:23)
            int BlockNo = Control.BlockStartNo;
            StringBuilder RenumberedCode = new StringBuilder();
            String[] Lines = Regex.Split(Code, "\n");
            bool ErrorRaised = false;

            for (int i = 0; i < Lines.Count(); i++)
            {
                // Trimming happens before matching, so the anchored patterns also recognise
                // indented blocks, and the output line is the trimmed text.
                Lines[i] = TrimTabsAndSpaces(Lines[i]);
                bool RestartFlag = false;

                Match RegexNum = MatchInList(RegexList, Lines[i]);
                if (RegexNum != null)
                {
                    // The replacement keeps the prefix before the digits and everything after the
                    // match. With BlockStartNo 10, "N5 G01 X1" becomes "N10 G01 X1".
                    Match N = regexNumberInAnything.Match(RegexNum.Value);
                    int oldN = StringToInt(N.Value);
                    // A block already numbered exactly MaxBlockNo is special. With
                    // DoNotChangeMaxBlockNo it stays verbatim and consumes no number, and
                    // RestartAfterMaxBlockNo resets the counter after it in either case.
                    if (oldN == Control.MaxBlockNo) //block with maxblock number
                    {
                        if (!Control.DoNotChangeMaxBlockNo)  //make re-number
                        {
                            RenumberedCode.Append(Lines[i].Substring(0, RegexNum.Length - N.Length) + BlockNo.ToString(LeadingZeros) + Lines[i].Substring(RegexNum.Length));
                            BlockNo = BlockNo + Control.BlockStepNo; //dodaj prema zadanim parametrima
                        }
                        else //keep it as it is
                        {
                            RenumberedCode.Append(Lines[i]);
                        }

                        if (Control.RestartAfterMaxBlockNo)
                        {
                            RestartFlag = true;
                        }

                    }
                    else
                    {
                        RenumberedCode.Append(Lines[i].Substring(0, RegexNum.Length - N.Length) + BlockNo.ToString(LeadingZeros) + Lines[i].Substring(RegexNum.Length));
                        BlockNo = BlockNo + Control.BlockStepNo; //dodaj prema zadanim parametrima
                    }

                }
                else if (!String.IsNullOrEmpty(Lines[i]))
                {
                    // Reached only for non-empty lines without a block number. Blank lines skip
                    // this branch, consume no number and are rejoined as empty lines.
                    if (Control.RestartOnLines)
                    {
                        Match Restrt = MatchInList(RestartOnLines, Lines[i]);
                        if (Restrt != null)
                        {
                            RestartFlag = true;
                        }
                    }

                    if (Control.AddBlockNumbers)
                    {
                        Match DoNotNumbering = MatchInList(DoNotNumberMatches, Lines[i]);
                        if (DoNotNumbering != null)
                        {
                            RenumberedCode.Append(Lines[i]);
                        }
                        else
                        {
                            // New numbers always use a plain "N" prefix, whatever address forms
                            // are enabled, e.g. "N20 G00 X0" with one space of BlockSpacing.
                            RenumberedCode.Append("N" + BlockNo.ToString(LeadingZeros) + BlockSpacing + Lines[i]);
                            BlockNo = BlockNo + Control.BlockStepNo; //dodaj prema zadanim parametrima
                        }
                    }
                    else
                    {
                        RenumberedCode.Append(Lines[i]);
                    }

                }

                // Checked after every line. WhenMaxIsReached 0 wraps the counter back to
                // BlockStartNo; any other value keeps counting and sets ErrorFlag. With start 10,
                // step 10 and maximum 9990, the block numbered 9990 lifts BlockNo to 10000, which
                // then restarts at 10.
                if (BlockNo > Control.MaxBlockNo)
                {
                    if (Control.WhenMaxIsReached == 0)
                    {
                        RestartFlag = true;
                    }
                    else
                    {
                        ErrorRaised = true;
                    }
                }

                if (RestartFlag)
                    BlockNo = Control.BlockStartNo;

                // A newline follows every line except the last, so a trailing "\n" in Code
                // survives as an empty last line.
                if (i < Lines.GetUpperBound(0))
                    RenumberedCode.Append("\n");
            }

            ErrorFlag = ErrorRaised;
            return RenumberedCode.ToString();
        }

        /// <summary>
        /// Tries the regexes in list order and returns the first successful match, or null when
        /// none matches or the list is empty; callers read null as "no rule applies".
        /// </summary>
        private static Match MatchInList(List<Regex> List, String Red)
        {
            foreach (Regex r in List)
            {
                Match m = r.Match(Red);
                if (m.Success)
                    return m;
            }
            return null;
        }

        /// <summary>
        /// Renumbers the number between Before and After (e.g. "(" and ")") in every line: Start, Start+Step...
        /// AddIfMissing appends Before+number+After to non-empty lines without one; SkipCommentedLines skips
        /// lines starting with a comment start of the control. Counter returns the number of changed brackets.
        /// </summary>
        public static String RenumberBrackets(String Code, double Start, double Step, String Before, String After, bool AddIfMissing, bool SkipCommentedLines, cncControl Control, ref int Counter)
        {
            // Before and After are escaped, so "(" and ")" match literally; "(12.5)" matches,
            // while "(A)" and "()" do not.
            Regex Zagrada = new Regex(Regex.Escape(Before) + @"[0-9.]+" + Regex.Escape(After), RegexOptions.Compiled);
            List<Regex> Komentari = new List<Regex>();
            // Without SkipCommentedLines the list stays empty and MatchInList never skips a line.
            if (SkipCommentedLines)
            {
                foreach (String ListItem in Control.CommentStarts)
                {
                    Komentari.Add(new Regex(@"^" + Regex.Escape(ListItem), RegexOptions.Compiled));
                }
            }

            double Broj = Start;
            int K = 0;
            // Each call yields the next bracket text and advances both the value and the count.
            // With Start 1 and Step 0.5 the calls give "(1)", "(1.5)", "(2)". Values are rounded
            // to three decimals and printed with '.'.
            Func<String> Sljedeci = () =>
            {
                String Novo = Before + DoubleToString(Zaokruzi(Broj)) + After;
                Broj += Step;
                K++;
                return Novo;
            };
            String[] Lines = Regex.Split(Code, "\n");
            for (int i = 0; i < Lines.Length; i++)
            {
                String Red = TrimTabsAndSpaces(Lines[i]);
                // Blank-line and comment tests use the trimmed text, but the replacement works on
                // the original line, so its indentation is kept.
                if (String.IsNullOrEmpty(Red) || MatchInList(Komentari, Red) != null)
                    continue;

                // Every bracket on a line is renumbered, each taking the next value. A line
                // without one gets a number appended after a space, but only with AddIfMissing.
                if (Zagrada.IsMatch(Lines[i]))
                    Lines[i] = Zagrada.Replace(Lines[i], m => Sljedeci());
                else if (AddIfMissing)
                    Lines[i] = Lines[i] + " " + Sljedeci();
            }
            Counter = K;
            return String.Join("\n", Lines);
        }

        /// <summary>
        /// Copies the control's number settings into a NumberFormat for FormatirajBroj; InMicrons
        /// is carried along, though FormatirajBroj itself does not read it.
        /// </summary>
        public static NumberFormat VratiTrenutniNumberFormat(cncControl Control)
        {
            NumberFormat f = new NumberFormat();
            f.AlwaysPrintPoint = Control.AlwaysDisplayDecimalPoint;
            f.NoOfDecimals = Control.NoOfDecimals;
            f.NoOfLeadingZeros = Control.NoOfLeadZeros;
            f.TrailingZeros = Control.DisplayTrailingZeros;
            f.InMicrons = Control.InMicrons;
            return f;
        }
        #endregion

        #region Specificne funkcije

        /// <summary>
        /// Trims spaces and tabs from each line and drops lines that end up empty, so "a\n  \nb"
        /// gives "a\nb". A kept line is followed by "\n" unless it is the last element, so text
        /// ending in blank lines keeps one trailing "\n".
        /// </summary>
        public static String StripEmptyLinesFromText(String Text)
        {
            StringBuilder StrBuild = new StringBuilder();
            String[] words = Regex.Split(Text, "\n");
            for (int i = 0; i < words.Count(); i++)
            {
                words[i] = TrimTabsAndSpaces(words[i]); //I don't need to see line with only tabs in block. It looks very unprofessional to block operator
                if (!String.IsNullOrEmpty(words[i]))    //if line is empty do not append it
                {
                    StrBuild.Append(words[i]);
                    if (i < words.GetUpperBound(0))
                    {
                        StrBuild.Append("\n");
                    }
                }
            }

            return StrBuild.ToString();
        }

        /// <summary>
        /// Writes Sadrzaj as plain text to Put, replacing any existing file. The text passes
        /// through a hidden RichTextBox and its SaveFile, after the old file is deleted. A failure
        /// at either step is reported in a message box, not thrown; a failed delete skips the save.
        /// </summary>
        public static void DeleteAndSaveFile(string Put, string Sadrzaj)
        {
            RichTextBox pomRTB = new RichTextBox();

            pomRTB.SelectedText = Sadrzaj;

            try
            {
                if (File.Exists(Put))
                {
                    File.Delete(Put);
                }
            }
            catch
            {
                Funkcije.PrikaziPoruku("Error deleting file:" + Put, "Error");
                return;
            }

            try
            {
                pomRTB.SaveFile(Put, RichTextBoxStreamType.PlainText);
            }
            catch
            {
                Funkcije.PrikaziPoruku("Error saving file:" + Put, "Error");
            }

            pomRTB.Dispose();
        }

        #endregion

        #region OpenGL funkcije

        /// <summary>
        /// Finds the centre of an arc of the given radius through two points; Direction 2 swaps the
        /// points so the same construction serves the opposite sense. C is half the chord, h the
        /// distance from the chord midpoint to the centre, and atan(h / C) the angle between the
        /// chord and the line from U1 to the centre. The centre lies |Radius| from U1 along the
        /// chord angle plus that angle for a positive radius, or minus it for a negative one. With
        /// U1 (0,0), U2 (2,0) and R √2: C 1, h 1, 45°, centre (1,1); with R -√2 the centre is
        /// (1,-1).
        /// </summary>
        public static PointF ArcCenter(PointF P1, PointF P2, double Radius, int Direction, ref string ErrorDescription)
        {
            //Ova funkcija pronalazi centar izmedju dvije zadane tocke (bez trazenja u kojoj sekvenci trebaju biti dane da bi se iskreirao arc
            //Implementacija je bazirana na wikipediji - Circular arc: the 3-point form

            double Kut = 0;
            double KutCRad = 0;
            double C = 0;
            double h = 0;
            double h2 = 0;
            // The radius may fall up to this much short of half the chord before it is rejected.
            // Within that band, Math.Abs under the square root keeps h real and near zero, which
            // puts the centre close to the chord midpoint.
            double tolerancija = 0.0020;
            PointF P = new PointF(0, 0);

            ErrorDescription = "";

            PointF U1;
            PointF U2;

            if (Direction == 2)
            {
                U1 = new PointF(P2.X, P2.Y);
                U2 = new PointF(P1.X, P1.Y);
            }
            else
            {
                U1 = new PointF(P1.X, P1.Y);
                U2 = new PointF(P2.X, P2.Y);
            }

            Kut = CalculateAngle(U1, U2);

            C = PointDistance(U1, U2) / 2;



            //s trenutnom logikom ne radi se restrikcija kod koje je ulazni radiu veci od maksimalnog na temelju udaljenosti tocaka
            h2 = C - Math.Abs(Radius);
            if ((Math.Abs(Radius) < C) && (h2 > tolerancija)) //ataj protection koji kaze da je radius manji od min daje error
            {
                // On rejection the error text is set and (0,0) is returned, so callers must check
                // ErrorDescription rather than the point.
                ErrorDescription = "Error - wrong radius";
                return P;
            }

            h = Math.Sqrt(Math.Abs(Math.Pow(Radius, 2) - Math.Pow(C, 2))); //i ovo nemoj zaboravit kad oces opet vrtit sracke sa radijusima manjim od 1/2 **Radiusa od dvije zadane tocke
            // Coincident points make C zero; the angle is then fixed at 90° instead of dividing by
            // zero.
            if (C == 0)
                KutCRad = Math.PI / 2;
            else
                KutCRad = Math.Atan(h / C);

            //a sada je bitan znak radiusa da bi se znalo koju vrijednost koristiti za kalkulaciju centra i u kojem smjeru ide luk

            //ne moze bez zbrajanja i oduzimanja jer iako trebaju imati istu rezultantu, oba centra i pozitivnog i negativnog luka trebaju ostati na istoj strani linije, nemora ici jedan gore a jedan dolje
            //zato se zbraja ili oduzima kut od pocetnog kuta
            if (Radius < 0)
            {
                Kut = Kut - KutCRad;
            }
            else
            {
                Kut = Kut + KutCRad;
            }

            // pronadi lokaciju centra
            P = new PointF((float)(U1.X + Math.Abs(Radius) * Math.Cos(Kut)), (float)(U1.Y + Math.Abs(Radius) * Math.Sin(Kut)));
            return P;
        }

        /// <summary>
        /// Returns the direction from P1 to P2 in radians, in [0, 2π), counterclockwise from +X.
        /// The first-quadrant angle atan(|dy/dx|) is mapped by the signs of dx and dy: P1 (0,0) to
        /// P2 (-1,1) gives π - π/4 = 3π/4. The horizontal and vertical cases avoid division by
        /// zero, and identical points return 0.
        /// </summary>
        public static double CalculateAngle(PointF P1, PointF P2)
        {
            double Angl = 0;

            if (P1 == P2)
                return 0;   //a moze i NaN

            // protiv dijeljenja s nulom
            if (P1.X == P2.X)
            {
                // Ovaj case mozda ne treba posebno izvedbu
                Angl = Math.PI / 2;
                if (P1.Y > P2.Y)
                    Angl = Angl + Math.PI;
            }
            else if (P1.Y == P2.Y)
            {
                // ali ovaj case jako, u blizini defaultnih centara luka za vrlo lose rezultate (centar i startna tocka dijele isti Y)
                Angl = 0;
                if (P1.X > P2.X)
                    Angl = Angl + Math.PI;
            }
            else
            {
                Angl = Math.Atan((Math.Abs((((P2.Y - P1.Y) / (P2.X - P1.X))))));
                if ((P1.X > P2.X) & (P1.Y < P2.Y))
                    Angl = Math.PI - Angl;
                else if ((P1.X > P2.X) & (P1.Y > P2.Y))
                    Angl = Angl + Math.PI;
                else if ((P1.X < P2.X) & (P1.Y > P2.Y))
                    Angl = 2 * Math.PI - Angl;
            }
            return Angl;
        }

        /// <summary>
        /// Returns the sweep from P1 to P2 around Pc, in (0, 2π]. The sweep is counterclockwise
        /// unless Dir is 2, which swaps the start and end angles to measure clockwise. With P1 at
        /// angle 0 and P2 at π/2, any other Dir gives π/2 and Dir 2 gives 3π/2. Equal start and end
        /// angles count as a full circle of 2π.
        /// </summary>
        public static double TotalAngleOfArc(PointF P1, PointF P2, PointF Pc, int Dir)
        {
            double s1 = CalculateAngle(Pc, P1);
            double s2 = CalculateAngle(Pc, P2);

            if (Dir == 2)
            {
                Funkcije.Swap(ref s1, ref s2);
            }

            if (s1 >= s2)
                s1 = s1 - 2 * Math.PI;

            return s2 - s1;
        }

        /// <summary>
        /// True only for sweeps strictly between π and 2π, so a half circle and a full circle both
        /// return false.
        /// </summary>
        public static bool TotalAngleGreaterThan180deg(PointF P1, PointF P2, PointF Pc, int Dir)
        {
            double UkupniKut = Funkcije.TotalAngleOfArc(P1, P2, Pc, Dir);
            return ((UkupniKut > Math.PI) && (UkupniKut < 2 * Math.PI));
        }

        public static double PointDistance(PointF P1, PointF P2)
        {
            return Math.Sqrt(Math.Pow(P2.X - P1.X, 2) + Math.Pow(P2.Y - P1.Y, 2));
        }

        /// <summary>
        /// Function RotatePoint: Rotates a PointF by a specified angle (in degrees) about a specified center.
        /// returns a new PointF object that contains the rotated point.
        /// </summary>
        /// <param name="pointToRotate"></param>
        /// <param name="centerPoint"></param>
        /// <param name="angleInDegrees"></param>
        /// <returns></returns>
        public static PointF RotatePoint(PointF pointToRotate, PointF centerPoint, double angleInDegrees)
        {
            // Standard 2D rotation about centerPoint, counterclockwise for positive angles when Y
            // points up. Rotating (1,0) about (0,0) by 90 gives about (0,1), with results rounded
            // to float.
            double angleInRadians = angleInDegrees * (Math.PI / 180);
            double cosTheta = Math.Cos(angleInRadians);
            double sinTheta = Math.Sin(angleInRadians);
            return new PointF
            {
                X =
                    (float)
                    (cosTheta * (pointToRotate.X - centerPoint.X) -
                    sinTheta * (pointToRotate.Y - centerPoint.Y) + centerPoint.X),
                Y =
                    (float)
                    (sinTheta * (pointToRotate.X - centerPoint.X) +
                    cosTheta * (pointToRotate.Y - centerPoint.Y) + centerPoint.Y)
            };
        }

        /// <summary>
        /// Inclusive range test that accepts the bounds in either order, so (5, 1, 1) returns true.
        /// </summary>
        public static bool IsValueBetween(double V1, double V2, double V)
        {
            if (V1 > V2)
                Funkcije.Swap(ref V1, ref V2);

            if ((V >= V1) && (V <= V2))
                return true;

            return false;
        }

        public static double DistanceFromPointToInfiniteLine(PointF P, UsmjereniPravac Line)
        {
            //http://en.wikipedia.org/wiki/Distance_from_a_point_to_a_line - posebne jednadzbe za horizontalne i vertikalne crte
            PointF p1 = Line.P1;
            PointF p2 = Line.P2;
            // Cross-product form: |(x2-x1)(y1-y) - (x1-x)(y2-y1)| divided by the segment length is
            // the perpendicular distance to the infinite line. For P1 (0,0), P2 (4,0) and P (1,3)
            // this gives 12 / 4 = 3.
            return Math.Abs((p2.X - p1.X) * (p1.Y - P.Y) - (p1.X - P.X) * (p2.Y - p1.Y)) / Math.Sqrt(Math.Pow(p2.X - p1.X, 2) + Math.Pow(p2.Y - p1.Y, 2));
        }

        /// <summary>
        /// Uses the perpendicular distance when InfLine_Line_Intersection returns any point between
        /// the normal through P and the segment; otherwise the nearer of the two endpoints gives
        /// the distance.
        /// </summary>
        public static double DistanceFromPointToLine(PointF P, UsmjereniPravac Line)
        {
            double d = DistanceFromPointToInfiniteLine(P, Line);
            UsmjereniPravac Normal = Line.NormalThroughPoint(P, 2);
            PointF[] S = Normal.InfLine_Line_Intersection(Line);
            if (S.Count() > 0)
            {
                return d;
            }
            else
            {
                double d1 = PointDistance(P, Line.P1);
                double d2 = PointDistance(P, Line.P2);
                return d1 < d2 ? d1 : d2;
            }
        }

        /// <summary>
        /// Returns the index of the nearest point; on ties the first one wins, because only a
        /// strictly smaller distance replaces the best. An empty array gives -1.
        /// </summary>
        public static int IndexOfClosestPoint(PointF P, PointF[] DrugeTocke)
        {
            int indexNajblize = -1;
            double Najblize = -1;
            for (int i = 0; i < DrugeTocke.Count(); i++)
            {
                double d = Funkcije.PointDistance(P, DrugeTocke[i]);
                if ((Najblize < 0) || (d < Najblize))
                {
                    Najblize = d;
                    indexNajblize = i;
                }
            }

            return indexNajblize;
        }

        /// <summary>
        /// Format: 0,0,-1
        /// </summary>
        /// <param name="TekstZaVektor"></param>
        /// <returns></returns>
        public static Vector3d VektorIzStringa(String TekstZaVektor)
        {
            // Splits on commas first, so decimals must use '.', which StringToDouble then adapts
            // to the culture: "0,0.5,-1" gives (0, 0.5, -1). Missing components become 0, extra
            // ones are ignored, and unparsable ones also give 0.
            String[] Koordinate = Regex.Split(TekstZaVektor, ",");
            double[] k = new double[3];
            for (int i = 0; i < 3; i++)
            {
                if (i < Koordinate.Count())
                {
                    k[i] = StringToDouble(Koordinate[i]);
                }
                else
                {
                    k[i] = 0;
                }
            }
            return new Vector3d(k[0], k[1], k[2]);
        }

        public static int ObrniVrijednosti(int V, int V1, int V2)
        {
            //Zamijenjuje vrijednosti izmedju dvaju vrijednosti: npr.
            //V1 = 1, V2 = 2 ako je V = 1, vraca V2 = 2 i obrnuto (ako je V = 2, vraca V1 = 1)
            //ako nijedna od referenci ne prolazi, vraca zadanu V vrijednost
            //Koristi se za posebne case kad je G17 ili G19 odabrana ravnina s obzirom da se cirkuljacijski kutovi pojedinih gimbala razlikuju ovisno o ravnini

            if (V == V1)
                return V2;

            if (V == V2)
                return V1;

            return V;
        }

        #endregion

        #region Funkcije

        /// <summary>
        /// Left-pads with zeros to BrojZnamenki characters, so 7 with 3 gives "007"; longer numbers
        /// come back unchanged.
        /// </summary>
        public static string FormatirajInteger(int Broj, int BrojZnamenki)
        {
            String BrojAsString;
            BrojAsString = Broj.ToString();

            if (BrojAsString.Length < BrojZnamenki)
            {
                int BrojNuli = BrojZnamenki - BrojAsString.Length;
                BrojAsString = Funkcije.RepeatString(BrojNuli, "0") + BrojAsString;
            }

            return BrojAsString;
        }

        /// <summary>
        /// Resizes the given list in place and returns the same instance. A short list is padded
        /// with 0.0 and a long one is cut from the end, so {1,2} to 4 gives {1,2,0,0}.
        /// </summary>
        public static List<double> KorigirajBrojElemenataUListi(List<double> Lista, int PotrebanBrojElemenata)
        {
            //Ako se lista dinamicki mijenja i nije suponirana fiksnom velicinom, da se korigira je li duljina dobra i da se u slucaju da BrojElemenata nije poklapaju
            //zbog interpretacije vrijednosti kao tocke ili point, vrste interpolacije lista postavi (nadopuni) na potrebnu velicinu

            if (Lista.Count == PotrebanBrojElemenata)
                return Lista;

            if (Lista.Count < PotrebanBrojElemenata)
            {
                Lista.AddRange(new double[PotrebanBrojElemenata - Lista.Count]);
            }
            else
            {
                Lista.RemoveRange(PotrebanBrojElemenata, Lista.Count - PotrebanBrojElemenata);
            }

            return Lista;
        }

        /// <summary>
        /// Returns the D numbers of all correction rows for the tool in ascending order, read from
        /// the second column. A failed query and a tool without corrections both give an empty
        /// list.
        /// </summary>
        public static List<int> ToolCorrectionNumbers(int ToolNo, string DataBasePath)
        {
            String ComResult = "Select TOOL_ID,D_number from CorrectionData ";
            ComResult = ComResult + "WHERE TOOL_ID=" + ToolNo.ToString();
            ComResult = ComResult + " ORDER BY D_number";

            ArrayList pomLista = Funkcije.Upit(DataBasePath, ComResult);

            List<int> Output = new List<int>();

            if (pomLista.Count > 0)
            {
                for (int ia = 0; ia < pomLista.Count; ia++)
                {
                    String[] red = (String[])pomLista[ia];
                    Output.Add( Funkcije.StringToInt(red[1]));
                }
            }
            return Output;
        }

        /// <summary>
        /// Function buducci kopija funkcije koja nadje tolfile name iz toolpatha, izbacuje ime alata iz baze podatka
        /// </summary>
        /// <param name="ToolNo"></param>
        /// <param name="DataBasePath"></param>
        /// <returns></returns>
        static public String ToolNameFromDatabase(int ToolNo, String DataBasePath)
        {
            // Returns the ToolName of the first row for this tool id, or an empty string when the
            // query returns no rows or fails.
            String ComResult = "Select ToolName from Tools ";
            ComResult = ComResult + "WHERE TOOL_ID=" + ToolNo.ToString();

            ArrayList pomLista = Funkcije.Upit(DataBasePath, ComResult);
            if (pomLista.Count > 0)
            {
                String[] red = (String[])pomLista[0];
                return red[0];
            }
            return "";
        }

        /// <summary>
        /// funkcija koja linkuje detaljne informacije o alatima na temelju ToollNo(1...N) i ToolCorr(D1... DN), vrko se koristi za pronalazak da li je dano ime jest ili nije vez alata stvaran
        /// a funkcija preuzeta iz get_tool_file_name, samo prilagodjena radi DLL-na koji oblik funkcija ga ne zanima, samo snima report late, dok ga on pak u funkciji, u informcijama o alatima vise (attachment1.m)
        /// </summary>
        /// <param name="ToolNo"></param>
        /// <param name="ToolCorr"></param>
        /// <param name="DBPath"></param>
        /// <returns></returns>
        public static double FindToolRadius(int ToolNo, int ToolCorr, String DBPath)
        {
            //U vezi s konverzijom baze podataka cijela funkcija je prilagodjena u duhu toga, Preko ToolNo i ToolCorr sve korekcije mogu biti asossiotane

            String ComResult = "Select Radius from CorrectionData ";
            // Looks up the radius of correction ToolCorr for tool ToolNo. A missing row, a failed
            // query and an unparsable value all return 0, so a zero radius is ambiguous.
            ComResult = ComResult + "WHERE TOOL_ID=" + ToolNo.ToString() + " AND D_number="+ ToolCorr.ToString();

            ArrayList pomLista = Funkcije.Upit(DBPath, ComResult);
            if (pomLista.Count > 0)
            {
                String[] red = (String[])pomLista[0];
                return Funkcije.StringToDouble(red[0]);
            }
            return 0;
        }

        /// <summary>
        /// Function buducci kopija funkcije koja nadje tolfile name iz toolpatha, izbacuje ime alata iz baze podatka
        /// </summary>
        /// <param name="ToolNo"></param>
        /// <param name="ToolCorr"></param>
        /// <param name="DBPath"></param>
        /// <returns></returns>
        static public CorrData LoadCorDataFromTool(int ToolNo, int ToolCorr, String DBPath)
        {
            // Reads one correction row into a CorrData, filling its fields only when the row has
            // at least six columns, which the six selected columns provide. With no matching row
            // the CorrData comes back as newly constructed.
            String ComResult = "Select D_number,Radius,Length1,Length2,Length3,P from CorrectionData ";
            ComResult = ComResult + "WHERE TOOL_ID=" + ToolNo.ToString() + " AND D_number="+ ToolCorr.ToString();

            ArrayList pomLista = Funkcije.Upit(DBPath, ComResult);
            CorrData Output = new CorrData();
            if (pomLista.Count > 0)
            {
                String[] red = (String[])pomLista[0];
                if (red.GetUpperBound(0) > 4)
                {
                    Output.D_No = StringToInt(red[0]);
                    Output.R = StringToDouble(red[1]);
                    Output.L1 = StringToDouble(red[2]);
                    Output.L2 = StringToDouble(red[3]);
                    Output.L3 = StringToDouble(red[4]);
                    Output.P = StringToInt(red[5]);
                }
            }
            return Output;
        }

        /// <summary>
        /// Linear interpolation where Postotak is a fraction, not a percentage: 0 gives T1, 1 gives
        /// T2, and 0.25 between (0,0,0) and (10,0,0) gives (2.5,0,0). Values outside 0..1
        /// extrapolate.
        /// </summary>
        public static Point3d Medjutocka(Point3d T1, Point3d T2, double Postotak)
        {
            double DX = T2.X - T1.X;
            double DY = T2.Y - T1.Y;
            double DZ = T2.Z - T1.Z;

            Point3d PomStartPolaraT = new Point3d(T1.X + DX * Postotak, T1.Y + DY * Postotak, T1.Z + DZ * Postotak);
            return PomStartPolaraT;
        }

        /// <summary>
        /// Scalar form of Medjutocka: V1 + (V2 - V1) * Postotak, so 10 to 20 at 0.5 gives 15.
        /// </summary>
        public static double Medjuvrijednost(double V1, double V2, double Postotak)
        {
            double DV = V2 - V1;
            return V1 + DV * Postotak;
        }

        /// <summary>
        /// Approximates a clockwise helical arc with 36 equal angular steps plus the exact end
        /// point, 37 points in all. If the end angle is not below the start angle, it is lowered by
        /// 2π so the clockwise sweep is positive; equal angles produce a full circle. Z changes
        /// linearly per step. Plane 18 or 19 passes every point through ShiftPointLeft or
        /// ShiftPointRight, and other Plane values leave the points as computed.
        /// </summary>
        public static List<Point3d> Generiraj3DTockeLukaCW(PointF P1, PointF P2, PointF Centar, float StartZ, float EndZ, double R_luka, int Plane)
        {
            List<Point3d> Lista = new List<Point3d>();
            double startan = Funkcije.CalculateAngle(Centar, P1);
            double krajn = Funkcije.CalculateAngle(Centar, P2);

            if (krajn >= startan)
                krajn -= 2 * Math.PI;
            double DeltaAngle = (startan - krajn) / 36;
            // (startan - krajn) / DeltaAngle is exactly 36, so DeltaZ is the total Z change
            // divided by the step count.
            double DeltaZ = (EndZ - StartZ) / ((startan - krajn) / DeltaAngle);
            double Z = StartZ;
            double angle = startan;
            //dobro je , na kraju uvijek dodaj zadanu P2 tocku da bi se dobila finalna tocka

            for (int i = 0; i < 36; i++)
            {
                Lista.Add(new Point3d(Centar.X + Math.Cos(angle) * R_luka, Centar.Y + Math.Sin(angle) * R_luka, Z));
                Z += DeltaZ;
                angle += -DeltaAngle;
            }
            // P2 is appended as given, so the path ends on the programmed point whatever rounding
            // the stepped angle picked up.
            Lista.Add(new Point3d(P2.X, P2.Y, EndZ));

            if (Plane == 18)
            {
                for (int i = 0; i < Lista.Count; i++)
                {
                    Lista[i] = Lista[i].ShiftPointLeft();
                }
            }
            if (Plane == 19)
            {
                for (int i = 0; i < Lista.Count; i++)
                {
                    Lista[i] = Lista[i].ShiftPointRight();
                }
            }
            return Lista;
        }

        /// <summary>
        /// Counterclockwise mirror of Generiraj3DTockeLukaCW: the start angle is lowered by 2π when
        /// it is not below the end angle, and the angle grows each step. Start 0 and end π/2 give
        /// steps of π/72.
        /// </summary>
        public static List<Point3d> Generiraj3DTockeLukaCCW(PointF P1, PointF P2, PointF Centar, float StartZ, float EndZ, double R_luka, int Plane)
        {
            List<Point3d> Lista = new List<Point3d>();
            double startan = Funkcije.CalculateAngle(Centar, P1);
            double krajn = Funkcije.CalculateAngle(Centar, P2);

            if (startan >= krajn)
                startan -= 2 * Math.PI;
            double DeltaAngle = (krajn - startan) / 36;
            double DeltaZ = (EndZ - StartZ) / ((krajn - startan) / DeltaAngle);
            double Z = StartZ;
            double angle = startan;
            //dobro je , na kraju uvijek dodaj zadanu P2 tocku da bi se dobila finalna tocka

            for (int i = 0; i < 36; i++)
            {
                Lista.Add(new Point3d(Centar.X + Math.Cos(angle) * R_luka, Centar.Y + Math.Sin(angle) * R_luka, Z));
                Z += DeltaZ;
                angle += DeltaAngle;
            }
            Lista.Add(new Point3d(P2.X, P2.Y, EndZ));

            if (Plane == 18)
            {
                for (int i = 0; i < Lista.Count; i++)
                {
                    Lista[i] = Lista[i].ShiftPointLeft();
                }
            }
            if (Plane == 19)
            {
                for (int i = 0; i < Lista.Count; i++)
                {
                    Lista[i] = Lista[i].ShiftPointRight();
                }
            }
            return Lista;
        }

        /// <summary>
        /// Clockwise arc whose step count follows a chord tolerance instead of a fixed 36. A chord
        /// over angle θ strays from the arc by R(1 - cos(θ/2)), so the largest allowed step is
        /// 2·acos(1 - Tolerance/R). For R 10 and tolerance 0.01 that is about 0.0894 rad; a quarter
        /// arc of 1.5708 rad gives floor(17.56) + 1 = 18 segments of 0.0873 rad and 19 points.
        /// </summary>
        public static List<Point3d> Generiraj3DTockeLukaCWsaTolerancijom(PointF P1, PointF P2, PointF Centar, float StartZ, float EndZ, double R_luka, int Plane, double Tolerance)
        {
            List<Point3d> Lista = new List<Point3d>();
            double startan = Funkcije.CalculateAngle(Centar, P1);
            double krajn = Funkcije.CalculateAngle(Centar, P2);
            int BrojSegmenata;

            if (krajn >= startan)
                krajn -= 2 * Math.PI;

            // Once the tolerance reaches the radius, the whole arc is drawn as a single chord from
            // the start point to P2.
            if (Tolerance >= R_luka)
            {
                BrojSegmenata = 1;
            }
            else
            {
                double MaxDeltaAngle = 2 * Math.Acos(1 - Tolerance / R_luka); //max kut je koristen za odredjivanje cijelog broja linija koje su potrebne
                // Adding 1 after Floor guarantees at least one segment and keeps the recomputed
                // step no larger than MaxDeltaAngle.
                BrojSegmenata = (int)Math.Floor((startan - krajn) / MaxDeltaAngle) + 1;  //+1 da se izbjegne uvijek kret pocetkom za +1 segment
            }

            double DeltaAngle = (startan - krajn) / BrojSegmenata; //delta angle moras recalculirat uz int vrijednost BROJ_SEGMENATA, ovaj recalcul gubi tolreanciju do nule buduci se ostatci inth vrijednosti ukidaju
            double DeltaZ = (EndZ - StartZ) / ((startan - krajn) / DeltaAngle);
            double Z = StartZ;
            double angle = startan;
            //dobro je , na kraju uvijek dodaj zadanu P2 tocku da bi se dobila finalna tocka

            for (int i = 0; i < BrojSegmenata; i++)
            {
                Lista.Add(new Point3d(Centar.X + Math.Cos(angle) * R_luka, Centar.Y + Math.Sin(angle) * R_luka, Z));
                Z += DeltaZ;
                angle += -DeltaAngle;
            }

            Lista.Add(new Point3d(P2.X, P2.Y, EndZ));

            if (Plane == 18)
            {
                for (int i = 0; i < Lista.Count; i++)
                {
                    Lista[i] = Lista[i].ShiftPointLeft();
                }
            }
            if (Plane == 19)
            {
                for (int i = 0; i < Lista.Count; i++)
                {
                    Lista[i] = Lista[i].ShiftPointRight();
                }
            }
            return Lista;
        }

        /// <summary>
        /// Counterclockwise twin of the tolerance-based clockwise generator; the same segment-count
        /// rule is applied to the counterclockwise sweep.
        /// </summary>
        public static List<Point3d> Generiraj3DTockeLukaCCWsaTolerancijom(PointF P1, PointF P2, PointF Centar, float StartZ, float EndZ, double R_luka, int Plane, double Tolerance)
        {
            List<Point3d> Lista = new List<Point3d>();
            double startan = Funkcije.CalculateAngle(Centar, P1);
            double krajn = Funkcije.CalculateAngle(Centar, P2);
            int BrojSegmenata;

            if (startan >= krajn)
                startan -= 2 * Math.PI;

            if (Tolerance >= R_luka)
            {
                BrojSegmenata = 1;
            }
            else
            {
                double MaxDeltaAngle = 2 * Math.Acos(1 - Tolerance / R_luka); //max kut je koristen za odredjivanje cijelog broja linija koje su potrebne
                BrojSegmenata = (int)Math.Floor((krajn -startan) / MaxDeltaAngle) + 1;  //+1 da se izbjegne uvijek kret pocetkom za +1 segment
            }

            double DeltaAngle = (krajn - startan) / BrojSegmenata; //delta angle moras recalculirat uz int vrijednost BROJ_SEGMENATA, ovaj recalcul gubi tolreanciju do nule buduci se ostatci inth vrijednosti ukidaju
            double DeltaZ = (EndZ - StartZ) / ((krajn - startan) / DeltaAngle);
            double Z = StartZ;
            double angle = startan;
            //dobro je , na kraju uvijek dodaj zadanu P2 tocku da bi se dobila finalna tocka

            for (int i = 0; i < BrojSegmenata; i++)
            {
                Lista.Add(new Point3d(Centar.X + Math.Cos(angle) * R_luka, Centar.Y + Math.Sin(angle) * R_luka, Z));
                Z += DeltaZ;
                angle += DeltaAngle;
            }
            Lista.Add(new Point3d(P2.X, P2.Y, EndZ));

            if (Plane == 18)
            {
                for (int i = 0; i < Lista.Count; i++)
                {
                    Lista[i] = Lista[i].ShiftPointLeft();
                }
            }
            if (Plane == 19)
            {
                for (int i = 0; i < Lista.Count; i++)
                {
                    Lista[i] = Lista[i].ShiftPointRight();
                }
            }
            return Lista;
        }

        /// <summary>
        /// Maps a rotation axis index to its unit vector: 0 is X, 1 is Y and 2 is Z; any other
        /// value yields the zero vector.
        /// </summary>
        public static Vector3d GetVectorFromRotationAxis(int RotAxis)
        {
            Vector3d AxisVektor = new Vector3d(0, 0, 0);
            switch (RotAxis)
            {
                case 0:
                    AxisVektor = new Vector3d(1, 0, 0);
                    break;
                case 1:
                    AxisVektor = new Vector3d(0, 1, 0);
                    break;
                case 2:
                    AxisVektor = new Vector3d(0, 0, 1);
                    break;
            }
            return AxisVektor;
        }

        /// <summary>
        /// Builds an X/Z offset of one tool radius for position code P. Codes 1 to 4 use both axes
        /// with the signs (-,+), (-,-), (+,-), (+,+). Codes 5 to 8 use one axis: +Z, -X, -Z, +X.
        /// Any other code leaves the vector as constructed.
        /// </summary>
        public static Point3d DefinirajKorekcijuPremaP(int P, double ToolRadius)
        {
            Point3d CorVect = new Point3d();

            switch (P)
            {
                case 1:
                    CorVect.X = -ToolRadius;
                    CorVect.Z = ToolRadius;
                    break;
                case 2:
                    CorVect.X = -ToolRadius;
                    CorVect.Z = -ToolRadius;
                    break;
                case 3:
                    CorVect.X = ToolRadius;
                    CorVect.Z = -ToolRadius;
                    break;
                case 4:
                    CorVect.X = ToolRadius;
                    CorVect.Z = ToolRadius;
                    break;
                case 5:
                    CorVect.Z = ToolRadius;
                    break;
                case 6:
                    CorVect.X = -ToolRadius;
                    break;
                case 7:
                    CorVect.Z = -ToolRadius;
                    break;
                case 8:
                    CorVect.X = ToolRadius;
                    break;
            }

            return CorVect;
        }


        /// <summary>
        /// Izvlaci parametre iz stringa formata (1.1,1.2,1.3,1.4 {,1.5}) u vrijednosti u limitiranom prostoru, tocka s zarezom podrzan!
        /// </summary>
        /// <param name="Params"></param>
        /// <returns></returns>
        public static List<sParametar> IzvuciParametre(String Params)
        {
            // Outer whitespace and one pair of brackets are removed, then all spaces, before the
            // comma split, so "(1.5, ,3)" gives 1.5 defined, an undefined 0 and 3 defined.
            // Positions are kept, so an omitted value still holds its slot; an empty string gives
            // one undefined entry.
            List<sParametar> Listaparametara = new List<sParametar>();

            Params = TrimTabsAndSpaces(Params);
            Params = TrimBrackets(Params).Replace(" ", "");
            String[] ParametriString = Regex.Split(Params, ",");
            for (int i = 0; i < ParametriString.Count(); i++)
            {
                sParametar TrenutniParam = new sParametar();

                // Non-empty text that does not parse still counts as Defined, with value 0.
                if (!String.IsNullOrEmpty(ParametriString[i]))
                {
                    TrenutniParam.Defined = true;
                    TrenutniParam.Value = StringToDouble(ParametriString[i]);
                }
                else
                {
                    TrenutniParam.Defined = false;
                    TrenutniParam.Value = 0;
                }
                Listaparametara.Add(TrenutniParam);
            }
            return Listaparametara;
        }

        /// <summary>
        /// Produces the Z positions of a deep-hole drilling cycle as one flat list, starting at the
        /// safety plane. Each peck adds its drilling depth, then a retract to the safety plane when
        /// ChipRemoval is set, then a back-off of 1 (0.05 in inch units) toward the surface. Each
        /// peck is one Degression shorter than the last, but never shorter than Degression. The
        /// last stretch is split into two halves before the final retract.
        /// </summary>
        public static double[] GenerirajZTockeZaCiklus83(cCycleData CycleData, bool InchUnits)
        {
            List<double> ListaZKoordinata = new List<double>();

            double CurrentPos = CycleData.ReferencePlane;
            double preostaloDubine = 0;
            double Direction = 0;
            // Direction is +1 when drilling goes toward smaller Z. Adding DwellDepth·Direction
            // then backs off toward the reference plane, and adding Degression·Direction shortens
            // a negative step.
            if (CycleData.FinalDepth < CycleData.ReferencePlane)
            {
                Direction = 1;
            }
            else
            {
                Direction = -1;
            }

            double DwellDepth = 1;
            if (InchUnits)
            {
                DwellDepth = 0.05;
            }

            ListaZKoordinata.Add(CycleData.ReferencePlane + CycleData.SafetyClearance); // first plane

            double pomstep = CycleData.FirstDrillingDepth - CycleData.ReferencePlane;
            do
            {
                CurrentPos = CurrentPos + pomstep;
                ListaZKoordinata.Add(CurrentPos);
                if (CycleData.ChipRemoval == true)
                {
                    ListaZKoordinata.Add(CycleData.ReferencePlane + CycleData.SafetyClearance);
                }
                ListaZKoordinata.Add(CurrentPos + DwellDepth * Direction);

                // Trace with reference 0, safety 2, first depth -5, final -20, degression 1 and no
                // chip removal. Pecks end at -5, -9, -12, -14, then -15 to -18 in steps of 1. The
                // loop stops with 2 left, drilled as -19 (with its back-off) and -20, followed by
                // Z 0.
                if (Math.Abs(pomstep + CycleData.Degression * Direction) > CycleData.Degression)
                {
                    pomstep = pomstep + CycleData.Degression * Direction;
                }
                else
                {
                    pomstep = -CycleData.Degression * Direction;
                }

                preostaloDubine = Math.Abs(CycleData.FinalDepth - CurrentPos);
            }
            while (preostaloDubine > Math.Abs(2 * CycleData.Degression) && preostaloDubine > Math.Abs(pomstep));

            //now just half of the remaining space 

            pomstep = (CycleData.FinalDepth - CurrentPos) / 2;
            CurrentPos = CurrentPos + pomstep;
            ListaZKoordinata.Add(CurrentPos);

            if (CycleData.ChipRemoval == true)
            {
                ListaZKoordinata.Add(CycleData.ReferencePlane + CycleData.SafetyClearance);
            }

            ListaZKoordinata.Add(CurrentPos + DwellDepth * Direction);

            CurrentPos = CurrentPos + pomstep;
            ListaZKoordinata.Add(CurrentPos);

            // ClearZ sends the final move to the retraction plane; otherwise the tool returns to
            // the reference plane.
            if (CycleData.ClearZ == true)
            {
                ListaZKoordinata.Add(CycleData.RetractionPlane);
            }
            else
            {
                ListaZKoordinata.Add(CycleData.ReferencePlane);
            }
            return ListaZKoordinata.ToArray();
        }

        /// <summary>
        /// Formats seconds as hours:minutes:seconds.tenths, with hours not capped at 24, so 3725.46
        /// gives "01:02:05.5". The tenth is rounded from the milliseconds.
        /// </summary>
        public static String FormatirajVrijeme(double sekunde)
        {
            TimeSpan span = TimeSpan.FromSeconds(sekunde);
            return string.Format("{0}:{1}:{2}.{3}", Math.Floor(span.TotalHours).ToString().PadLeft(2, '0'),
                span.Minutes.ToString().PadLeft(2, '0'), span.Seconds.ToString().PadLeft(2, '0'), Math.Round((double)span.Milliseconds / 100).ToString());
        }

        /// <summary>
        /// Pronalazi index u ogovarajucem tal control-u
        /// </summary>
        /// <param name="TSDDBControl"></param>
        /// <param name="tekst"></param>
        /// <returns></returns>
        public static int VratiIndexToolDropdownButtona(ToolStripDropDownButton TSDDBControl, String tekst)
        {
            // Returns the index of the first drop-down item whose Text matches exactly, or -1.
            for (int i = 0; i < TSDDBControl.DropDownItems.Count; i++)
            {
                ToolStripItem item = TSDDBControl.DropDownItems[i];
                if (item.Text == tekst)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Fukcionsko rijesenje za izracun smjera kretanja tablice s obzirom na pocetnu i zavrsnu poziciju
        /// </summary>
        /// <param name="TableStartPos"></param>
        /// <param name="TableEndPos"></param>
        /// <returns></returns>
        public static int UtvrdiTableDirection(double TableStartPos, double TableEndPos)
        {
            //izris UtvrdiTableDirectionV1.skf

            if ((Math.Abs(TableStartPos - TableEndPos)) > 180)
            {
                // The move here exceeds 180 degrees, so it goes the short way round and the codes
                // are reversed: 10 to 350 gives 4, whereas 10 to 20, in the branch below, gives 3.
                // Equal positions give 5 in the branch below.
                if (TableEndPos > TableStartPos)
                    return 4;
                else if (TableEndPos < TableStartPos)
                    return 3;
                else
                    return 5;
            }
            else
            {
                if (TableEndPos > TableStartPos)
                    return 3;
                else if (TableEndPos < TableStartPos)
                    return 4;
                else
                    return 5;
            }
        }

        /// <summary>
        /// Same codes as UtvrdiTableDirection without the short-way rule: an increasing position
        /// gives 3, a decreasing one 4, an equal one 5.
        /// </summary>
        public static int UtvrdiAbsoluteTableDirection(double TableStartPos, double TableEndPos)
        {
            //izris UtvrdiTableDirectionV1.skf
            if (TableStartPos < TableEndPos)
                return 3;
            else if (TableStartPos > TableEndPos)
                return 4;
            else
                return 5;
        }

        /// <summary>
        /// Pomocna metoda koja razbija jednu liniju na nekoliko sitnijih sa zadanom tolerancijom
        /// koristi se za ne-linearno kretanje u polarnom prostoru
        /// </summary>
        /// <param name="P1i"></param>
        /// <param name="P2i"></param>
        /// <param name="Tolerance"></param>
        /// <param name="TableCenterX"></param>
        /// <param name="TableCenterY"></param>
        /// <returns></returns>
        public static List<Point3d> RazlomiLinijuPolarno(Point3d P1i, Point3d P2i, double Tolerance, double TableCenterX, double TableCenterY)
        {
            // Algoritam princip segmenti raspolovljavanjem

            List<Point3d> Putanja = new List<Point3d>();

            // Pretvori u polarni sustav
            P1i.X = P1i.X - TableCenterX;
            P1i.Y = P1i.Y - TableCenterY;
            P2i.X = P2i.X - TableCenterX;
            P2i.Y = P2i.Y - TableCenterY;

            // The straight line is stored as k·x - y + c = 0 (A = k, B = -1, C = c) for
            // NadjiTockuSegmenta's distance test; a vertical line keeps its X in k instead. The
            // shift by the table centre above is never undone, so the points are computed and
            // returned relative to that centre.
            double k = 0;
            double l = 0;
            double c = 0;
            bool Vertikalan = false;
            if (P1i.X - P2i.X != 0)
            {
                k = (P2i.Y - P1i.Y) / (P2i.X - P1i.X);
                l = -1;
                c = P1i.Y - k * P1i.X;
                Vertikalan = false;
            }
            else
            {
                k = P1i.X;
                Vertikalan = true;
            }

            Point2d P1_usi = new Point2d(P1i.X, P1i.Y);
            Point2d P2_usi = new Point2d(P2i.X, P2i.Y);

            double Z1_usi = P1i.Z;
            double Z2_usi = P2i.Z;
            double DeltaZ = Z2_usi - Z1_usi;

            // u is the whole line length in the plane. Each new point's distance from the start,
            // divided by u, sets its Z by linear interpolation, so a point halfway along gets Z1 +
            // DeltaZ/2.
            double u = P1_usi.Distance(P2_usi);
            int n = 0;
            double u1 = 0;
            Point2d P_usi = new Point2d();
            do
            {
                // Each step returns a point 1/2^n of the remaining way to P2. If n > 1 the polar
                // path still strayed too far, so the point is kept and the next search starts from
                // it. If n is 1 the polar midpoint was within tolerance, so this point and P2
                // finish the path. The loop also ends once a step is 0.001 or shorter.
                P_usi = Funkcije.NadjiTockuSegmenta(P1_usi, P2_usi, Tolerance, k, l, c, Vertikalan, ref n);
                u1 = P1_usi.Distance(P_usi);
                double u2 = P_usi.Distance(new Point2d(P1i.X, P1i.Y)) / u;

                if (n > 1)
                {
                    Putanja.Add(new Point3d(P_usi.X, P_usi.Y, Z1_usi + u2 * DeltaZ));
                    P1_usi = P_usi;
                }
                else
                {
                    Putanja.Add(new Point3d(P_usi.X, P_usi.Y, Z1_usi + u2 * DeltaZ));
                    Putanja.Add(P2i);
                }
            }
            while (n > 1 && u1 > 0.001);

            return Putanja;
        }

        /// <summary>
        /// Bisects in polar terms, building a trial point with FromPolar from the means of P1's and
        /// P2's R and Q. While its distance from the straight line exceeds Tolerance, the point
        /// moves to the mean of P1 and itself, at most nine times. The returned point lies on the
        /// straight segment at the matching fraction from P1, so n 3 gives P1 + (P2 - P1)/8.
        /// </summary>
        private static Point2d NadjiTockuSegmenta(Point2d P1, Point2d P2, double Tolerance, double A, double B, double C, bool Vertikalan, ref int BrojIteracija)
        {
            Point2d TockaSegmenta = new Point2d();

            TockaSegmenta.FromPolar((P1.R + P2.R) / 2, (P1.Q + P2.Q) / 2); // odrezi 2 stupca i prepolovi

            double d = 0;
            int n = 1;
            do
            {
                if (!Vertikalan)
                {
                    // Point-to-line distance |A·x + B·y + C| / √(A² + B²); in the vertical case it
                    // is simply |x - A|.
                    d = Math.Abs(A * TockaSegmenta.X + B * TockaSegmenta.Y + C) / Math.Sqrt(A * A + B * B);
                }
                else
                {
                    d = Math.Abs(TockaSegmenta.X - A);
                }


                if (d > Tolerance)
                {
                    TockaSegmenta.FromPolar((P1.R + TockaSegmenta.R) / 2, (P1.Q + TockaSegmenta.Q) / 2); // odrezi 1 stupac i prepolovi
                    n = n + 1;
                }
            } while (d > Tolerance && n < 10);

            BrojIteracija = n;
            // Only the iteration count leaves this method; the polar trial point itself is
            // discarded.
            return Funkcije.VratiTockuSegmentaLinije(P1, P2, n);
        }

        private static Point2d VratiTockuSegmentaLinije(Point2d P1, Point2d P2, int n)
        {
            return new Point2d(P1.X + (P2.X - P1.X) / Math.Pow(2, n), P1.Y + (P2.Y - P1.Y) / Math.Pow(2, n));
        }

        /// <summary>
        /// Converts a linear feed into degrees at radius SrednjiX, where one turn is 2πx long and
        /// 360 degrees: 100 at x 50 gives 36000 / 314.16 ≈ 114.6. A radius of zero or less returns
        /// 0 instead of dividing by zero.
        /// </summary>
        public static double PolarFeedrate(double LinearFeedrate, double SrednjiX)
        {
            if (SrednjiX > 0)
            {
                //(Brzina * 360) / (2 * sredX * 3.14)
                return 360 * LinearFeedrate / (2 * SrednjiX * Math.PI);
            }
            return 0;
        }

        /// <summary>
        /// Inverse of PolarFeedrate: 114.6 degrees at x 50 gives about 100.
        /// </summary>
        public static double LinearFeedrate(double PolarFeedrate, double SrednjiX)
        {
            return PolarFeedrate * 2 * SrednjiX * Math.PI / 360; // polar_feedrate * 2 * avgx * 3.1415 / 360
        }


        /// <summary>
        /// Hands the path to Process.Start, which opens it with the program associated with its
        /// file type; exceptions are not caught.
        /// </summary>
        public static void OpenFileInAssociatedApp(String filename)
        {
            Process.Start(filename);
        }

        /// <summary>
        /// Builds a view orientation from three settings, each selecting fixed Euler angles through
        /// FromEulerAngles: the vertical axis (0 to 5), the top-view turn in 90-degree steps (0 to
        /// 3) and the chosen view (0 to 5). Values out of range keep the quaternion as constructed.
        /// Quaternion products do not commute, so the order CNCView * TopView * CNCVertical is part
        /// of the result.
        /// </summary>
        public static Quaternion OdrediQuaternion(int VerticalAxis, int TopViewOrientation, int SelectedView)
        {
            Quaternion Orientacija = new Quaternion();
            Quaternion CNCVertical = new Quaternion();
            Quaternion TopView = new Quaternion();
            Quaternion CNCView = new Quaternion();

            switch (VerticalAxis)
            {
                case 0:
                    CNCVertical = CNCVertical.FromEulerAngles(-90, -90, 0);
                    break;
                case 1:
                    CNCVertical = CNCVertical.FromEulerAngles(90, 0, 90);
                    break;
                case 2:
                    CNCVertical = CNCVertical.FromEulerAngles(0, 0, 0);
                    break;

                case 3:
                    CNCVertical = CNCVertical.FromEulerAngles(0, 90, 0);
                    break;

                case 4:
                    CNCVertical = CNCVertical.FromEulerAngles(-90, 0, 0);
                    break;

                case 5:
                    CNCVertical = CNCVertical.FromEulerAngles(180, 0, 90);
                    break;
            }

            switch (TopViewOrientation)
            {
                case 0:
                    TopView = TopView.FromEulerAngles(0, 0, 0);
                    break;
                case 1:
                    TopView = TopView.FromEulerAngles(0, 0, 90);
                    break;
                case 2:
                    TopView = TopView.FromEulerAngles(0, 0, 180);
                    break;
                case 3:
                    TopView = TopView.FromEulerAngles(0, 0, 270);
                    break;
            }

            switch (SelectedView)
            {
                case 0:
                    CNCView = CNCView.FromEulerAngles(0, 0, 0);
                    break;
                case 1:
                    CNCView = CNCView.FromEulerAngles(-90, 0, 0);
                    break;
                case 2:
                    CNCView = CNCView.FromEulerAngles(0, 90, 90);
                    break;

                case 3:
                    CNCView = CNCView.FromEulerAngles(0, -90, -90);
                    break;

                case 4:
                    CNCView = CNCView.FromEulerAngles(-90, -180, 0);
                    break;

                case 5:
                    CNCView = CNCView.FromEulerAngles(180, 0, 0);
                    break;
            }

            Orientacija = CNCView * TopView * CNCVertical;
            return Orientacija;
        }

        /// <summary>
        /// 3D Euclidean distance; (0,0,0) to (1,2,2) gives 3.
        /// </summary>
        public static double Udaljenost3DTocaka(Point3d P1, Point3d P2)
        {
            double DX = P1.X - P2.X;
            double DY = P1.Y - P2.Y;
            double DZ = P1.Z - P2.Z;
            return Math.Sqrt(DX * DX + DY * DY + DZ * DZ);
        }


        /// <summary>
        /// Vraca string ulaznog stringa (duljine n) na nacin da se za svaki char+7 ascii pomnozen indeksom ubacuje u novi string,
        /// u teoriji bi primanjem novog stringa bilo moguce odrediti izvorni string, ali nema svrhe buduci je kod koji se koristi za
        /// radi zastite udjela u hash file.
        /// </summary>
        /// <param name="UlazniString"></param>
        /// <returns></returns>
        public static String HashString(String UlazniString)
        {
            // Adds 7 times its 1-based position to each character's ASCII code, wraps it below
            // 1000, and writes it as three letters through StringIzBroja, so the output is three
            // times as long. 'A' (65) at position 1 becomes 72, written "AHC". The ASCII encoding
            // turns non-ASCII characters into '?'. DehashString reverses this.
            StringBuilder Hash = new StringBuilder();
            byte[] UlazniAsByte = System.Text.Encoding.ASCII.GetBytes(UlazniString);
            for (int i = 0; i < UlazniString.Length; i++)
            {
                int AsciiChar = UlazniAsByte[i];
                AsciiChar = AsciiChar + 7 * (i + 1);
                if (AsciiChar > 999)
                    AsciiChar = AsciiChar - 1000;

                Hash.Append(StringIzBroja(AsciiChar, 3));
            }
            return Hash.ToString();
        }

        /// <summary>
        /// Writes the number as exactly BrojZnakova zero-padded decimal digits and maps digit d to
        /// the letter 'A' + d, so 72 with 3 gives "AHC". A number with more digits keeps only its
        /// leading ones: 1234 with 3 gives "BCD".
        /// </summary>
        public static String StringIzBroja(int Broj, int BrojZnakova)
        {
            StringBuilder StringBroja = new StringBuilder();

            String BrojString = Broj.ToString();
            int PotrebnihZnakova = BrojZnakova - BrojString.Length;
            if (PotrebnihZnakova > 0)
            {
                BrojString = Funkcije.RepeatString(PotrebnihZnakova, "0") + BrojString;
            }

            for (int i = 0; i < BrojZnakova; i++)
            {
                int AsciiChar = Funkcije.StringToInt(BrojString.Substring(i, 1)) + 65; //65th = A
                StringBroja.Append((char)AsciiChar);
            }

            return StringBroja.ToString();
        }

        /// <summary>
        /// Vraca Checksum ulaznog stringa sastavljen iz sume Ascii znakova
        /// </summary>
        /// <param name="st"></param>
        /// <returns></returns>
        public static int IzracunajChecksum(String st)
        {
            // Sums the ASCII codes, so "ABC" gives 65 + 66 + 67 = 198; the order of characters
            // does not affect it.
            int ChkSum = 0;
            byte[] StringIzByte = System.Text.Encoding.ASCII.GetBytes(st);
            for (int i = 0; i < st.Length; i++)
            {
                ChkSum = ChkSum + StringIzByte[i];
            }
            return ChkSum;
        }

        /// <summary>
        /// Provjerava da li je proslijedjeni string u valjanom licnom ili ne licnom formatu
        /// Funkcija je bitna radi akceptiranja licnih promjena ili zaustavljanja rada programa u slucaju da je najavljena nova licenca da je istekla
        /// </summary>
        /// <param name="LicString"></param>
        /// <returns></returns>
        public static Boolean CheckLicense(String LicString, ref String Name, ref DateTime Datum, ref int ID, ref int Tip, ref string CleanKey)
        {
            // After cleanup the key must have exactly five lines of 60 characters. The character
            // sum of the first 285 characters must equal the number encoded in the last 15. Only
            // then are the ID, date, name and type fields decoded from fixed positions, and a
            // decoding error such as an impossible date returns false. CleanKey receives the
            // cleaned text even when validation fails, and the ref fields can be partly filled
            // when a later field fails.
            LicString = TrimTabsAndSpaces(LicString);   //ocisti koliko mozes
            LicString = TrimEmptyLines(LicString);      //i ovo ocisti
            LicString = LicString.Replace("\r", "");    //i ovo ocisti

            CleanKey = LicString;

            //Odredjivanje valjanosti ulaznog stringa
            String[] Linije = Regex.Split(LicString, "\n");
            if (Linije.GetUpperBound(0) != 4)
            {
                return false;
            }

            for (int i = 0; i < Linije.Count(); i++)
            {
                if (Linije[i].Length != 60) //sviako po header sectionu od 60 karaktera
                {
                    return false;
                }
            }

            // The checksum covers the first four lines and the first 45 characters of the fifth.
            // The last 15 characters dehash to five letters that AsciiBrojIzStringa reads as a
            // five-digit number.
            int calc_CheckSum = Funkcije.IzracunajChecksum(Linije[0] + Linije[1] + Linije[2] + Linije[3] + Linije[4].Substring(0, 45));
            int predano_CheckSum = Funkcije.AsciiBrojIzStringa(Funkcije.DehashString(Linije[4].Substring(45)));

            if (calc_CheckSum != predano_CheckSum)
            {
                return false;
            }

            try
            {
                ID = AsciiBrojIzStringa(DehashString(Linije[0].Substring(15, 15)));
                // Day, month and two-digit year are each read from six characters, which dehash to
                // two digit letters; 2000 is added to the year.
                Datum = new DateTime(AsciiBrojIzStringa(DehashString(Linije[1].Substring(42, 6))) + 2000, AsciiBrojIzStringa(DehashString(Linije[1].Substring(36, 6))), AsciiBrojIzStringa(DehashString(Linije[1].Substring(30, 6))));
                int nOfChars = AsciiBrojIzStringa(DehashString(Linije[2].Substring(0, 6)));
                // The name length is stored separately, and each name character occupies three
                // hashed characters.
                Name = DehashString(Linije[3].Substring(0, nOfChars * 3));

                Tip = StringToInt(DehashString(Linije[4].Substring(20, 3)));
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reverses HashString three characters at a time: each group is read as a decimal number,
        /// the position offset 7, 14, 21, ... is subtracted, and 1000 is added back if the result
        /// went negative. "AHC" in the first position gives 72 - 7 = 65, which is 'A'. The input
        /// length must be a multiple of three, otherwise Substring throws.
        /// </summary>
        private static string DehashString(String UlazniString)
        {
            StringBuilder Hash = new StringBuilder();

            int BrojUHashu = 7;
            for (int i = 0; i < UlazniString.Length; i = i + 3)
            {
                String BrojString = UlazniString.Substring(i, 3);  // indekse predati u magic variablama
                int AsciiChar = AsciiBrojIzStringa(BrojString);
                AsciiChar = AsciiChar - BrojUHashu;
                if (AsciiChar < 0)
                    AsciiChar = AsciiChar + 1000;

                Hash.Append((char)AsciiChar);
                BrojUHashu = BrojUHashu + 7;
            }
            return Hash.ToString();
        }

        /// <summary>
        /// e.g DEF gives 345  - every character of string from 0 to N gets multiplied by scale factor (exponent) of format 100*'D'+10*'E'+'F'
        /// </summary>
        /// <param name="St"></param>
        /// <returns></returns>
        private static int AsciiBrojIzStringa(String St)
        {
            // Reads each letter's offset from 'A' as one decimal digit, most significant first:
            // "AHC" gives 0·100 + 7·10 + 2 = 72.
            int Eksponent = (int)Math.Pow(10, (St.Length - 1));
            int BrojIzStringa = 0;
            byte[] StringIzByte = System.Text.Encoding.ASCII.GetBytes(St);
            for (int i = 0; i < St.Length; i++)
            {
                int AsciiChar = StringIzByte[i] - 'A';
                BrojIzStringa = BrojIzStringa + AsciiChar * Eksponent;
                Eksponent = Eksponent / 10;
            }

            return BrojIzStringa;
        }

        /// <summary>
        /// Opens the URL through Process.Start, that is, with the system's default handler.
        /// </summary>
        public static void OpenWebPage(String URL)
        {
            Process.Start(URL);
        }

        /// <summary>
        /// Rounds to the nearest multiple of round with Math.Round's default to-even rule. 7.3 to
        /// 0.5 gives 7.5, while 7.25, exactly halfway, gives 7.0 because 14.5 rounds to 14.
        /// </summary>
        public static Double RoundTo(double number, double round)
        {
            return round * Math.Round(number / round);
        }

        /// <summary>
        /// Bit 0 is the least significant, so for b = 4 (binary 100) only pos 2 is set.
        /// </summary>
        public static bool IsBitSet(byte b, int pos)
        {
            return (b & (1 << pos)) != 0;
        }

        /// <summary>
        /// Funkcija zbog nepotrebnog kodiranja dvjesto puta ponavljajuceg koda
        /// </summary>
        /// <param name="OriginalContours"></param>
        /// <returns></returns>
        public static List<cContour> CopyContours(List<cContour> OriginalContours)
        {
            // Returns a new list holding each contour's Copy(), in the original order.
            List<cContour> CopiedContours = new List<cContour>();

            for (int i = 0; i < OriginalContours.Count; i++)
            {
                cContour CopiedContour = OriginalContours[i].Copy();
                CopiedContours.Add(CopiedContour);
            }

            return CopiedContours;
        }

        public static PointF MidPoint(PointF P1, PointF P2)
        {
            return new PointF((P1.X + P2.X) / 2, (P1.Y + P2.Y) / 2);
        }

        public static bool IsPointBetween(PointF P1, PointF P2, PointF P)
        {
            // Axis-aligned box test, inclusive at the edges: any point inside the rectangle
            // spanned by P1 and P2 passes, whether or not it lies on the line between them.
            bool XLim = Funkcije.IsValueBetween(P1.X, P2.X, P.X);
            bool YLim = Funkcije.IsValueBetween(P1.Y, P2.Y, P.Y);

            if (XLim && YLim)
                return true;
            else
                return false;
        }

        /// <summary>
        /// An arc's extremes lie either at its end points or at the circle's four axis points.
        /// Adding the end points, plus each axis point that NaLuku reports as on the arc, therefore
        /// gives the tight box. A small arc around the top adds only North between its ends.
        /// </summary>
        public static sBoundingBox2D GetArc2DBoundingBox(Luk Arc)
        {
            sBoundingBox2D Hull = new sBoundingBox2D();

            Hull.AddPoint(Arc.P1);
            Hull.AddPoint(Arc.P2);

            //+X
            PointF East = new PointF(Arc.Center.X + (float)Arc.R, Arc.Center.Y);
            //+Y
            PointF North = new PointF(Arc.Center.X, Arc.Center.Y + (float)Arc.R);
            //-X
            PointF West = new PointF(Arc.Center.X - (float)Arc.R, Arc.Center.Y);
            //-Y
            PointF South = new PointF(Arc.Center.X, Arc.Center.Y - (float)Arc.R);

            if (Arc.NaLuku(East))
                Hull.AddPoint(East);
            if (Arc.NaLuku(North))
                Hull.AddPoint(North);
            if (Arc.NaLuku(West))
                Hull.AddPoint(West);
            if (Arc.NaLuku(South))
                Hull.AddPoint(South);

            return Hull;
        }

        /// <summary>
        /// Resizes the image to the given size in high quality
        /// </summary>
        /// <param name="image"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <returns></returns>
        public static System.Drawing.Bitmap ResizeImage(System.Drawing.Image image, int width, int height)
        {
            // Stretches the image to exactly width by height without keeping the aspect ratio, and
            // copies the source resolution. The caller owns the returned bitmap and must dispose
            // it.
            var destRect = new System.Drawing.Rectangle(0, 0, width, height);
            var destImage = new System.Drawing.Bitmap(width, height);

            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = System.Drawing.Graphics.FromImage(destImage))
            {
                // SourceCopy writes pixels without blending them into the blank target, and the
                // high-quality interpolation, smoothing and pixel-offset modes trade speed for
                // quality.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    // TileFlipXY mirrors pixels beyond the source edges, so bicubic sampling at
                    // the border does not blend in empty surroundings and leave a faint halo.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, System.Drawing.GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }

        /// <summary>
        /// Adds whole turns to EndAngle equal to the start-to-end difference in turns, rounded half
        /// up by Zaokruzi. Start 710 and end 0 give 710/360 ≈ 1.97, rounded to 2, so the result is
        /// 720.
        /// </summary>
        public static double CorrectEndAngle(double StartAngle, double EndAngle)
        {
            double AngleDiff = Math.Abs(StartAngle - EndAngle);
            double AngleFactor = Funkcije.Zaokruzi(AngleDiff / 360, 0);
            return AngleFactor * 360 + EndAngle;
        }
        #endregion
    }
}
