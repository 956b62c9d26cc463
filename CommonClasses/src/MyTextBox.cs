/*
 * Restricts a TextBox to the characters allowed by AllowedChars. Each typed character, and each
 * character of pasted text, is tested against a one-character regex class that the AllowedChars
 * setter selects. Cut, copy, paste, delete and select all are offered both through the
 * designer-built context menu and through Ctrl shortcuts handled in KeyDown. Both paste routes go
 * through the filtering Paste here. The keypad decimal key and the comma key type a dot when the
 * current class allows one.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CommonClasses
{
    public partial class MyTextBox : TextBox
    {
        /// <summary>
        /// Set only by the AllowedChars setter; the constructor assigns AllowedChars, so this is
        /// filled before any key is checked.
        /// </summary>
        private string RegString;
        private InputType m_AllowedChars;

        public InputType AllowedChars
        {
            get
            {
                return m_AllowedChars;
            }
            set
            {
                m_AllowedChars = value;
                // Inside a character class, \b matches the backspace character, which lets
                // Backspace through KeyPress in every mode. A value not listed here keeps the
                // previous pattern.
                switch (value)
                {
                    case InputType.ValidFilename:
                        RegString = @"[a-zA-Z0-9._\(\)\-\s\b]"; break;
                    case InputType.Integer:
                        RegString = @"[0-9\-\b]"; break;
                    case InputType.DecimalNo:
                        // Each character is checked on its own, so the text as a whole is never
                        // validated as a number.
                        RegString = @"[0-9.\-\b]";
                        break;
                    case InputType.OnlyLetters:
                        RegString = @"[a-zA-Z\b]";
                        break;
                }
            }
        }
        
        public MyTextBox()
        {
            InitializeComponent();
            AllowedChars = InputType.ValidFilename;
            this.MaxLength = 30;
        }
        
        private bool IsValidCharacter(char c)
        {
            // The pattern is compiled again on every call, and FiltrirajTekst calls this once for
            // each pasted character.
            Regex r = new Regex(RegString);
            bool IsValid = r.IsMatch(c.ToString());
            return IsValid;
        }

        private string FiltrirajTekst(string clip)
        {
            StringBuilder strBuild = new StringBuilder();
            foreach (char c in clip)
            {
                if (IsValidCharacter(c))
                    strBuild.Append(c);
            }

            return strBuild.ToString();
        }

        private void mnuCut_Click(object sender, EventArgs e)
        {
            this.Cut();
        }

        private void mnuCopy_Click(object sender, EventArgs e)
        {
            this.Copy();
        }

        private void mnuDelete_Click(object sender, EventArgs e)
        {
            this.SelectedText = "";
        }

        private void mnuSelectAll_Click(object sender, EventArgs e)
        {
            this.SelectAll();
        }

        /// <summary>
        /// Replaces the selection with the filtered clipboard text. For example, text abc with b
        /// selected and a clipboard of x/y in filename mode gives axyc, with the caret after y.
        /// MaxLength does not limit text assigned in code, so the result is cut to MaxLength here.
        /// </summary>
        private void Paste()
        {
            string clip = Clipboard.GetText();
            clip = FiltrirajTekst(clip);
            int SelStart = this.SelectionStart;
            int SelLength = this.SelectionLength;
            string Tekst = this.Text.Substring(0, SelStart) + clip + this.Text.Substring(SelStart + SelLength);
            if (Tekst.Length > this.MaxLength)
                Tekst = Tekst.Substring(0, this.MaxLength);
            this.Text = Tekst;
            int st = SelStart + clip.Length;
            this.SelectionStart = st;
            this.SelectionLength = 0;    
        }
        
        private void mnuPaste_Click(object sender, EventArgs e)
        {
            Paste();
        }

        private void MyTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled = true drops the character, so only characters matching the pattern reach
            // the text.
            e.Handled = !(IsValidCharacter(e.KeyChar));
        }

        private void MyTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress keeps each handled shortcut from going on to KeyPress and to the
            // control's own key handling, so only the action here runs.
            if (e.Control && e.KeyCode == Keys.X )
            {
                this.Cut();
                e.SuppressKeyPress = true;
            }
            if (e.Control && e.KeyCode == Keys.C)
            {
                this.Copy();
                e.SuppressKeyPress = true;
            }
            if (e.Control && e.KeyCode == Keys.V)
            {
                Paste();
                e.SuppressKeyPress = true;
            }
            if (e.Control && e.KeyCode == Keys.A)
            {
                this.SelectAll();
                e.SuppressKeyPress = true;
            }
            // Both keys are always consumed. They insert a dot over the selection only when the
            // pattern allows '.', as in DecimalNo and ValidFilename, and do nothing in the other
            // modes.
            if (e.KeyCode == Keys.Decimal || e.KeyCode == Keys.Oemcomma)
            {
                if (IsValidCharacter(".".ToCharArray()[0]))
                    this.SelectedText = ".";
                                
                e.SuppressKeyPress = true;
            }

        }        
    }
}
