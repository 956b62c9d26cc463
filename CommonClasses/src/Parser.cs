/*
 * Parses CNC program text into blocks of words and rewrites those words in place. The constructor
 * splits the text into lines. A preparation method, or LoadCommand and LoadComment followed by
 * ParseCode, then loads regex patterns and records each word's command, parameter, position and
 * length per block. Edit methods work only on mModifiedBlocks: they splice new text in and shift
 * the stored positions of later words, so the original lines stay unchanged and ModifiedCode
 * returns the result. Command IDs are fixed by whichever preparation method ran, and the editors
 * pick words by those IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace CommonClasses
{
    public class Parser
    {        
        /// <summary>
        /// Patterns in load order. ParseCode applies them in this order, so an earlier pattern
        /// claims overlapping text before a later one can.
        /// </summary>
        List<CNCCommand> mCommands;
        List<CNCComment> mComments;

        string mOriginalText;
        /// <summary>
        /// Trimmed input lines. They are never edited after construction and are the text ParseCode
        /// parses.
        /// </summary>
        string[] mOriginalBlocks;
        /// <summary>
        /// Working copy, index-aligned with mOriginalBlocks and mCNCCode.Blocks; every edit reads
        /// and writes this array.
        /// </summary>
        string[] mModifiedBlocks;

        CNCCode mCNCCode;
        CNCCode Code;

        /// <summary>
        /// Format for numbers written by RenumberRegister and OperationOnRegister; Init sets 3
        /// decimals, 1 leading zero, no trailing zeros and no forced decimal point.
        /// </summary>
        public NumberFormat NoFormat;

        cncMachine mMachine;
        cncControl mControl;
        string mProgramFilename;


        /// <summary>
        /// Leaves the line arrays null, so ModifiedCode returns an empty string. Members that read
        /// the lines, such as NoOfLines and ParseCode, need the constructor that takes code.
        /// </summary>
        public Parser()
        {
            Init();            
        }

        private void Init()
        {
            mOriginalText = "";
            mCommands = new List<CNCCommand>();
            mComments = new List<CNCComment>();
            NoFormat.NoOfDecimals = 3;
            NoFormat.NoOfLeadingZeros = 1;
            NoFormat.TrailingZeros = false;
            NoFormat.AlwaysPrintPoint = false;
        }

        public Parser(string CNCCode)
        {
            Init();
            mOriginalText = CNCCode;
            // Splitting only on "\n" gives one block per line, and an empty input still yields one
            // empty block.
            mOriginalBlocks = Regex.Split(mOriginalText, "\n");
            for (int i=0; i<=mOriginalBlocks.GetUpperBound(0); i++)
            {
                mOriginalBlocks[i] = Funkcije.TrimTabsAndSpaces(mOriginalBlocks[i]);
            }
            // The copy starts identical, so the first edit sees the same text whose positions
            // ParseCode records from the originals.
            mModifiedBlocks = new string[mOriginalBlocks.GetUpperBound(0) + 1];
            mOriginalBlocks.CopyTo(mModifiedBlocks, 0);
        }
        
        public CNCCode CNCCode
        {
            get { return mCNCCode; }
        }

        public int NoOfLines
        {
            // Edits rewrite lines but never add or remove them, so this count stays valid for the
            // modified text too.
            get { return mOriginalBlocks.Count(); }
        }

        public cncControl Control
        {
            get { return mControl; }            
        }        

        public string ModifiedCode()
        {
            if (mModifiedBlocks == null) return "";
            // Joins with "\n", the separator the constructor split on.
            return string.Join("\n", mModifiedBlocks);
        }

        Stack<CNCCode> Programi;
        List<CNCCode> ParsaniProgrami;

        cVariableList Varijable;
        List<CompiledScript> Scripts;
        List<Regex> ScriptRegs;
        Regex VariableRegex;

        cEngine Engine;
        List<System.Text.RegularExpressions.Regex> RegexiFunkcija;

        public List<string> SimCodeText
        {
            get { return Engine.SimCodeText; }
        }

        public List<AssignedTool> ToolList
        {
            get { return Engine.ToolList; }
        }

        public void LoadCommand(int ID, string Command, int FixedSigns, bool InParenthesis = false, bool bOutSideComments = true, bool bInsideComments = false)
        {
            CNCCommand mComm = new CNCCommand();
            mComm.ID = ID;
            mComm.CommandString = Command;
            mComm.NoFixedSigns = FixedSigns;
            mComm.InParenthesis = InParenthesis;
            mComm.SearchOutsideComments = bOutSideComments;
            mComm.SearchInsideComments = bInsideComments;
            // With IgnoreCase "g1" also matches G[0-9.]+, and the word's Command keeps the
            // lowercase letter because PretraziTekst copies it from the matched text. IDs are not
            // checked for uniqueness.
            mComm.rx = new Regex(Command , RegexOptions.Compiled | RegexOptions.IgnoreCase);
            mCommands.Add(mComm);
        }

        public void LoadComment(int ID, string Izraz)
        {
            CNCComment mComment = new CNCComment();
            mComment.CommentRegEx = Izraz;
            mComment.rx = new Regex(Izraz, RegexOptions.Compiled | RegexOptions.IgnoreCase);
            mComments.Add(mComment);
        }

        public void LoadCommentsFromLists(List<string> CommStarts, List<string> CommEnds)
        {
            // Builds one pattern per start marker, so CommEnds needs at least as many entries as
            // CommStarts. Example: "(" with ")" gives \(.*?\), whose lazy match splits "(a) X1
            // (b)" into two comments. ";" with an empty end gives ;.* up to the line end.
            for (int i = 0; i < CommStarts.Count; i++)
            {
                string strSearch = "";
                if (string.IsNullOrEmpty(CommEnds[i])) strSearch = Regex.Escape(CommStarts[i]) + ".*";
                else strSearch = Regex.Escape(CommStarts[i]) + ".*?" + Regex.Escape(CommEnds[i]);
                LoadComment(i + 1, strSearch);
            }
        }

        private void LoadCommandsFromControl(int StartID)
        {
            //Velicina koja je obavezno u svakom programu
            int ID = StartID;
            LoadCommand(ID, @"G[0-9.]+", 1, false, true, false); ID++;
            LoadCommand(ID, @"M[0-9]+", 1, false, true, false); ID++;

            //kreiram regular expression za sve komande na upravljacu

            for (int i=0; i<mControl.Commands.Count; i++)
            {
                // CommandString is used as regex text without escaping. Example: "X" with spaces,
                // negatives and decimals allowed gives X\s*[-+]?[0-9.]+. With NoFixedSigns 1, a
                // match "X -1.5" splits into "X" and " -1.5".
                string strSearch = mControl.Commands[i].CommandString;
                if (mControl.Commands[i].AllowSpaces) strSearch += @"\s*";                
                if (mControl.Commands[i].ValueInBrackets) strSearch += @"[\[\(]?";
                if (mControl.Commands[i].AllowNegative) strSearch += "[-+]?";
                if (mControl.Commands[i].AllowDecimals) strSearch += "[0-9.]+"; else strSearch += "[0-9]+";
                if (mControl.Commands[i].ValueInBrackets) strSearch += @"[\]\)]?";

                // InParenthesis follows ValueInBrackets, so PretraziTekst passes the parameter
                // through TrimBrackets for these commands.
                LoadCommand(ID, strSearch, mControl.Commands[i].CommandString.Length, mControl.Commands[i].ValueInBrackets, true, false);
                ID++;
            }
        }
        
        private void LoadCommandsForBlockNumbers()
        {
            // IDs 1 to 4 are fixed here because RenumberBlocks rewrites exactly those IDs.
            if (mControl.N1) LoadCommand(1, @"N[0-9]+", 1, false, true, false);
            if (mControl.N2) LoadCommand(2, @"/N[0-9]+", 2, false, true, false);
            if (mControl.N3) LoadCommand(3, @":[0-9]+", 1, false, true, false);
            if (mControl.N4) LoadCommand(4, @"/:[0-9]+", 2, false, true, false);
        }

        public void ParseCode()
        {
            // Builds a fresh CNCCode from mOriginalBlocks, not mModifiedBlocks, so recorded
            // positions index the original lines; parse before editing. Within a block, words are
            // stored grouped by command in load order, then in match order.
            mCNCCode = new CNCCode();
            for (int i = 0; i <= mOriginalBlocks.GetUpperBound(0);i++ )
            {
                string TekstBloka = mOriginalBlocks[i];
                mCNCCode.AddBlock(TekstBloka);
                // For an empty line SeparateCommandsAndComments returns at once, both texts stay
                // empty and no pattern finds anything.
                string TekstNaredbi = "";
                string TekstKomentara = "";
                SeparateCommandsAndComments(TekstBloka, ref TekstNaredbi, ref TekstKomentara);
                
                for (int iComm = 0; iComm < mCommands.Count; iComm++)
                {
                    if (mCommands[iComm].SearchOutsideComments)
                        PretraziTekst(ref TekstNaredbi, mCommands[iComm].rx, iComm, i);
                    if (mCommands[iComm].SearchInsideComments)
                        PretraziTekst(ref TekstKomentara, mCommands[iComm].rx, iComm, i);
                }

            }
        }

        private void PretraziTekst(ref string Tekst, Regex rx, int c, int b)
        {
            // The matches come from the text as passed in; the blanking below assigns a new string
            // and leaves them unchanged.
            MatchCollection matches = rx.Matches(Tekst);
            foreach (Match m in matches)
            {
                CNCWord temp = new CNCWord();
                temp.CNCCommandID = mCommands[c].ID;

                // The first NoFixedSigns characters form the command and the rest the parameter:
                // "X-12.5" with 1 gives "X" and "-12.5". A match no longer than that gives an
                // empty parameter.
                temp.Command = m.Value.Substring(0, mCommands[c].NoFixedSigns);
                if (m.Length > mCommands[c].NoFixedSigns)
                {
                    temp.Parameter = m.Value.Substring(mCommands[c].NoFixedSigns);
                    // Only the parameter loses its brackets; TotalLength still spans them.
                    if (mCommands[c].InParenthesis) temp.Parameter = Funkcije.TrimBrackets(temp.Parameter);
                }
                else temp.Parameter = "";
                temp.Position = m.Index;
                temp.TotalLength = m.Length;
                mCNCCode.Blocks[b].AddWord(temp);

                // Overwriting with the same number of spaces keeps each index equal to its index
                // in the block line. Later patterns cannot match this text again, and their
                // positions stay valid.
                Tekst = ReplaceWithSpaces(Tekst, temp.Position, temp.TotalLength);
                
            }

        }

        private string ReplaceWithSpaces(string Tekst, int Poz, int Len)
        {
            string strSpace = new string(' ', Len);
            return (Tekst.Substring(0, Poz) + strSpace + Tekst.Substring(Poz + Len));
        }

        private string ReplaceWithString(string Tekst, int Poz, string UbaceniString)
        {
            // Overwrites as many characters as UbaceniString has, starting at Poz, so the length
            // stays the same; Poz plus that length must not pass the end.
            return (Tekst.Substring(0, Poz) + UbaceniString + Tekst.Substring(Poz + UbaceniString.Length));
        }

        private void SeparateCommandsAndComments(string TekstBloka, ref string TekstNaredbi, ref string TekstKomentara)
        {
            // Produces two strings as long as the block: the commands with comment text blanked,
            // and the comments with everything else blanked. Example: "G1 X5 (cut)" gives "G1 X5"
            // plus five spaces, and six spaces plus "(cut)". Each comment pattern searches text
            // already blanked by the earlier ones.
            if (TekstBloka == string.Empty) return; 
            
            TekstNaredbi = TekstBloka;
            TekstKomentara = new string(' ', TekstBloka.Length);
            for (int i = 0; i < mComments.Count; i++)

            {
                MatchCollection mc = mComments[i].rx.Matches(TekstNaredbi);
                foreach (Match m in mc)
                {
                    TekstNaredbi = ReplaceWithSpaces(TekstNaredbi, m.Index, m.Length);
                    TekstKomentara = ReplaceWithString(TekstKomentara, m.Index, m.Value);
                }
            }
        }

        public int RenumberRegister(int CommID, double StartValue, double StepValue)
        {
            // Counts in double so fractional steps work. Example: start 10 and step 2.5 write 10,
            // 12.5, 15 through NoFormat across all blocks in order.
            double SLCounter = StartValue;
            int lCounter = 0;

            for (int i = 0; i < mCNCCode.Blocks.Count; i++)
            {
                // Starts from the already modified text, so successive edits build on each other.
                string TekstBloka = mModifiedBlocks[i];
                for (int j = 0; j < mCNCCode.Blocks[i].Words.Count; j++)
                {
                    CNCWord tCNCWord = mCNCCode.Blocks[i].Words[j];

                    if (tCNCWord.CNCCommandID == CommID)
                    {
                        string str = Funkcije.FormatirajBroj(SLCounter, this.NoFormat);
                        // A word with CommID exists only once a command with that ID was loaded,
                        // so the lookup finds it. Round brackets are written around the value
                        // because the stored parameter had its brackets trimmed.
                        if (mCommands[CommandIndexFromID(CommID)].InParenthesis)
                            str = "(" + str + ")";

                        IzmjeniTekstBloka(ref TekstBloka, i, j, str);
                        SLCounter += StepValue;
                        lCounter++;
                    }
                }
                mModifiedBlocks[i] = TekstBloka;
            }

            return lCounter;
        }

        public int OperationOnRegister(int CommID, MathOperation OperationType, double Value)
        {
            int lCounter = 0;

            for (int i = 0; i < mCNCCode.Blocks.Count; i++)
            {
                string TekstBloka = mModifiedBlocks[i];

                for (int j = 0; j < mCNCCode.Blocks[i].Words.Count; j++)
                {
                    CNCWord tCNCWord = mCNCCode.Blocks[i].Words[j];

                    if (tCNCWord.CNCCommandID == CommID)
                    {
                        // Uses the parameter as last written, so a value changed by an earlier
                        // edit is the one operated on.
                        String No = mCNCCode.Blocks[i].Words[j].Parameter.Trim();
                        No = Funkcije.PrepareNumberString(No);
                        double dNo;
                        bool bRet = double.TryParse(No, out dNo);
                        // Words whose parameter does not parse are left unchanged and not counted.
                        if (bRet)
                        {
                            switch (OperationType)
                            {
                                case MathOperation.Add:
                                    dNo = dNo + Value;
                                    break;
                                case MathOperation.Subtract:
                                    dNo = dNo - Value;
                                    break;
                                case MathOperation.Multiply:
                                    dNo = dNo * Value;
                                    break;
                                case MathOperation.Divide:
                                    dNo = dNo / Value;
                                    break;
                            }

                            IzmjeniTekstBloka(ref TekstBloka, i, j, Funkcije.FormatirajBroj(dNo, this.NoFormat));
                            lCounter++;
                        }
                    }
                }
                mModifiedBlocks[i] = TekstBloka;
            }

            return lCounter;
        }

        //Otklanja sve pronadjene komande
        public int StripCommands()
        {
            int lCounter = 0;

            for (int i = 0; i < mCNCCode.Blocks.Count; i++)
            {
                string TekstBloka = mModifiedBlocks[i];

                for (int j = 0; j < mCNCCode.Blocks[i].Words.Count; j++)
                {
                    CNCWord tCNCWord = mCNCCode.Blocks[i].Words[j];

                    // Every recognised word is removed whatever its ID, while comment text stays.
                    // DeleteWord shifts later positions, so "N10 G1 X5 (c)" becomes "   (c)"
                    // before the block goes through TrimTabsAndSpaces.
                    DeleteWord(ref TekstBloka, i, j);
                    lCounter++;
                }
                mModifiedBlocks[i] = Funkcije.TrimTabsAndSpaces(TekstBloka);
            }
            return lCounter;
        }

        public int SwapParameters(int CommID, int Param1, int Param2, bool VodeceNule = false)
        {
            int lCounter = 0;

            for (int i = 0; i < mCNCCode.Blocks.Count; i++)
            {
                string TekstBloka = mModifiedBlocks[i];

                for (int j = 0; j < mCNCCode.Blocks[i].Words.Count; j++)
                {
                    CNCWord tCNCWord = mCNCCode.Blocks[i].Words[j];

                    if (tCNCWord.CNCCommandID == CommID)
                    {
                        // Reads the parameter as an integer and writes the other value. Example
                        // with 1 and 2: "T1" becomes "T2" and "T2" becomes "T1"; values matching
                        // neither are kept. VodeceNule passes 2 instead of 1 to FormatirajInteger.
                        int No = Funkcije.StringToInt(tCNCWord.Parameter);
                        int lVodeceNule = 1;
                        if (VodeceNule) lVodeceNule = 2;

                        // The else stops a word holding Param1 from being tested again. If both
                        // params are equal, the word is rewritten with the same value.
                        if (No == Param1)
                        {
                            IzmjeniTekstBloka(ref TekstBloka, i, j, Funkcije.FormatirajInteger(Param2, lVodeceNule));
                            lCounter++;
                        }
                        else if (No == Param2)
                        {
                            IzmjeniTekstBloka(ref TekstBloka, i, j, Funkcije.FormatirajInteger(Param1, lVodeceNule));
                            lCounter++;
                        }
                    }
                }
                mModifiedBlocks[i] = TekstBloka;
            }
            return lCounter;
        }

        public int SwapParameters(int CommID, double Param1, double Param2, NumberFormat f)
        {
            int lCounter = 0;

            for (int i = 0; i < mCNCCode.Blocks.Count; i++)
            {
                string TekstBloka = mModifiedBlocks[i];

                for (int j = 0; j < mCNCCode.Blocks[i].Words.Count; j++)
                {
                    CNCWord tCNCWord = mCNCCode.Blocks[i].Words[j];

                    if (tCNCWord.CNCCommandID == CommID)
                    {
                        double No = Funkcije.StringToDouble(tCNCWord.Parameter);
                        // Uses exact double equality, so the parsed parameter must equal the
                        // argument exactly. Written values use the caller's format f, not
                        // NoFormat.
                        if (No == Param1)
                        {
                            IzmjeniTekstBloka(ref TekstBloka, i, j, Funkcije.FormatirajBroj(Param2, f));
                            lCounter++;
                        }
                        else if (No == Param2)
                        {
                            IzmjeniTekstBloka(ref TekstBloka, i, j, Funkcije.FormatirajBroj(Param1, f));
                            lCounter++;
                        }
                    }
                }
                mModifiedBlocks[i] = TekstBloka;
            }
            return lCounter;
        }

        public int SwapCommands(int CommID1, string Com1, int CommID2, string Com2)
        {
            int lCounter = 0;

            for (int i = 0; i < mCNCCode.Blocks.Count; i++)
            {
                string TekstBloka = mModifiedBlocks[i];

                for (int j = 0; j < mCNCCode.Blocks[i].Words.Count; j++)
                {
                    CNCWord tCNCWord = mCNCCode.Blocks[i].Words[j];

                    if (tCNCWord.CNCCommandID == CommID1)
                    {
                        // ID and Command change before the rewrite because IzmjeniTekstBloka
                        // builds the new text from Command plus the parameter. Example with X and
                        // Y: "X5 Y7" becomes "Y5 X7". Later words shift if the two command strings
                        // differ in length.
                        mCNCCode.Blocks[i].Words[j].CNCCommandID = CommID2;
                        mCNCCode.Blocks[i].Words[j].Command = Com2;
                        IzmjeniTekstBloka(ref TekstBloka, i, j, tCNCWord.Parameter);
                        lCounter++;
                    }
                    else if (tCNCWord.CNCCommandID == CommID2)
                    {
                        mCNCCode.Blocks[i].Words[j].CNCCommandID = CommID1;
                        mCNCCode.Blocks[i].Words[j].Command = Com1;
                        IzmjeniTekstBloka(ref TekstBloka, i, j, tCNCWord.Parameter);
                        lCounter++;
                    }
                }
                mModifiedBlocks[i] = TekstBloka;
            }
            return lCounter;
        }

        public bool SortBlocksByRegisterValue(int CommID, bool Desc)
        {
            SortBlokovi[] mSortBlokovi = new SortBlokovi[mModifiedBlocks.GetUpperBound(0) + 1];
            bool ParameterFound = false;

            for (int i = 0; i < mCNCCode.Blocks.Count; i++)
            {
                string TekstBloka = mModifiedBlocks[i];

                double RegValue=0;
                for (int j = 0; j < mCNCCode.Blocks[i].Words.Count; j++)
                {
                    CNCWord tCNCWord = mCNCCode.Blocks[i].Words[j];
                    if (tCNCWord.CNCCommandID == CommID)
                    {
                        // If a block holds the register more than once the last word wins. Blocks
                        // without it keep 0. Example: values 30, none and 10 sort to none, 10, 30,
                        // and are reversed when Desc is set.
                        RegValue = Funkcije.StringToDouble(tCNCWord.Parameter);
                        ParameterFound = true;
                    }
                }

                mSortBlokovi[i] = new SortBlokovi();
                mSortBlokovi[i].RegisterValue = RegValue;
                mSortBlokovi[i].BlockText = TekstBloka;
            }
            
            if (ParameterFound)
            {
                // Relies on SortBlokovi's own comparison. Only text moves: mCNCCode.Blocks keeps
                // its order, so the word data of block i still describes the line that sat at
                // index i before the sort.
                System.Array.Sort(mSortBlokovi);
                if (Desc)
                    System.Array.Reverse(mSortBlokovi);

                for (int i = 0; i < mCNCCode.Blocks.Count; i++)
                    mModifiedBlocks[i] = mSortBlokovi[i].BlockText;

                return true;
            }
            // Nothing is reordered when no block contains the register.
            return false;
        }

        /// <summary>
        /// Only words of the block number commands (IDs 1 to 4) get the next number. The counter
        /// advances per word, not per block. Example: 10 and 10 give 10, 20,
        /// 30.
        /// </summary>
        public void RenumberBlocks(int StartValue, int StepValue)
        {
            int lCounter = StartValue;

            for (int i = 0; i < mCNCCode.Blocks.Count; i++)
            {
                string TekstBloka = mModifiedBlocks[i];
                
                for (int j = 0; j < mCNCCode.Blocks[i].Words.Count; j++)
                {
                    CNCWord tCNCWord = mCNCCode.Blocks[i].Words[j];

                    for (int k = 0; k < mCommands.Count; k++)
                    {
                        if (tCNCWord.CNCCommandID == mCommands[k].ID && mCommands[k].ID >= 1 && mCommands[k].ID <= 4)
                        {
                            // The number is written with ToString, not through NoFormat.
                            IzmjeniTekstBloka(ref TekstBloka, i, j, lCounter.ToString());
                            lCounter += StepValue;
                        }
                    }
                }
                mModifiedBlocks[i] = TekstBloka;
            }
        }

        public string OriginalBlockText(int BlockNo)
        {
            // A number out of range gives an empty string instead of an exception.
            if ((BlockNo > -1) && (BlockNo < mOriginalBlocks.Count()))
                return mOriginalBlocks[BlockNo];

            return "";
        }

        private void IzmjeniTekstBloka(ref string tempTekstBloka, int blok, int word, string NoviParametar)
        {
            // Replaces the word's stored length of text with Command plus the new parameter and
            // shifts every later word by the difference. Example: in "N5 G1", rewriting N5 with
            // "100" gives a difference of 2, moves G1 from 3 to 5 and yields "N100 G1".
            int stariLength = mCNCCode.Blocks[blok].Words[word].TotalLength;
            string strNovaRijec = mCNCCode.Blocks[blok].Words[word].Command + NoviParametar;
            int noviLength = strNovaRijec.Length;
            int lRazlika = noviLength - stariLength;

            int lPozicija = mCNCCode.Blocks[blok].Words[word].Position;
            // The stored parameter becomes the new text, so later edits, comparisons and parses
            // see it.
            mCNCCode.Blocks[blok].Words[word].Parameter = NoviParametar;

            for (int i = 0; i < mCNCCode.Blocks[blok].Words.Count; i++)
            {
                if (mCNCCode.Blocks[blok].Words[i].Position > lPozicija)
                    mCNCCode.Blocks[blok].Words[i].Position += lRazlika;
            }

            tempTekstBloka = tempTekstBloka.Substring(0, lPozicija) + strNovaRijec + tempTekstBloka.Substring(lPozicija + stariLength);

        }

        private void DeleteWord(ref string tempTekstBloka, int blok, int word)
        {
            // Removes the word's characters and pulls later words back by that length; the word
            // itself stays in the block's list.
            int lLength = mCNCCode.Blocks[blok].Words[word].TotalLength;

            int lPozicija = mCNCCode.Blocks[blok].Words[word].Position;

            for (int i = 0; i < mCNCCode.Blocks[blok].Words.Count; i++)
            {
                if (mCNCCode.Blocks[blok].Words[i].Position > lPozicija)
                    mCNCCode.Blocks[blok].Words[i].Position -= lLength;
            }

            tempTekstBloka = tempTekstBloka.Substring(0, lPozicija) + tempTekstBloka.Substring(lPozicija + lLength);
        }

        private int CommandIndexFromID(int CommID)
        {
            // Returns the index of the first command with the ID, or -1 when no command has it.
            int lRet = -1;
            for (int i=0; i<mCommands.Count; i++)
            {
                if (mCommands[i].ID == CommID)
                    return i;
            }

            return lRet;        
        }

        public List<ToolRow> RowsWithToolName(string Expression, bool AsRegEx, int Position)
        {
            // Searches the modified lines and returns the line Position rows away from each hit.
            // Example: a hit on row 5 with Position -1 returns row 4. Offsets landing outside the
            // program are dropped, and an empty Expression gives an empty list.
            List<ToolRow> lResult = new List<ToolRow>();
            if (!string.IsNullOrEmpty(Expression))
            {
                // Without AsRegEx the text is matched literally.
                if (!AsRegEx)
                    Expression = Regex.Escape(Expression);

                Regex rx = new Regex(Expression, RegexOptions.Compiled | RegexOptions.IgnoreCase);

                for (int i = 0; i < mModifiedBlocks.Count(); i++)
                {
                    string RowText = mModifiedBlocks[i];
                    Match m = rx.Match(RowText);
                    if (m.Success)
                    {
                        int Stvarno = i + Position;
                        if ((Stvarno > -1) && (Stvarno < mModifiedBlocks.Count()))
                        {
                            ToolRow tR = default(ToolRow);
                            tR.RowText = mModifiedBlocks[Stvarno];
                            tR.RowNo = Stvarno;
                            lResult.Add(tR);
                        }
                    }
                }
            }
            
            return lResult;
        }

        public void PripremiZaSortiranjeBloka(cncControl Control)
        {
            // Loads the comment patterns and block number IDs 1 to 4, then G as 10, M as 11 and
            // the control's own commands from 12, and parses. Requires the parser to have been
            // built with code.
            this.mControl = Control;

            //učitavam izbore u komentarima
            LoadCommentsFromLists(mControl.CommentStarts, mControl.CommentEnds);

            //učitavam komande za brojeve bloka
            LoadCommandsForBlockNumbers();

            //učitavam "fiksne" komande iz upravljača, za registre nemamo potrebu jer oni nisu "Sortirni"
            LoadCommandsFromControl(10);
            
            ParseCode();
        }

        public void SortirajBlokovePremaListi(List<string> SortPopis)
        {
            for (int i = 0; i < mCNCCode.Blocks.Count; i++)
            {
                int StartPos = 0;
                // Orders words by position first, so list index equals text order, which
                // SwapWordsInBlock needs.
                mCNCCode.Blocks[i].SortWordsByPos();

                for (int j = 0; j < SortPopis.Count; j++)
                {
                    // Each entry must contain a ';'. Its two parts go to IndexesOfMatches, which
                    // looks from StartPos onward.
                    string[] val = Regex.Split(SortPopis[j], ";");
                    int[] res  = mCNCCode.Blocks[i].IndexesOfMatches(val[0], val[1], StartPos);
                    if (res.Length > 0)
                    {
                        for (int k =0; k< res.Length; k++)
                        {
                            // Each match moves into the next free slot at StartPos; words before
                            // StartPos are final.
                            if (StartPos != res[k])
                                SwapWordsInBlock(i, StartPos, res[k]);
                            StartPos++;
                            // When only one unplaced word remains it is already in place, so
                            // sorting stops.
                            if (StartPos >= mCNCCode.Blocks[i].Words.Count - 1)
                                break;
                        }
                    }
                    if (StartPos >= mCNCCode.Blocks[i].Words.Count - 1)
                        break;
                }
            }
        }

        private void SwapWordsInBlock(int BlockNo, int i1, int i2)
        {
            // Expects i1 < i2 with words ordered by position, and mModifiedBlocks text that
            // matches those positions.
            int Pos1 = mCNCCode.Blocks[BlockNo].Words[i1].Position;
            int L1 = mCNCCode.Blocks[BlockNo].Words[i1].TotalLength;
            int Pos2 = mCNCCode.Blocks[BlockNo].Words[i2].Position;
            int L2 = mCNCCode.Blocks[BlockNo].Words[i2].TotalLength;

            //fizički mjenjamo naredbe u tekstu bloka
            
            CNCWord word1 = mCNCCode.Blocks[BlockNo].Words[i1].Copy();
            CNCWord word2 = mCNCCode.Blocks[BlockNo].Words[i2].Copy();

            word2.Position = Pos1;
            word1.Position = Pos2;
            mCNCCode.Blocks[BlockNo].Words[i1] = word2;
            mCNCCode.Blocks[BlockNo].Words[i2] = word1;
            // Words in between, and word1 now at i2, move by L2 - L1. Example: in "X10 G1",
            // swapping X10 (at 0, length 3) and G1 (at 4, length 2) gives "G1 X10", with G1 at 0
            // and X10 at 4 - 1 = 3.
            for (int i = i1 + 1; i <= i2 ; i++)
            {
                mCNCCode.Blocks[BlockNo].Words[i].Position += L2 - L1;
            }


                string t = mModifiedBlocks[BlockNo];
            // Rebuilds the line as prefix, second word, the text between, first word, and the
            // rest.
            StringBuilder sb = new StringBuilder();

            if (Pos1 > 0) sb.Append(t.Substring(0, Pos1));
            sb.Append(t.Substring(Pos2, L2));
            if ((Pos2 - (Pos1 + L1)) > 0) sb.Append(t.Substring(Pos1 + L1, Pos2 - (Pos1 + L1)));
            sb.Append(t.Substring(Pos1, L1));
            if ((t.Length - (Pos2+L2)) > 0) sb.Append(t.Substring(Pos2 + L2, t.Length - (Pos2 + L2)));


            mModifiedBlocks[BlockNo] = sb.ToString();
        }

        public void AssignToolNoToTool(int ToolIndex, int AssToolNo)
        {
            // -1 and indexes past the end of the tool list are ignored.
            if ((ToolIndex != -1) && (ToolIndex < Engine.ToolList.Count))
            {
                Engine.ToolList[ToolIndex].AssignedToolNo = AssToolNo;
            }
        }

        public void AssignToolCorrection(int ToolIndex, int CorIndex, int AssCor)
        {
            // Both indexes are checked the same way; an out-of-range pair changes nothing.
            if ((ToolIndex != -1) && (ToolIndex < Engine.ToolList.Count) && (CorIndex != -1) && (CorIndex < Engine.ToolList[ToolIndex].AssignedToolCorrections.Count))
            {
                Engine.ToolList[ToolIndex].AssignedToolCorrections[CorIndex].ACor = AssCor;
            }
        }

        public void UpdateTool(AssignedTool ChangedTool)
        {

        }

        public void PripremiSimpleToolpathCode(cncControl Control)
        {
            // IDs here: 12 is D; 13 to 15 are the control's X, Y and Z letters; 16 to 18 are I, J
            // and K; 19 is its R letter; 20 is S and 21 is F. The letters serve as regex prefixes
            // and NoFixedSigns is their length, so a two-letter axis name keeps both letters as
            // the command.
            this.mControl = Control;

            //učitavam izbore u komentarima
            LoadCommentsFromLists(mControl.CommentStarts, mControl.CommentEnds);

            //učitavam komande za brojeve bloka
            LoadCommandsForBlockNumbers();
            //učitavam generic G komande (neovisne o postavkama mašine - koordinatama i sl. - 10+)
            LoadCommand(10, @"G[0-9.]+", 1, false, true, false);
            //učitavam generic M komande (neovisne o postavkama mašine - koordinatama i sl. - 11+)
            LoadCommand(11, @"M[0-9]+", 1, false, true, false);
            LoadCommand(12, @"D[0-9]+", 1, false, true, false);

            //koordinate
            LoadCommand(13, mControl.Simple_X + "[-+]?[0-9.]+", mControl.Simple_X.Length, false, true, false);
            LoadCommand(14, mControl.Simple_Y + "[-+]?[0-9.]+", mControl.Simple_Y.Length, false, true, false);
            LoadCommand(15, mControl.Simple_Z + "[-+]?[0-9.]+", mControl.Simple_Z.Length, false, true, false);
            LoadCommand(16, @"I[-+]?[0-9.]+", 1, false, true, false);
            LoadCommand(17, @"J[-+]?[0-9.]+", 1, false, true, false);
            LoadCommand(18, @"K[-+]?[0-9.]+", 1, false, true, false);
            LoadCommand(19, mControl.Simple_R + "[-+]?[0-9.]+", mControl.Simple_R.Length, false, true, false);

            //register
            LoadCommand(20, @"S[0-9]+", 1, false, true, false);

            LoadCommand(21, @"F[0-9.]+", 1, false, true, false);
            
            ParseCode();
        }

        public void Pripremi5AxisToolpathCode()
        {
            //učitavam izbore u komentarima
            List<string> CommStarts = new List<string>() { ";", "(", "$", "%" };
            List<string> CommEnds = new List<string>() { "", ")", "", "" };
            LoadCommentsFromLists(CommStarts, CommEnds);
            //učitavam komande za brojeve bloka
            LoadCommand(1, @"N[0-9]+", 1, false, true, false);
            LoadCommand(2, @"/N[0-9]+", 2, false, true, false);
            LoadCommand(3, @":[0-9]+", 1, false, true, false);
            LoadCommand(4, @"/:[0-9]+", 2, false, true, false);

            //učitavam generic G komande (neovisne o postavkama mašine - koordinatama i sl. - 10+)
            LoadCommand(10, @"G[0-9.]+", 1, false, true, false);
            //učitavam generic M komande (neovisne o postavkama mašine - koordinatama i sl. - 11+)
            LoadCommand(11, @"M[0-9]+", 1, false, true, false);

            //koordinate
            LoadCommand(13, @"X[-+]?[0-9.]+", 1, false, true, false);
            LoadCommand(14, @"Y[-+]?[0-9.]+", 1, false, true, false);
            LoadCommand(15, @"Z[-+]?[0-9.]+", 1, false, true, false);
            LoadCommand(16, @"A[-+]?[0-9.]+", 1, false, true, false);
            LoadCommand(17, @"B[-+]?[0-9.]+", 1, false, true, false);

            //register
            LoadCommand(20, @"S[0-9]+", 1, false, true, false);

            LoadCommand(21, @"F[0-9.]+", 1, false, true, false);

            ParseCode();
        }

        public void PripremiPolarpathCode(cncControl Control)
        {
            // Here IDs 12 to 15 are X, Y, Z and B, so the same ID means a different register than
            // after PripremiSimpleToolpathCode. Callers must use the layout of the method that
            // prepared the parser.
            this.mControl = Control;

            //učitavam izbore u komentarima
            LoadCommentsFromLists(mControl.CommentStarts, mControl.CommentEnds);

            //učitavam komande za brojeve bloka
            LoadCommandsForBlockNumbers();

            //učitavam generic G komande (neovisne o postavkama mašine - koordinatama i sl. - 10+)
            LoadCommand(10, @"G[0-9.]+", 1, false, true, false);

            //učitavam generic M komande (neovisne o postavkama mašine - koordinatama i sl. - 11+)
            LoadCommand(11, @"M[0-9]+", 1, false, true, false);

            //koordinate
            LoadCommand(12, mControl.Simple_X + "[-+]?[0-9.]+", mControl.Simple_X.Length, false, true, false);
            LoadCommand(13, mControl.Simple_Y + "[-+]?[0-9.]+", mControl.Simple_Y.Length, false, true, false);
            LoadCommand(14, mControl.Simple_Z + "[-+]?[0-9.]+", mControl.Simple_Z.Length, false, true, false);
            LoadCommand(15, mControl.Simple_B + "[-+]?[0-9.]+", mControl.Simple_B.Length, false, true, false);

            LoadCommand(21, @"F[0-9.]+", 1, false, true, false);

            ParseCode();
        }

        public void PripremiAdvancedToolpathCode(cncControl Control)
        {
            this.mControl = Control;

            //učitavam izbore u komentarima
            LoadCommentsFromLists(mControl.CommentStarts, mControl.CommentEnds);

            //učitavam komande za brojeve bloka
            LoadCommandsForBlockNumbers();

            //komande specifične za određene upravljače (Heidenhain, Fanuc, Mach3, i sl.) - 9+
            LoadCommand(9, @"%.*", 1, false, true, false);

            //učitavam generic G komande (neovisne o postavkama mašine - koordinatama i sl. - 10+)
            LoadCommand(10, @"G[0-9.]+", 1, false, true, false);

            //učitavam generic M komande (neovisne o postavkama mašine - koordinatama i sl. - 11+)
            LoadCommand(11, @"M[0-9]+", 1, false, true, false);
            LoadCommand(12, @"D[0-9]+", 1, false, true, false);

            //koordinate
            if (!string.IsNullOrEmpty(mControl.Simple_X))
                LoadCommand(13, mControl.Simple_X + "[-+]?[0-9.]+", mControl.Simple_X.Length, false, true, false);

            if (!string.IsNullOrEmpty(mControl.Simple_Y))
                LoadCommand(14, mControl.Simple_Y + "[-+]?[0-9.]+", mControl.Simple_Y.Length, false, true, false);

            if (!string.IsNullOrEmpty(mControl.Simple_Z))
                LoadCommand(15, mControl.Simple_Z + "[-+]?[0-9.]+", mControl.Simple_Z.Length, false, true, false);

            if (!string.IsNullOrEmpty(mControl.Simple_W))
                LoadCommand(16, mControl.Simple_W + "[-+]?[0-9.]+", mControl.Simple_W.Length, false, true, false);

            if (!string.IsNullOrEmpty(mControl.Simple_B))
                LoadCommand(17, mControl.Simple_B + "[-+]?[0-9.]+", mControl.Simple_B.Length, false, true, false);

            LoadCommand(18, @"I[-+]?[0-9.]+", 1, false, true, false);
            LoadCommand(19, @"J[-+]?[0-9.]+", 1, false, true, false);
            LoadCommand(20, @"K[-+]?[0-9.]+", 1, false, true, false);

            if (!string.IsNullOrEmpty(mControl.Simple_R))
                LoadCommand(21, mControl.Simple_R + "[-+]?[0-9.]+", mControl.Simple_R.Length, false, true, false);

            //register
            LoadCommand(22, @"S[0-9]+", 1, false, true, false);

            LoadCommand(23, @"F[0-9.]+", 1, false, true, false);

            //predselekcija alata
            if ((Control.Tool_Preselection == 0) || (Control.Tool_Preselection == 2))
                LoadCommand(24, @"T[0-9]+", 1, false, true, false);
            else if (Control.Tool_Preselection == 1)
                LoadCommand(24, @"T=""[0-9]+""", 2, false, true, false);

            if (Control.Tool_Length_Def == 3)
                LoadCommand(25, @"H[0-9]+", 1, false, true, false);

            if (Control.SpecificControl == (int)ControlType.Siemens_840D)
            {
                // G-koda ciklusa
                LoadCommand(26, @"CYCLE[0-9]{2}\s*\(.+\)", 7, false, true, false);
                LoadCommand(27, @"MCALL", 5, false, true, false);
                if (!string.IsNullOrEmpty(mControl.Simple_B))
                {
                    // The fixed lengths cover the letter plus "=DC", "=ACP" and so on, so B=DC(90)
                    // gives command "B=DC" and parameter "(90)", which goes through TrimBrackets.
                    LoadCommand(28, mControl.Simple_B + @"=DC\([-+]?[0-9.]+\)", mControl.Simple_B.Length + 3, true, true, false);
                    LoadCommand(29, mControl.Simple_B + @"=ACP\([-+]?[0-9.]+\)", mControl.Simple_B.Length + 4, true, true, false);
                    LoadCommand(30, mControl.Simple_B + @"=ACN\([-+]?[0-9.]+\)", mControl.Simple_B.Length + 4, true, true, false);
                    LoadCommand(31, mControl.Simple_B + @"=IC\([-+]?[0-9.]+\)", mControl.Simple_B.Length + 3, true, true, false);
                }
            }
            if (Control.SpecificControl == (int)ControlType.Siemens_8)
            {
                // G-koda ciklusa
                LoadCommand(26, @"R[0-9]{2}\s*[-+]?[0-9.]+", 3, false, true, false);
            }
            if (Control.SpecificControl == (int)ControlType.Siemens_840C)
            {
                // G-koda ciklusa
                LoadCommand(26, @"R[0-9]{2}=[-+]?[0-9.]+", 3, false, true, false);
                // Selekcija osi u ciklusu
                LoadCommand(27, "[XYZW]{3,4}", 2, false, true, false);
            }
            if (Control.SpecificControl == (int)ControlType.Fanuc)
            {
                //G-koda ciklusa, ali omogućimo prepoznavanje registara u notaciji R=
                if (Control.Simple_R != "R") LoadCommand(26, @"R[-+]?[0-9.]+", 1, false, true, false);
                LoadCommand(27, @"L[0-9]+", 1, false, true, false);
                LoadCommand(28, @"P[-+]?[0-9.]+", 1, false, true, false);
                LoadCommand(29, @"Q[-+]?[0-9.]+", 1, false, true, false);
            }

            if (Control.MaxSpeedDefinedWith == 2)
                LoadCommand(32, @"LIMS\s*=\s*[0-9]+", 4, false, true, false);

            ParseCode();
        }

    }
}
