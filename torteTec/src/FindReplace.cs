using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using CommonClasses;

namespace torteTec
{
    public partial class FindReplace : Form
    {
        string FindString;
        string ReplaceString;
        int SearchPos;
        int ReplaceBrojac;
        int IndexNacinaPretrage;
        bool IgnoreIndexChange;
        int LastActive;

        private tkCNC_Syntax3_control mEditor;

        public FindReplace(tkCNC_Syntax3_control Editor)
        {
            InitializeComponent();
            mEditor = Editor;
            cboSearchWhat.SelectedIndex = 0;
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DisableAllButtons();
            this.Hide();
        }

        private void FindReplace_Load(object sender, EventArgs e)
        {
            cboSearchWhat_SelectedIndexChanged(sender, e);
            txtFindWhat.Focus();
            SearchPos = 0;
        }

        private void cmdFind_Click(object sender, EventArgs e)
        {
            FindString = PripremiFindString(txtFindWhat.Text);
            if (FindString.Length == 0)
            {
                MessageBox.Show("Nothing to search!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            cmdFindNext.Enabled = false;
            cmdReplace.Enabled = false;
            cmdReplaceAll.Enabled = false;

            rtbPreview.SelectionStart = 0;
            rtbPreview.SelectionLength = 0;

            if (cboSearchWhat.SelectedIndex == 1)
            { //up  
                SearchPos = rtbPreview.TextLength;
            } 
            else {
                SearchPos = 0;
            }

            if (!Find())
            {
                MessageBox.Show("Nothing found!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private bool Find() 
        {
            Regex regex = PripremiRegEx();
            
            if (chkMatchCase.Checked) 
            {
                regex = new Regex(FindString, RegexOptions.Compiled);
            } 
            else 
            {
                regex = new Regex(FindString, RegexOptions.Compiled | RegexOptions.IgnoreCase);
            }

            MatchCollection matchCollection;
            int TekstPocetakPretrage;
            if (cboSearchWhat.SelectedIndex == 1) //up
            {
                TekstPocetakPretrage = 0;
                matchCollection = regex.Matches(rtbPreview.Text.Substring(0, SearchPos));
            } 
            else 
            {
                TekstPocetakPretrage = SearchPos;
                matchCollection = regex.Matches(rtbPreview.Text.Substring(SearchPos));
            }

            if (matchCollection.Count > 0) 
            {
                bool Found = false;
                int FoundMatchIndex = 0;
                
                if (cboSearchWhat.SelectedIndex == 1) //up
                {
                    prbProgres.Maximum = matchCollection.Count - 1;
                    prbProgres.Value = 0;
                    prbProgres.Visible = true;
                    EnableDisableControls(false);
                    for (int MatchCounter = matchCollection.Count - 1; MatchCounter >= 0; MatchCounter--)
                    {
                        if (chkIgnoreComments.Checked)
                        {                            
                            if (IzrazUKomentaru(rtbPreview.Text, matchCollection[MatchCounter], 0, TekstPocetakPretrage))
                            {
                                prbProgres.Value = MatchCounter;
                                if (MatchCounter > 0)
                                {
                                    prbProgres.Value = MatchCounter-1;
                                    prbProgres.Value = MatchCounter;
                                }
                                Application.DoEvents();
                                continue;
                            } 
                            else 
                            {
                                Found = true;
                                FoundMatchIndex = MatchCounter;
                                break;
                            }
                        } 
                        else 
                        {
                            FoundMatchIndex = MatchCounter;
                            Found = true;
                            break;
                        }
                    }
                } 
                else 
                {
                    prbProgres.Maximum = matchCollection.Count - 1;
                    prbProgres.Value = 0;
                    prbProgres.Visible = true;
                    EnableDisableControls(false);
                    for (int MatchCounter = 0; MatchCounter <= matchCollection.Count - 1; MatchCounter++)
                    {
                        if (chkIgnoreComments.Checked)
                        {
                            if (IzrazUKomentaru(rtbPreview.Text, matchCollection[MatchCounter], 0, TekstPocetakPretrage))
                            {
                                prbProgres.Value = MatchCounter;
                                if (MatchCounter > 0)
                                {
                                    prbProgres.Value = MatchCounter-1;
                                    prbProgres.Value = MatchCounter;
                                }
                                Application.DoEvents();
                                continue;
                            } 
                            else 
                            {
                                Found = true;
                                FoundMatchIndex = MatchCounter;
                                break;
                            }
                        } 
                        else 
                        {
                            FoundMatchIndex = MatchCounter;
                            Found = true;
                            break;
                        }
                    }
                }
                prbProgres.Visible = false;
                EnableDisableControls(true);

                if (Found)
                {
                    if (cboSearchWhat.SelectedIndex == 1) //up
                    {   
                        SearchPos = matchCollection[FoundMatchIndex].Index; 
                        rtbPreview.SelectionStart = matchCollection[FoundMatchIndex].Index;
                        rtbPreview.SelectionLength = matchCollection[FoundMatchIndex].Value.Length;
                    } 
                    else 
                    {
                        rtbPreview.SelectionStart = matchCollection[FoundMatchIndex].Index + SearchPos;
                        rtbPreview.SelectionLength = matchCollection[FoundMatchIndex].Value.Length;
                        SearchPos = SearchPos + matchCollection[FoundMatchIndex].Index +
                                        matchCollection[FoundMatchIndex].Value.Length;
                    }

                    cmdFindNext.Enabled = true;
                    cmdReplace.Enabled = true;
                    cmdReplaceAll.Enabled = true;

                    return true;
                }
            }
            return false;
        }

        private Regex PripremiRegEx()
        {
            Regex regex;

            if ((chkFindWholeWords.Checked == true) & (chkRegularEx.Checked == false))
            {
                FindString = @"\b" + FindString + @"\b";
            }
            
            if (chkMatchCase.Checked) 
            {
                regex = new Regex(FindString, RegexOptions.Compiled);
            } 
            else 
            {
                regex = new Regex(FindString, RegexOptions.Compiled | RegexOptions.IgnoreCase);
            }
            return regex;
        }

        private string PripremiFindString(string Ulaz)
        {
            string Povratak = Ulaz;
            if (chkRegularEx.Checked == false)
            {
                Povratak = Regex.Escape(Ulaz);
            }
            
            Povratak = Povratak.Replace(@"^t", "\t").Replace(@"^p", "\n");
            return Povratak;
        }

        private string PripremiReplaceString(string Ulaz)
        {
            return Ulaz.Replace(@"^t", "\t").Replace(@"^p", "\n");
        }
        
        private void cboSearchWhat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IgnoreIndexChange)
            {
                return;
            }
            if (ReplaceBrojac > 0)
            {
                if (MessageBox.Show("If you change search range, all replacements will be canceled!" +
                    "\nAre you sure you want to cancel existing replacements?", "Warning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    IgnoreIndexChange = true;
                    cboSearchWhat.SelectedIndex = IndexNacinaPretrage;
                    IgnoreIndexChange = false;
                    return;
                }
            }

            SearchPos = 0;
            switch (cboSearchWhat.SelectedIndex)
            {
                case 0: //All
                    rtbPreview.Text = mEditor.Text;
                    break;
                case 1: //Up
                    rtbPreview.Text = mEditor.Text.Substring(0, mEditor.SelectionStart);
                    SearchPos = rtbPreview.TextLength;
                    break;
                case 2: //Down
                    rtbPreview.Text = mEditor.Text.Substring(mEditor.SelectionStart);
                    break;  
                case 3: //Selection
                    rtbPreview.Text = mEditor.Text.Substring(mEditor.SelectionStart, mEditor.SelectionLength);
                    break;
            }

            rtbPreview.SelectionStart = 0;
            rtbPreview.SelectionLength = 0;

            IndexNacinaPretrage = cboSearchWhat.SelectedIndex;

            DisableAllButtons();
        }

        private void cmdFindNext_Click(object sender, EventArgs e)
        {
            if (!Find())
            {
                cmdFindNext.Enabled = false;
                cmdReplace.Enabled = false;
                cmdReplaceAll.Enabled = false;
                MessageBox.Show("No more matches!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdReplace_Click(object sender, EventArgs e)
        {
            if (!Replace())
            {
                cmdFindNext.Enabled = false;
                cmdReplace.Enabled = false;
                cmdReplaceAll.Enabled = false;
                MessageBox.Show("No more matches!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private bool Replace() 
        {
            ReplaceString = PripremiReplaceString(txtReplaceWith.Text);

            int OldSelStart = rtbPreview.SelectionStart;
            int OldSelLength = rtbPreview.SelectionLength;
            int NewSelLength = ReplaceString.Length;

            rtbPreview.SelectionBackColor = Color.FromArgb(239, 242, 113);
                        
            rtbPreview.SelectedText = ReplaceString;

            if (cboSearchWhat.SelectedIndex == 1)
            {
                SearchPos = OldSelStart;
            } 
            else 
            {
                SearchPos = SearchPos + NewSelLength - OldSelLength;
            }
            ReplaceBrojac++;
            OmoguciApply();

            if (!Find())
            {
                return false;
            }
            return true;
        }

        private void cmdReplaceAll_Click(object sender, EventArgs e)
        {
            Regex regex = PripremiRegEx();

            string ReplaceString = PripremiReplaceString(txtReplaceWith.Text);
            Tuple<Regex, string, string, int, int, bool, bool> TupleArg = new Tuple<Regex, string, string, int, int, bool, bool>
                (regex, ReplaceString, rtbPreview.Text, rtbPreview.SelectionStart, rtbPreview.SelectionLength, 
                cboSearchWhat.SelectedIndex == 1, chkIgnoreComments.Checked);
            
            prbProgres.Value = 0;
            prbProgres.Maximum = 100;
            prbProgres.Visible = true;

            EnableDisableControls(false);

            backgroundWorker1.RunWorkerAsync(TupleArg);            
        }

        private void OmoguciApply()
        {
            cmdApply.Text = "Apply replacements (" + ReplaceBrojac.ToString() + ")";
            cmdApply.Enabled = true;
        }

        private bool IzrazUKomentaru(string CijeliTekstZaPretragu, Match M, int Offset, int OldSelStart)
        {
            int UkupniOffset = Offset + OldSelStart;
            int StartReda = CijeliTekstZaPretragu.Substring(0, UkupniOffset + M.Index).LastIndexOf("\n");
            int EndReda = CijeliTekstZaPretragu.Substring(M.Index + M.Length + UkupniOffset).IndexOf("\n");
            if (StartReda == -1)
            {
                StartReda = 0;
            } else StartReda++;
            if (EndReda == -1)
            {
                EndReda = CijeliTekstZaPretragu.Length;
            } else EndReda = EndReda + M.Index + M.Length + UkupniOffset;
            
            string Red = CijeliTekstZaPretragu.Substring(StartReda, EndReda - StartReda);
            if (MatchUReduUnutarKometara(Red, UkupniOffset + M.Index - StartReda, M.Length))
            {
                return true;
            }

            if (MatchUReduUnutarZagrade(Red, UkupniOffset + M.Index - StartReda, M.Length))
            {
                return true;
            }

            return false;
        }

        private bool MatchUReduUnutarKometara(string Red, int Start, int Len)
        {
            int j = Red.Substring(0, Start).IndexOf(";");
            if (j > -1)
            {
                return true;
            }
            j = Red.Substring(0, Start).IndexOf("$");
            if (j > -1)
            {
                return true;
            }
            return false;
        }

        private bool MatchUReduUnutarZagrade(string Red, int Start, int Len)
        {
            int k = Red.Substring(0, Start).LastIndexOf(@"(");
            if (k > -1)
            {
                int i = Red.Substring(k, Start - k).IndexOf(@")");
                int j = Red.Substring(Start + Len).IndexOf(@")");
                if (i == -1 & j > -1)
                {
                    return true;
                }
            }
            return false;
        }

        private StringBuilder DefinirajZaglavlje()
        {
            StringBuilder rtfZaglavlje = new StringBuilder();
            rtfZaglavlje.Append(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1050{\fonttbl{\f0\fnil\fcharset238 ");
            rtfZaglavlje.Append(rtbPreview.Font.Name);
            rtfZaglavlje.Append(@";}}");
            rtfZaglavlje.Append(@"\fs" + Math.Floor((rtbPreview.Font.Size * 2)).ToString().Trim() + @" ");
            rtfZaglavlje.Append(@"{\colortbl ;");
            rtfZaglavlje.Append(@"\red" + Color.FromArgb(239, 242, 113).R.ToString());
            rtfZaglavlje.Append(@"\green" + Color.FromArgb(239, 242, 113).G.ToString());
            rtfZaglavlje.Append(@"\blue" + Color.FromArgb(239, 242, 113).B.ToString() + ";");
            rtfZaglavlje.Append(@"}");
            return rtfZaglavlje;
        }

        private void cmdApply_Click(object sender, EventArgs e)
        {
            ApplyReplacements();
            this.Hide();
        }

        private void ApplyReplacements()
        {
            switch (cboSearchWhat.SelectedIndex)
            {
                case 0: //All
                    mEditor.SelectAll();
                    break;
                case 1: //Up
                    int OldSelStart = mEditor.SelectionStart;
                    mEditor.SelectionStart = 0;
                    mEditor.SelectionLength = OldSelStart;
                    break;
                case 2: //Down
                    mEditor.SelectionLength = mEditor.TextLength - mEditor.SelectionStart;
                    break;
                case 3: //Selection
                    //nema se sta praviti jer je selekcija ostala tamo sto je bila
                    break;
            }

            mEditor.InsertText(rtbPreview.Text, mEditor.SyntaxColoring);
            mEditor.GoToStart();

            DisableAllButtons();
        }

        private void DisableAllButtons()
        {
            cmdReplace.Enabled = false;
            cmdReplaceAll.Enabled = false;
            cmdApply.Text = "Apply replacements";
            ReplaceBrojac = 0;
            cmdApply.Enabled = false;
            cmdFindNext.Enabled = false;
        }

        private void txtFindWhat_TextChanged(object sender, EventArgs e)
        {
            cmdFindNext.Enabled = false;
            cmdReplace.Enabled = false;
            cmdReplaceAll.Enabled = false;
            SearchPos = 0;

            rtbPreview.Text = rtbPreview.Text; //potrebno zbog ubacenih \n, da na svaki red dobije gornji i donji ispravan razmak
        }

        private void cmdInsert_Click(object sender, EventArgs e)
        {
        }

        private void txtFindWhat_Enter(object sender, EventArgs e)
        {
            LastActive = 1; //find
        }

        private void txtReplaceWith_Enter(object sender, EventArgs e)
        {
            LastActive = 2; //replace
        }

        private void cmdInsert_MouseDown(object sender, MouseEventArgs e)
        {
             mnuInsert.Show(cmdInsert, e.Location);
        }

        private void paragraphMarkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UbaciMark("^p");
        }
        private void UbaciMark(string mark)
        {
            int CurSelPosition;
            if (LastActive == 1)
            {
                txtFindWhat.SelectedText = "";
                CurSelPosition = txtFindWhat.SelectionStart;
                txtFindWhat.Text = txtFindWhat.Text
                    .Insert(txtFindWhat.SelectionStart, mark);
                txtFindWhat.Focus();
                txtFindWhat.Select(CurSelPosition + mark.Length, 0);
            }
            else 
            {
                txtReplaceWith.SelectedText = "";
                CurSelPosition = txtReplaceWith.SelectionStart;
                txtReplaceWith.Text = txtReplaceWith.Text
                    .Insert(txtReplaceWith.SelectionStart, mark);
                txtReplaceWith.Focus();
                txtReplaceWith.Select(CurSelPosition + mark.Length, 0);
            }
        }

        private void tabMarkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UbaciMark("^t");
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (txtFindWhat.Focused)
            {
                txtFindWhat.Cut();
                
            }
            else
            {
                txtReplaceWith.Cut();
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (txtFindWhat.Focused)
            {
                txtFindWhat.Copy();
            } 
            else 
            {
                txtReplaceWith.Copy();
            }
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (txtFindWhat.Focused)
            {
                txtFindWhat.SelectAll();
            }
            else
            {
                txtReplaceWith.SelectAll();
            }
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (txtFindWhat.Focused)
            {
                ZalijepiUTextBox(txtFindWhat);
            }
            else 
            {
                ZalijepiUTextBox(txtReplaceWith);
            }
        }

        private void ZalijepiUTextBox(TextBox txt)
        {
            string StringIzClipboarda = Clipboard.GetText().Replace("\r\n", "^p");

            StringIzClipboarda = StringIzClipboarda.Replace("\n", "^p");
            StringIzClipboarda = StringIzClipboarda.Replace("\t", "^t");
            txt.SelectedText = "";
            int CurSelPosition = txt.SelectionStart;
            txt.Text = txt.Text.Insert(txt.SelectionStart, StringIzClipboarda);
            txt.Select(CurSelPosition + StringIzClipboarda.Length, 0);
        }

        private void txtFindWhat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                ZalijepiUTextBox((TextBox)sender);
                e.SuppressKeyPress = true;
            }
        }

        private void chkRegularEx_CheckedChanged(object sender, EventArgs e)
        {
            chkFindWholeWords.Enabled = !chkRegularEx.Checked;
        }

        private void ReplaceFunction(Regex R, string RepString, string rtbPrevText,
            int rtbPrevSelStart, int rtbPrevSelLength, bool SearchUP, bool IgnoreComments,
            ref string TekstZaPretragu, ref int OldSelStart, ref int BrojacZamjena)
        {
            TekstZaPretragu = "";
            if (SearchUP)
            {
                OldSelStart = 0;
                TekstZaPretragu = rtbPrevText.Substring(0, rtbPrevSelStart + rtbPrevSelLength);
            } 
            else 
            {
                OldSelStart = rtbPrevSelStart;
                TekstZaPretragu = rtbPrevText.Substring(rtbPrevSelStart);
            }
            TekstZaPretragu = TekstZaPretragu.Replace(@"\", @"\\").Replace(@"{", @"\{").Replace(@"}", @"\}");

            MatchCollection MatchCol = R.Matches(TekstZaPretragu);

            int j = 0; 
            BrojacZamjena = 0;
            int Brojac = 0;
            foreach (Match m in MatchCol)
            {
                bool PreskociZamjenu = false;
                if (IgnoreComments)
                {
                    if (IzrazUKomentaru(rtbPrevText, m, 0, OldSelStart))
                    {
                        PreskociZamjenu = true;
                    }
                }

                if (!PreskociZamjenu)
                {
                    string TekstZamjene = @"\highlight1 " + RepString + @"\highlight0 ";
                    TekstZaPretragu = TekstZaPretragu.Substring(0, m.Index + j) +
                                            TekstZamjene +
                                            TekstZaPretragu.Substring(m.Index + m.Length + j);

                    j = j + TekstZamjene.Length - m.Length;
                    BrojacZamjena++;
                }

                Brojac++;
                double Progres = (((double)Brojac) / ((double)MatchCol.Count)) * 100;

                backgroundWorker1.ReportProgress((int)Progres);
            }
        }
        
        private void EnableDisableControls(bool state)
        {
            txtFindWhat.Enabled = state;
            txtReplaceWith.Enabled = state;
            groupBox1.Enabled = state;
            panDugmi.Enabled = state;
        }
        
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Tuple<Regex, string, string, int, int, bool, bool> data = e.Argument as Tuple<Regex, string, string, int, int, bool, bool>;
            string TekstZaPretragu = "";
            int OldSelStart = 0;
            int BrojacZamjena = 0;
            ReplaceFunction(data.Item1, data.Item2, data.Item3, 
                data.Item4, data.Item5, data.Item6, data.Item7, 
                ref TekstZaPretragu, ref OldSelStart, ref BrojacZamjena);
            if (data.Item6) //searchUp
            {
                OldSelStart = data.Item4 + data.Item5;
            }
            e.Result = Tuple.Create(TekstZaPretragu, OldSelStart, BrojacZamjena);            
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            prbProgres.Value = e.ProgressPercentage;
            if (e.ProgressPercentage > 0)
            {
                prbProgres.Value = e.ProgressPercentage - 1; //ovo je radi animacije, inace se izgubi
                prbProgres.Value = e.ProgressPercentage;
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                return;
            }
            if (e.Error != null)
            {
                MessageBox.Show("Error. Details: " + e.Error.ToString());
                return;
            }
            prbProgres.Visible = false;

            Tuple<string, int, int> Result = e.Result as Tuple<string, int, int>;
            string TekstZaPretragu = Result.Item1;
            int OldSelStart = Result.Item2;
            int BrojacZamjena = Result.Item3;

            if (cboSearchWhat.SelectedIndex == 1) //search UP
            {
                rtbPreview.SelectionStart = 0;
                rtbPreview.SelectionLength = OldSelStart;
            }
            else //search DOWN, SELECTION, ALL
            {
                rtbPreview.SelectionStart = OldSelStart;
                rtbPreview.SelectionLength = rtbPreview.TextLength - OldSelStart;
            }
            
            StringBuilder rtfRezultat = new StringBuilder();
            rtfRezultat.Append(DefinirajZaglavlje());
            string rtfTekst = TekstZaPretragu.Replace("\n", @"\par ");
            rtfRezultat.Append(rtfTekst);
            rtfRezultat.Append(@"}");

            rtbPreview.SelectedRtf = rtfRezultat.ToString();
            rtbPreview.SelectionStart = 0;
            rtbPreview.ScrollToCaret();

            ReplaceBrojac = ReplaceBrojac + BrojacZamjena;
            
            EnableDisableControls(true);
            OmoguciApply();
            cmdFindNext.Enabled = false;
            cmdReplace.Enabled = false;
            cmdReplaceAll.Enabled = false;
            
            if (BrojacZamjena == 1)
            {
                MessageBox.Show(BrojacZamjena.ToString() + " match replaced!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(BrojacZamjena.ToString() + " matches replaced!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }            
        }

        private void txtFindWhat_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                txtFindWhat.Focus();
            }
        }

        private void txtReplaceWith_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                txtReplaceWith.Focus();
            }
        }

        private void mnuGoToSelectedLine_Click(object sender, EventArgs e)
        {
            if (ReplaceBrojac > 0)
            {
                DialogResult rslt = MessageBox.Show("All replacements must be applied before this!\nDo you want to apply all replacements?", "Apply replacements?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (rslt == DialogResult.No)
                {
                    return;
                }
                ApplyReplacements();                        
            }

            int SelStart = rtbPreview.SelectionStart;
            int SelLength = rtbPreview.SelectionLength;

            if (cboSearchWhat.SelectedIndex == 2 || cboSearchWhat.SelectedIndex == 3)
            {//Down or Selection
                SelStart = SelStart + mEditor.SelectionStart;
            }

            if (SelStart + SelLength <= mEditor.TextLength)
            {
                mEditor.SelectionStart = SelStart;
                mEditor.SelectionLength = SelLength;
            }
            this.Hide();
        }

        private void FindReplace_HelpButtonClicked(object sender, CancelEventArgs e)
        {            
            Funkcije.OpenWebPage("http://www.editor-help.example/help-Find-Replace_dialog.html");
        }
    }
}
