/*
 * Hosts a single editor control on a shown form for each test; xUnit builds a new instance for
 * each test, so the constructor and Dispose run around every one of them. The tests cover loading,
 * editing and saving a file, colouring, overwrite mode, highlighting, line navigation, row
 * flipping, locked replacement and the find dialog. Typing is simulated by sending messages to the
 * editor's first child control, the inner rich text box that ColorAt also reads colours from.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonClasses;
using torteTec;
using Xunit;

namespace Tests
{
    public class EditorControlTests : IDisposable
    {
        Form frm = new Form();
        tkCNC_Syntax3_control ed = new tkCNC_Syntax3_control();

        public EditorControlTests()
        {
            ed.Dock = DockStyle.Fill;
            frm.Controls.Add(ed);
            // Showing the form gives the editor and its inner box live windows before any test
            // sends messages.
            frm.Show();
        }

        public void Dispose()
        {
            // Disposing the form also disposes the editor it holds.
            frm.Dispose();
        }

        // Keys reach the text box inside the editor as window messages, as typing does.
        void Type(string Text)
        {
            // Each character is sent as two messages: first its upper-cased form as the key code,
            // which for letters matches the Keys value, then the character itself.
            foreach (char c in Text)
            {
                Send(0x100, char.ToUpper(c));
                Send(0x102, c);
            }
        }

        void Send(int Msg, int Key)
        {
            // The editor's first child is taken as the inner text box.
            Control box = ed.Controls[0];
            Message m = Message.Create(box.Handle, Msg, (IntPtr)Key, IntPtr.Zero);
            // The message is handed straight to the control's window procedure rather than posted
            // to the queue, so it is handled before the next line runs.
            box.WindowTarget.OnMessage(ref m);
        }

        /// <summary>
        /// ColorAt selects the one character at Index and reads its colour; the caret moves as a
        /// side effect.
        /// </summary>
        Color ColorAt(int Index)
        {
            ed.SelectionStart = Index;
            ed.SelectionLength = 1;
            return ((RichTextBox)ed.Controls[0]).SelectionColor;
        }

        static ColorConfiguration DefaultColors()
        {
            ColorConfiguration CC = new ColorConfiguration();
            CC.SetDefaultValues();
            return CC;
        }

        [Fact]
        public void ProgramIsLoadedEditedUndoneRedoneAndSavedBack()
        {
            string f = Path.GetTempFileName();
            // The file is written with CRLF line ends, which the editor shows as "\n".
            File.WriteAllText(f, "N10 G01 X1\r\nN20 Y2\r\n");
            int saved = 0;
            // The counter is attached before loading, so it counts every saved-state change from
            // the load onward.
            ed.SavedStateChanged += (s, e) => saved++;
            Assert.True(ed.LoadCNCFile(f));
            Assert.Equal("N10 G01 X1\nN20 Y2\n", ed.Text);
            Assert.False(ed.Changed);

            // Start 8 with length 2 covers "X1" on the first line, and InsertText replaces it with
            // "X7".
            ed.SelectionStart = 8;
            ed.SelectionLength = 2;
            ed.InsertText("X7", true);
            Assert.True(ed.Changed);
            ed.Undo();
            Assert.Equal("N10 G01 X1\nN20 Y2\n", ed.Text);
            // The edit was a single undo step, so nothing is left to undo.
            Assert.False(ed.CanUndo());
            ed.Redo();
            Assert.Equal("N10 G01 X7\nN20 Y2\n", ed.Text);

            Assert.True(ed.SaveCNCFile(f));
            Assert.False(ed.Changed);
            // The saved-state event fired twice over the load, edit, undo, redo and save.
            Assert.Equal(2, saved);
            // Saving writes CRLF line ends again.
            Assert.Equal("N10 G01 X7\r\nN20 Y2\r\n", File.ReadAllText(f));
            // Loading a path that does not exist returns false.
            Assert.False(ed.LoadCNCFile(f + ".missing"));
        }

        [Fact]
        public void WordsTakeTheColoursOfTheirLetter()
        {
            ed.ApplyColorConfiguration(DefaultColors());
            string f = Path.GetTempFileName();
            File.WriteAllText(f, string.Concat(System.Linq.Enumerable.Repeat("N1 G01 X1 (A)\r\n", 25)));
            ed.LoadCNCFile(f);   // a long text is coloured through RTF
            // Each line takes 14 characters in the editor ("N1 G01 X1 (A)" plus "\n"), so this is
            // the start of the last line.
            int line = ed.Text.Length - 14;
            // Offset 3 is the "G" of G01, and offset 10 is the opening parenthesis of the comment.
            Assert.Equal(Color.Blue.ToArgb(), ColorAt(line + 3).ToArgb());
            Assert.True(((RichTextBox)ed.Controls[0]).SelectionFont.Bold);
            Assert.Equal(Color.DarkOrange.ToArgb(), ColorAt(line + 10).ToArgb());

            ed.SelectionStart = ed.TextLength;
            ed.SelectionLength = 0;
            // The typed text adds four characters, so TextLength - 4 is the "M" and TextLength - 1
            // is the "x".
            Type("M3;x");        // a typed line is coloured word by word
            Assert.Equal(Color.Red.ToArgb(), ColorAt(ed.TextLength - 4).ToArgb());
            Assert.Equal(Color.Green.ToArgb(), ColorAt(ed.TextLength - 1).ToArgb());
        }

        [Fact]
        public void OverwriteModeReplacesCharactersButNotLineEnds()
        {
            ed.Text = "X1\nY2";
            int modeChanges = 0;
            ed.InsModeChanged += (s, e) => modeChanges++;
            // The Insert key is sent as a key message, and the mode event fires once.
            Send(0x100, (int)Keys.Insert);
            Assert.True(ed.OverWriteModeOn);
            Assert.Equal(1, modeChanges);

            ed.SelectionStart = 1;
            // The 7 overwrites the "1", while the 5 lands before the newline and is inserted
            // rather than replacing the line end.
            Type("75");
            Assert.Equal("X75\nY2", ed.Text);
            // Each typed character is a separate undo step, so a single Undo removes only the 5.
            ed.Undo();
            Assert.Equal("X7\nY2", ed.Text);
        }

        [Fact]
        public void XWordsAreHighlightedOnAndOff()
        {
            ColorConfiguration CC = DefaultColors();
            // The editor keeps the configuration object, so toggling changes CC itself.
            ed.ApplyColorConfiguration(CC);
            ed.Text = "G1 X5 Y6";
            int menuUpdates = 0;
            ed.ContexMenuStateChanged += (s, e) => menuUpdates++;
            ed.ToggleHighLight("X");
            Assert.True(ed.IsHighLighted("X"));
            Assert.False(ed.IsHighLighted("Y"));
            // Letter entries start at index 3, so X is entry 3 + 23 = 26.
            Assert.True(CC.Stavke[3 + 'X' - 'A'].HighLighted);
            // One toggle raises the context-menu state event once.
            Assert.Equal(1, menuUpdates);
            ed.ToggleHighLight("X");
            Assert.False(ed.IsHighLighted("X"));
            // Highlighting changes only the display, so the text is left as it was.
            Assert.Equal("G1 X5 Y6", ed.Text);
        }

        [Fact]
        public void GoToLinePutsTheCaretAtTheLineStart()
        {
            ed.Text = "N1\nN2\nN3\nN4";
            int infos = 0;
            ed.LineInfoChanged += (s, e) => infos++;
            ed.GoToLine(3);
            Assert.Equal(6, ed.SelectionStart);
            Assert.Equal(3, ed.CurrLine);
            Assert.Equal(4, ed.TotalLines);
            Assert.True(infos > 0);
        }

        [Fact]
        public void FlipRowsTurnsTheWholeSelectedLines()
        {
            ed.Text = "N1\nN2\nN3\nN4";
            ed.SelectionStart = 4;   // from inside N2 to inside N3
            ed.SelectionLength = 3;
            ed.FlipRows();
            Assert.Equal("N1\nN3\nN2\nN4", ed.Text);
        }

        [Fact]
        public void LockedReplaceOfAllTextKeepsTheCaret()
        {
            ed.Text = "N1 X1\nN2 X2";
            ed.SelectionStart = 8;
            // The caret at 8 is saved before the whole text is replaced with a version two
            // characters longer.
            ed.SaveStateAndLock();
            ed.SelectAll();
            ed.InsertText("N10 X1\nN20 X2", true);
            ed.LoadStateAndUnlock();
            // Loading the saved state puts the caret back at 8, even though the text under it
            // changed.
            Assert.Equal(8, ed.SelectionStart);
            Assert.Equal("N10 X1\nN20 X2", ed.Text);
        }

        [Fact]
        public void FindAndReplaceSkipsCommentsAndAppliesToTheEditor()
        {
            ed.Text = "N10 (X1) X1\nN20 X1";
            // The timer drives the dialog from the message loop while the menu handler has not yet
            // returned, polling every 50 ms until the form is visible.
            Timer t = new Timer();
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                Form fr = Application.OpenForms["FindReplace"];
                if (fr == null || !fr.Visible) return;
                // The timer stops before the steps, so the dialog is handled only once.
                t.Stop();
                fr.Controls.Find("txtFindWhat", true)[0].Text = "x1";
                fr.Controls.Find("txtReplaceWith", true)[0].Text = "X5";
                ((CheckBox)fr.Controls.Find("chkIgnoreComments", true)[0]).Checked = true;
                ((Button)fr.Controls.Find("cmdFind", true)[0]).PerformClick();
                ((Button)fr.Controls.Find("cmdReplace", true)[0]).PerformClick();
                ((Button)fr.Controls.Find("cmdApply", true)[0]).PerformClick();
            };
            t.Start();
            ed.mnuFindReplace_Click(null, EventArgs.Empty);
            Assert.Equal("N10 (X1) X5\nN20 X1", ed.Text);
            // After Apply, the caret is at the start of the text.
            Assert.Equal(0, ed.SelectionStart);
        }
    }
}
