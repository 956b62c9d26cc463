/*
 * Edits CNC program text in a RichTextBox with syntax colouring, its own undo and redo stack, and
 * file loading and saving. User edits reach ZabiljeziPromjenu through rtbKod_TextChanged, and
 * programmatic inserts reach it through InsertText. ZabiljeziPromjenu compares the text with
 * mStariTekst, stores the difference as one undo step and recolours the affected lines with Oboji.
 * Undo and Redo replay stored steps through Zamijeni. NapisiSve colours the whole text by
 * rebuilding it as RTF. The mInterno flag marks changes the control makes itself, so they are not
 * recorded again, and SaveStateAndLock and LoadStateAndUnlock bracket batch edits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonClasses;

namespace torteTec
{
    /// <summary>
    /// CNC code editor with syntax colouring. Colours come from a ColorConfiguration whose Stavke
    /// are indexed 0 comments (";", "$" or "%" to the end of the line), 1 brackets, 2 curly
    /// brackets, 3-28 the address letters A-Z (a letter with the value that follows it).
    /// </summary>
    public partial class tkCNC_Syntax3_control : UserControl
    {
        /// <summary>
        /// One recorded edit: at Pozicija, the text Staro was replaced by Novo. Undo puts Staro
        /// back over Novo.Length characters, and Redo does the reverse.
        /// </summary>
        private class KorakUndo
        {
            public int Pozicija;
            public string Staro;
            public string Novo;
        }

        /// <summary>
        /// Groups: k is a comment from ";", "$" or "%" to the end of the line, z is "(" up to ")"
        /// or the line end, v is the same for curly brackets, and otherwise a letter with an
        /// optional sign and digits or dots. For example, "G01 X-12.5 (T1)" yields "G01" (item 9),
        /// "X-12.5" (item 26) and "(T1)" (item 1).
        /// </summary>
        private static Regex RegexRijeci = new Regex(@"(?<k>[;$%].*)|(?<z>\([^)\n]*\)?)|(?<v>\{[^}\n]*\}?)|[A-Za-z][-+]?[0-9.]*");
        // A change over more lines than this is coloured by rewriting the whole text as RTF, which
        // is much faster than colouring word by word.
        private const int MaxRedovaZaBojanje = 20;

        /// <summary>
        /// Stays null until ApplyColorConfiguration is called. Until then, colouring writes
        /// everything in NonColoredTextColor, and ToggleHighLight and IsHighLighted cannot be used.
        /// </summary>
        private ColorConfiguration mCC;
        private bool mSyntaxColoring = true;
        private Color mNonColoredTextColor = Color.Black;
        private bool mOverWriteModeOn = false;
        private bool mChanged = false;
        // Set while the control itself changes the text or selection: no undo step, no events.
        private bool mInterno = false;
        /// <summary>
        /// True between SaveStateAndLock and LoadStateAndUnlock. While it is set, Oboji and
        /// ObavijestiPromjenu return at once.
        /// </summary>
        private bool mZakljucano = false;
        /// <summary>
        /// Selection and top line saved by SaveStateAndLock and restored by LoadStateAndUnlock.
        /// </summary>
        private int mSpremljeniStart, mSpremljenaDuljina, mSpremljeniPrviRed;
        /// <summary>
        /// The text as of the last recorded change, used as the baseline that ZabiljeziPromjenu
        /// compares against. It must be updated after every change the control makes itself, or the
        /// next diff would include that change.
        /// </summary>
        private string mStariTekst = "";
        /// <summary>
        /// Used as stacks: the last element is the most recent step.
        /// </summary>
        private List<KorakUndo> mUndo = new List<KorakUndo>();
        private List<KorakUndo> mRedo = new List<KorakUndo>();

        /// <summary>
        /// Raised by ObavijestiPromjenu after edits and caret moves, but not while locked.
        /// </summary>
        public event EventHandler LineInfoChanged;
        /// <summary>
        /// Raised on every set, even when the value stays the same.
        /// </summary>
        public event EventHandler InsModeChanged;
        public event EventHandler SavedStateChanged;
        public event EventHandler ContexMenuStateChanged;
        public event EventHandler FilesDroped;

        public tkCNC_Syntax3_control()
        {
            InitializeComponent();
        }

        #region Properties

        public override string Text
        {
            get { return rtbKod.Text; }
            // Line breaks are kept as "\n" only, so the character positions computed by the line
            // helpers match rtbKod. Setting the text raises TextChanged without mInterno, so the
            // change becomes an undo step.
            set { rtbKod.Text = value.Replace("\r\n", "\n"); }
        }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set
            {
                base.AllowDrop = value;
                // Drops land on the inner RichTextBox, so it needs the same setting.
                rtbKod.AllowDrop = value;
            }
        }

        public bool SyntaxColoring
        {
            get { return mSyntaxColoring; }
            set
            {
                mSyntaxColoring = value;
                ObojiSve();
            }
        }

        public Color NonColoredTextColor
        {
            get { return mNonColoredTextColor; }
            set
            {
                mNonColoredTextColor = value;
                ObojiSve();
            }
        }

        public bool OverWriteModeOn
        {
            get { return mOverWriteModeOn; }
            set
            {
                mOverWriteModeOn = value;
                if (InsModeChanged != null)
                    InsModeChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// True after any edit since the last load or save.
        /// </summary>
        public bool Changed
        {
            get { return mChanged; }
        }

        public int LeftMargin
        {
            get { return Padding.Left; }
            set { Padding = new Padding(value, 0, 0, 0); }
        }

        /// <summary>
        /// Setting it moves the caret to the start of that line.
        /// </summary>
        public int FirstVisibleLine
        {
            // The character at client point (1,1) of rtbKod is the first visible character, and
            // its line is the top line.
            get { return rtbKod.GetLineFromCharIndex(rtbKod.GetCharIndexFromPosition(new Point(1, 1))); }
            set
            {
                // Scrolling to the end first makes the way back up stop with the line at the top.
                rtbKod.Select(rtbKod.TextLength, 0);
                rtbKod.ScrollToCaret();
                // PocetakReda counts lines from 0 and stops at the last line when value is too
                // large.
                rtbKod.Select(PocetakReda(value), 0);
                rtbKod.ScrollToCaret();
            }
        }

        public int SelectionStart
        {
            get { return rtbKod.SelectionStart; }
            set { rtbKod.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return rtbKod.SelectionLength; }
            set { rtbKod.SelectionLength = value; }
        }

        public string SelectedText
        {
            get { return rtbKod.SelectedText; }
        }

        public int TextLength
        {
            get { return rtbKod.TextLength; }
        }

        /// <summary>
        /// Line of the caret, counted from 1.
        /// </summary>
        public int CurrLine
        {
            get { return rtbKod.GetLineFromCharIndex(rtbKod.SelectionStart) + 1; }
        }

        public int TotalLines
        {
            get { return rtbKod.GetLineFromCharIndex(rtbKod.TextLength) + 1; }
        }

        #endregion

        #region Files

        public bool LoadCNCFile(string Filename)
        {
            string Tekst;
            try
            {
                // Encoding.Default is used for both reading and saving. On any read error the
                // current content is left untouched.
                Tekst = File.ReadAllText(Filename, Encoding.Default);
            }
            catch
            {
                return false;
            }
            // Only "\r\n" is normalised, so a lone "\r" stays in the text.
            NoviSadrzaj(Tekst.Replace("\r\n", "\n"));
            return true;
        }

        /// <summary>
        /// Lines are written with CR LF.
        /// </summary>
        public bool SaveCNCFile(string Filename)
        {
            try
            {
                File.WriteAllText(Filename, rtbKod.Text.Replace("\n", "\r\n"), Encoding.Default);
            }
            catch
            {
                return false;
            }
            // A failed write returns false and leaves Changed as it was.
            PostaviChanged(false);
            return true;
        }

        public void ClearContent()
        {
            NoviSadrzaj("");
        }

        private void NoviSadrzaj(string Tekst)
        {
            // NapisiSve sets mInterno, so loading the text creates no undo step. mStariTekst is
            // then taken from rtbKod.Text, which is the baseline the next edit is compared
            // against.
            NapisiSve(Tekst, mSyntaxColoring);
            mStariTekst = rtbKod.Text;
            mUndo.Clear();
            mRedo.Clear();
            GoToStart();
            PostaviChanged(false);
            ObavijestiPromjenu();
        }

        #endregion

        #region Editing

        /// <summary>
        /// Replaces the selection with Tekst, coloured or in NonColoredTextColor.
        /// </summary>
        public void InsertText(string Tekst, bool Coloring)
        {
            // The flag keeps TextChanged from recording the change with mSyntaxColoring.
            // ZabiljeziPromjenu then records it once, using the caller's Coloring choice.
            mInterno = true;
            rtbKod.SelectedText = Tekst.Replace("\r\n", "\n");
            mInterno = false;
            ZabiljeziPromjenu(Coloring);
        }

        public void Undo()
        {
            if (mUndo.Count == 0) return;
            KorakUndo Korak = mUndo[mUndo.Count - 1];
            mUndo.RemoveAt(mUndo.Count - 1);
            mRedo.Add(Korak);
            // Zamijeni replaces Novo.Length characters at Pozicija with Staro and updates
            // mStariTekst itself, so no new undo step is created and the redo stack survives.
            Zamijeni(Korak.Pozicija, Korak.Novo.Length, Korak.Staro);
        }

        public void Redo()
        {
            if (mRedo.Count == 0) return;
            KorakUndo Korak = mRedo[mRedo.Count - 1];
            mRedo.RemoveAt(mRedo.Count - 1);
            mUndo.Add(Korak);
            Zamijeni(Korak.Pozicija, Korak.Staro.Length, Korak.Novo);
        }

        public bool CanUndo()
        {
            return mUndo.Count > 0;
        }

        public bool CanRedo()
        {
            return mRedo.Count > 0;
        }

        public void Cut()
        {
            rtbKod.Cut();
        }

        public void Copy()
        {
            rtbKod.Copy();
        }

        /// <summary>
        /// Pastes plain text only, so no foreign formatting comes in.
        /// </summary>
        public void Paste()
        {
            // Ctrl+V is also routed here by rtbKod_KeyDown, so the RichTextBox never pastes rich
            // content itself.
            if (Clipboard.ContainsText())
                InsertText(Clipboard.GetText(), mSyntaxColoring);
        }

        public bool CanCut()
        {
            return rtbKod.SelectionLength > 0;
        }

        public bool CanCopy()
        {
            return rtbKod.SelectionLength > 0;
        }

        public bool CanPaste()
        {
            return Clipboard.ContainsText();
        }

        public void Delete()
        {
            // This goes through TextChanged, so a deletion is recorded as an undo step like any
            // other edit.
            rtbKod.SelectedText = "";
        }

        public void SelectAll()
        {
            rtbKod.SelectAll();
        }

        /// <summary>
        /// Widens a non-empty selection to whole lines. The line break after the last line is
        /// included only when it was selected.
        /// </summary>
        public void CorrectSelection()
        {
            if (rtbKod.SelectionLength == 0) return;
            string Tekst = rtbKod.Text;
            // The selection is not empty here, so Kraj is greater than Pocetak and Tekst[Kraj - 1]
            // is valid. For example, in "G1\nX5\nY2" with "5\nY" selected (4 to 7), Pocetak
            // becomes 3, and because "Y" is not a break Kraj extends to 8, so "X5\nY2" is
            // selected.
            int Pocetak = PocetakRedaZnaka(Tekst, rtbKod.SelectionStart);
            int Kraj = rtbKod.SelectionStart + rtbKod.SelectedText.Length;  // Mono counts a line break twice in SelectionLength
            if (Tekst[Kraj - 1] != '\n')
                Kraj = KrajRedaZnaka(Tekst, Kraj);
            rtbKod.Select(Pocetak, Kraj - Pocetak);
        }

        /// <summary>
        /// Reverses the order of the selected lines.
        /// </summary>
        public void FlipRows()
        {
            CorrectSelection();
            string Odabrano = rtbKod.SelectedText;
            // The final break is removed before splitting and added back after reversing, so it
            // does not become an empty first line. For example, "A\nB\nC\n" becomes "C\nB\nA\n".
            bool ZavrsavaPrijelomom = Odabrano.EndsWith("\n");
            if (ZavrsavaPrijelomom)
                Odabrano = Odabrano.Substring(0, Odabrano.Length - 1);
            string[] Redovi = Odabrano.Split('\n');
            Array.Reverse(Redovi);
            InsertText(String.Join("\n", Redovi) + (ZavrsavaPrijelomom ? "\n" : ""), mSyntaxColoring);
        }

        /// <summary>
        /// Line number counted from 1.
        /// </summary>
        public void GoToLine(int Red)
        {
            rtbKod.Select(PocetakReda(Red - 1), 0);
            rtbKod.ScrollToCaret();
            rtbKod.Focus();
        }

        public void GoToStart()
        {
            rtbKod.Select(0, 0);
            rtbKod.ScrollToCaret();
        }

        /// <summary>
        /// Keeps the selection and scroll position and stops colouring and events until
        /// LoadStateAndUnlock, which colours the text and puts both back.
        /// </summary>
        public void SaveStateAndLock()
        {
            // Only the positions are saved. Edits made while locked are still recorded as undo
            // steps.
            mSpremljeniStart = rtbKod.SelectionStart;
            mSpremljenaDuljina = rtbKod.SelectionLength;
            mSpremljeniPrviRed = FirstVisibleLine;
            mZakljucano = true;
        }

        public void LoadStateAndUnlock()
        {
            // The lock flag is cleared first: ObavijestiPromjenu does nothing while it is set.
            // ObojiSve recolours everything that was skipped.
            mZakljucano = false;
            ObojiSve();
            // The top line is set before the selection because the FirstVisibleLine setter moves
            // the caret.
            FirstVisibleLine = mSpremljeniPrviRed;
            rtbKod.Select(mSpremljeniStart, mSpremljenaDuljina);
            ObavijestiPromjenu();
        }

        public void mnuFindReplace_Click(object sender, EventArgs e)
        {
            // Modal, and disposed as soon as it closes. It receives this control to work on.
            FindReplace frmFR = new FindReplace(this);
            frmFR.ShowDialog();
            frmFR.Dispose();
        }

        #endregion

        #region Colouring

        public void ApplyColorConfiguration(ColorConfiguration CC)
        {
            mCC = CC;
            // The control's own BackColor shows only in the left padding margin, because rtbKod
            // fills the rest.
            BackColor = Funkcije.ColorFromARGB(CC.WindowsColor);
            rtbKod.BackColor = Funkcije.ColorFromARGB(CC.CodeBackgroundColor);
            ObojiSve();
        }

        /// <summary>
        /// Switches the highlighting of one address letter ("X", "Y", "Z") in the colour
        /// configuration.
        /// </summary>
        public void ToggleHighLight(string Slovo)
        {
            // Letters map to items 3 to 28, so "X" is item 3 + 23 = 26. Only the first character
            // of Slovo is used.
            ColorConfigurationItem Stavka = mCC.Stavke[3 + Slovo[0] - 'A'];
            Stavka.HighLighted = !Stavka.HighLighted;
            ObojiSve();
            if (ContexMenuStateChanged != null)
                ContexMenuStateChanged(this, EventArgs.Empty);
        }

        public bool IsHighLighted(string Slovo)
        {
            return mCC.Stavke[3 + Slovo[0] - 'A'].HighLighted;
        }

        private static int IndeksStavke(Match Rijec)
        {
            if (Rijec.Groups["k"].Success) return 0;
            if (Rijec.Groups["z"].Success) return 1;
            if (Rijec.Groups["v"].Success) return 2;
            // The regex matches only ASCII letters here, and ToUpper makes "x" and "X" share item
            // 26.
            return 3 + char.ToUpper(Rijec.Value[0]) - 'A';
        }

        private static FontStyle StilStavke(ColorConfigurationItem Stavka)
        {
            FontStyle Stil = FontStyle.Regular;
            if (Stavka.Bold) Stil |= FontStyle.Bold;
            if (Stavka.Italic) Stil |= FontStyle.Italic;
            if (Stavka.Underline) Stil |= FontStyle.Underline;
            return Stil;
        }

        private void ObojiSve()
        {
            // An empty text is not rewritten, since there is nothing to colour.
            if (rtbKod.TextLength > 0)
                NapisiSve(rtbKod.Text, mSyntaxColoring);
        }

        /// <summary>
        /// Colours the whole lines that hold the characters from Od to Do.
        /// </summary>
        private void Oboji(int Od, int Do, bool Bojanje)
        {
            if (mZakljucano) return;
            string Tekst = rtbKod.Text;
            // The range is widened to whole lines, so a match such as a comment is never coloured
            // only in part. Kraj is the position of the line's "\n" or the text length.
            int Pocetak = PocetakRedaZnaka(Tekst, Od);
            int Kraj = KrajRedaZnaka(Tekst, Do);
            string Dio = Tekst.Substring(Pocetak, Kraj - Pocetak);
            // Above MaxRedovaZaBojanje lines, the whole text is rewritten as RTF instead of
            // colouring word by word.
            if (Dio.Split('\n').Length > MaxRedovaZaBojanje)
            {
                NapisiSve(Tekst, Bojanje);
                return;
            }

            int SelStart = rtbKod.SelectionStart;
            int SelLength = rtbKod.SelectionLength;
            mInterno = true;
            rtbKod.Select(Pocetak, Dio.Length);
            // The lines are first reset to plain colour, font and background, so formatting left
            // from earlier text is removed before the words are coloured again.
            rtbKod.SelectionColor = mNonColoredTextColor;
            rtbKod.SelectionFont = rtbKod.Font;
            rtbKod.SelectionBackColor = rtbKod.BackColor;
            if (Bojanje && mCC != null)
            {
                foreach (Match Rijec in RegexRijeci.Matches(Dio))
                {
                    ColorConfigurationItem Stavka = mCC.Stavke[IndeksStavke(Rijec)];
                    rtbKod.Select(Pocetak + Rijec.Index, Rijec.Length);
                    rtbKod.SelectionColor = Funkcije.ColorFromARGB(Stavka.TextColor);
                    // A new Font is created only for bold, italic or underline, because the reset
                    // above already gave every character the regular font.
                    if (StilStavke(Stavka) != FontStyle.Regular)
                        rtbKod.SelectionFont = new Font(rtbKod.Font, StilStavke(Stavka));
                    if (Stavka.HighLighted)
                        rtbKod.SelectionBackColor = Funkcije.ColorFromARGB(Stavka.HighLightColor);
                }
            }
            // Colouring moves the selection, so the user's selection is put back before mInterno
            // is cleared.
            rtbKod.Select(SelStart, SelLength);
            mInterno = false;
        }

        /// <summary>
        /// Writes Tekst as RTF with the colours, font styles and highlights; selection and scroll
        /// position are kept. The colour table holds NonColoredTextColor, then the text colours and
        /// the highlight colours of the Stavke.
        /// </summary>
        private void NapisiSve(string Tekst, bool Bojanje)
        {
            bool Boji = Bojanje && mCC != null;
            int SelStart = rtbKod.SelectionStart;
            int SelLength = rtbKod.SelectionLength;
            int PrviRed = FirstVisibleLine;
            // The caller's value of mInterno is restored at the end rather than cleared, so calls
            // made while the flag is already set keep it set.
            bool BiloInterno = mInterno;
            mInterno = true;

            // The colour table starts with an empty entry 0, so NonColoredTextColor is \cf1. Text
            // colours follow as \cf2 to \cf(Count+1), and highlight colours as Count+2 to
            // 2·Count+1.
            StringBuilder Rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 " + rtbKod.Font.Name + @";}}{\colortbl ;");
            DodajBoju(Rtf, mNonColoredTextColor);
            if (Boji)
            {
                foreach (ColorConfigurationItem Stavka in mCC.Stavke)
                    DodajBoju(Rtf, Funkcije.ColorFromARGB(Stavka.TextColor));
                foreach (ColorConfigurationItem Stavka in mCC.Stavke)
                    DodajBoju(Rtf, Funkcije.ColorFromARGB(Stavka.HighLightColor));
            }
            // RTF font sizes are in half points, so a 10 pt font is written as \fs20.
            Rtf.Append(@"}\f0\fs" + Math.Round(rtbKod.Font.SizeInPoints * 2) + @"\cf1 ");
            int Pozicija = 0;
            if (Boji)
            {
                foreach (Match Rijec in RegexRijeci.Matches(Tekst))
                {
                    int i = IndeksStavke(Rijec);
                    ColorConfigurationItem Stavka = mCC.Stavke[i];
                    DodajTekst(Rtf, Tekst.Substring(Pozicija, Rijec.Index - Pozicija));
                    // Item i uses text colour i + 2 and highlight colour i + 2 + Count. With 29
                    // items, "X" (item 26) is written as \cf28 and, when highlighted,
                    // \highlight57.
                    Rtf.Append(@"\cf" + (i + 2) + (Stavka.HighLighted ? @"\highlight" + (i + 2 + mCC.Stavke.Count) : "")
                        + (Stavka.Bold ? @"\b" : "") + (Stavka.Italic ? @"\i" : "") + (Stavka.Underline ? @"\ul" : "") + " ");
                    DodajTekst(Rtf, Rijec.Value);
                    // Every attribute is reset after each word, so the following plain text goes
                    // back to \cf1.
                    Rtf.Append(@"\cf1\highlight0\b0\i0\ulnone ");
                    // The regex matches do not overlap, so the text between Pozicija and the next
                    // match is written uncoloured.
                    Pozicija = Rijec.Index + Rijec.Length;
                }
            }
            DodajTekst(Rtf, Tekst.Substring(Pozicija));
            Rtf.Append("}");
            rtbKod.Rtf = Rtf.ToString();
            // Replacing the Rtf resets scroll and caret. The top line is restored first, then the
            // selection, because the FirstVisibleLine setter moves the caret.
            FirstVisibleLine = PrviRed;
            rtbKod.Select(SelStart, SelLength);
            mInterno = BiloInterno;
        }

        private static void DodajBoju(StringBuilder Rtf, Color Boja)
        {
            Rtf.Append(@"\red" + Boja.R + @"\green" + Boja.G + @"\blue" + Boja.B + ";");
        }

        private static void DodajTekst(StringBuilder Rtf, string Tekst)
        {
            foreach (char c in Tekst)
            {
                if (c == '\n') Rtf.Append(@"\par ");
                else if (c == '\t') Rtf.Append(@"\tab ");
                else if (c == '\\' || c == '{' || c == '}') Rtf.Append('\\').Append(c);
                else if (c > 127) Rtf.Append(@"\u" + (short)c + "?");
                else Rtf.Append(c);
            }
        }

        #endregion

        #region Helpers

        private int PocetakReda(int Red)
        {
            string Tekst = rtbKod.Text;
            int Pozicija = 0;
            // Each pass skips one "\n". For example, in "A\nB\nC", Red 2 gives 4, and any Red past
            // the last line also stops at 4.
            for (int i = 0; i < Red; i++)
            {
                int Prijelom = Tekst.IndexOf('\n', Pozicija);
                if (Prijelom == -1) break;
                Pozicija = Prijelom + 1;
            }
            return Pozicija;
        }

        private static int PocetakRedaZnaka(string Tekst, int Pozicija)
        {
            // The search starts just before Pozicija, so a position right after a "\n" counts as
            // the start of a line. With no earlier break, -1 + 1 gives 0.
            return Pozicija == 0 ? 0 : Tekst.LastIndexOf('\n', Pozicija - 1) + 1;
        }

        private static int KrajRedaZnaka(string Tekst, int Pozicija)
        {
            int Kraj = Tekst.IndexOf('\n', Pozicija);
            return Kraj == -1 ? Tekst.Length : Kraj;
        }

        /// <summary>
        /// Compares the text with the one before the change: what differs between the common start
        /// and end becomes one undo step, and those lines are coloured again.
        /// </summary>
        private void ZabiljeziPromjenu(bool Bojanje)
        {
            string Novi = rtbKod.Text;
            int p = 0;
            while (p < mStariTekst.Length && p < Novi.Length && mStariTekst[p] == Novi[p]) p++;
            int k = 0;
            while (k < mStariTekst.Length - p && k < Novi.Length - p && mStariTekst[mStariTekst.Length - 1 - k] == Novi[Novi.Length - 1 - k]) k++;
            // The texts are identical, so nothing is recorded and no events are raised.
            if (p + k == mStariTekst.Length && p + k == Novi.Length) return;

            KorakUndo Korak = new KorakUndo();
            Korak.Pozicija = p;
            Korak.Staro = mStariTekst.Substring(p, mStariTekst.Length - p - k);
            Korak.Novo = Novi.Substring(p, Novi.Length - p - k);
            mUndo.Add(Korak);
            // A new edit makes the redo steps invalid.
            mRedo.Clear();
            mStariTekst = Novi;
            Oboji(p, p + Korak.Novo.Length, Bojanje);
            PostaviChanged(true);
            ObavijestiPromjenu();
        }

        private void Zamijeni(int Pozicija, int Duljina, string Tekst)
        {
            // The flag stops TextChanged from recording this replay as a fresh undo step.
            // mStariTekst is then set directly, so the next diff starts from the replayed text.
            mInterno = true;
            rtbKod.Select(Pozicija, Duljina);
            rtbKod.SelectedText = Tekst;
            mInterno = false;
            mStariTekst = rtbKod.Text;
            Oboji(Pozicija, Pozicija + Tekst.Length, mSyntaxColoring);
            PostaviChanged(true);
            ObavijestiPromjenu();
        }

        private void PostaviChanged(bool Vrijednost)
        {
            // The event fires only when the value actually changes.
            if (mChanged == Vrijednost) return;
            mChanged = Vrijednost;
            if (SavedStateChanged != null)
                SavedStateChanged(this, EventArgs.Empty);
        }

        private void ObavijestiPromjenu()
        {
            if (mZakljucano) return;
            if (LineInfoChanged != null)
                LineInfoChanged(this, EventArgs.Empty);
            if (ContexMenuStateChanged != null)
                ContexMenuStateChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Event handlers

        private void rtbKod_TextChanged(object sender, EventArgs e)
        {
            if (!mInterno) ZabiljeziPromjenu(mSyntaxColoring);
        }

        private void rtbKod_SelectionChanged(object sender, EventArgs e)
        {
            if (!mInterno) ObavijestiPromjenu();
        }

        private void rtbKod_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled keys are suppressed so the RichTextBox's own undo, redo and rich paste never
            // run. Undo must stay in this control's own stack, which mirrors mStariTekst.
            if (e.KeyData == Keys.Insert) OverWriteModeOn = !OverWriteModeOn;
            else if (e.KeyData == (Keys.Control | Keys.Z)) Undo();
            else if (e.KeyData == (Keys.Control | Keys.Y)) Redo();
            else if (e.KeyData == (Keys.Control | Keys.V)) Paste();
            else if (e.KeyData == (Keys.Control | Keys.F)) mnuFindReplace_Click(sender, e);
            else return;
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        private void rtbKod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In overwrite mode a typed character takes the place of the next one, never of a line
            // break.
            if (mOverWriteModeOn && !char.IsControl(e.KeyChar) && rtbKod.SelectionLength == 0
                && rtbKod.SelectionStart < rtbKod.TextLength && rtbKod.Text[rtbKod.SelectionStart] != '\n')
            {
                // Selecting the next character makes the typed key replace it. A "\n" is never
                // selected, so lines are not joined.
                rtbKod.SelectionLength = 1;
            }
        }

        private void rtbKod_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// FilesDroped is raised with the DragEventArgs of the drop.
        /// </summary>
        private void rtbKod_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) && FilesDroped != null)
                FilesDroped(this, e);
        }

        #endregion
    }
}
