/*
 * Drives the running program's main window and its editor child through the merged main menu, the
 * toolbars and the status bar, then reads the editor's text, caret line, mode and menu check
 * marks. Menu walks the menu by visible texts, and Write puts text into the empty editor and sets
 * a selection through Select. Select also raises the inner text box's selection-changed handler,
 * so items such as Cut are enabled as after a mouse selection. In the dialog tests, each window or
 * message box that an action brings up gets its own step, listed after that action in the order
 * the windows appear.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using telvoRio._0;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    // The editor's Edit menu and the simple Insert items, reached through the main window's menu, toolbars and status bar.
    public class EditJobTests : ProgramFixture
    {
        // A menu item of the main menu (frmChild's menus merged into it), found by its texts.
        void Menu(params string[] path)
        {
            // The search starts at the top-level menu; each text then narrows the search to the
            // drop-down items of the item found for the text before it.
            ToolStripItemCollection items = Get<MenuStrip>(Main, "mnuMain").Items;
            ToolStripItem item = null;
            foreach (string text in path)
            {
                // Ampersand mnemonic markers are removed so "&Edit" matches "Edit", and a null
                // Text counts as empty; First throws when no item has the text.
                item = items.Cast<ToolStripItem>().First(i => (i.Text ?? "").Replace("&", "") == text);
                // A non-menu item leaves items null, so it can only be the last text of the path.
                items = (item as ToolStripMenuItem)?.DropDownItems;
            }
            // Only the last item is clicked; path must hold at least one text, or item is still
            // null here.
            item.PerformClick();
        }

        void Write(string text, int start, int length)
        {
            // The text goes in at the caret, which is at the start of a new window, and then the
            // selection is set over it.
            Child.cncProgram.InsertText(text, true);
            Select(start, length);
        }

        // Mono's RichTextBox tells of a selection when the mouse button is let go, not when the code sets it.
        void Select(int start, int length)
        {
            Child.cncProgram.SelectionStart = start;
            Child.cncProgram.SelectionLength = length;
            // The handler is invoked by name on the inner box, so the editor refreshes its state
            // as after a real selection.
            Run(Get<RichTextBox>(Child.cncProgram, "rtbKod"), "OnSelectionChanged", EventArgs.Empty);
        }

        [Fact]
        public void GoesToTheLineAskedForFromStatusBarAndEditMenu()
        {
            // The trailing newline makes four lines, the last of them empty, which is why the
            // status bar counts 4.
            Write("G0 X1\nG1 Y2\nM30\n", 0, 0);
            // Clicking the line panel asks for a line number; after the answer "2", the panel
            // shows the caret line over the total.
            Answer(() => ClickMenu(Main, "staLines"), Enter("2"));
            Assert.Equal("Line: 2/4", Get<ToolStripItem>(Main, "staLines").Text);
            // A number past the end, such as 99, puts the caret on the last line, 4.
            Answer(() => Menu("Edit", "Go To Line..."), Enter("99"));
            Assert.Equal(4, Child.cncProgram.CurrLine);
            // An empty answer leaves the caret on the line it was on.
            Answer(() => Menu("Edit", "Go To Line..."), Enter(""));
            Assert.Equal(4, Child.cncProgram.CurrLine);
        }

        [Fact]
        public void StatusBarTogglesInsertAndOverwrite()
        {
            // Each click flips the mode, and the panel text follows it.
            ClickMenu(Main, "staInsOvr");
            Assert.True(Child.cncProgram.OverWriteModeOn);
            Assert.Equal("OVR", Get<ToolStripItem>(Main, "staInsOvr").Text);
            ClickMenu(Main, "staInsOvr");
            Assert.Equal("INS", Get<ToolStripItem>(Main, "staInsOvr").Text);
        }

        [Fact]
        public void ToolbarCutsCopiesPastesUndoesAndRedoes()
        {
            // Selecting "X1 " (start 0, length 3) is what enables the Cut button.
            Write("X1 Y2", 0, 3);
            Assert.True(Get<ToolStripItem>(Main, "toolCut").Enabled);
            ClickMenu(Main, "toolCut");
            Assert.Equal("Y2", Child.cncProgram.Text);
            // The caret goes to the end of "Y2", so the paste appends and gives "Y2X1 ".
            Select(2, 0);
            ClickMenu(Main, "toolPaste");
            Assert.Equal("Y2X1 ", Child.cncProgram.Text);
            // Undo and Redo each act on the paste alone.
            ClickMenu(Main, "toolUndo");
            Assert.Equal("Y2", Child.cncProgram.Text);
            ClickMenu(Main, "toolRedo");
            Assert.Equal("Y2X1 ", Child.cncProgram.Text);
            // "Y2" is copied and pasted at position 5, the end of "Y2X1 ", giving "Y2X1 Y2".
            Select(0, 2);
            ClickMenu(Main, "toolCopy");
            Select(5, 0);
            ClickMenu(Main, "toolPaste");
            Assert.Equal("Y2X1 Y2", Child.cncProgram.Text);
        }

        [Fact]
        public void EditMenuSelectsAllCopiesDeletesPastesUndoesAndRedoes()
        {
            // Select All, Copy and Delete leave the editor empty with the whole text on the
            // clipboard.
            Write("G0 X1\nM30", 0, 0);
            Menu("Edit", "Select All");
            Menu("Edit", "Copy");
            Menu("Edit", "Delete");
            Assert.Equal("", Child.cncProgram.Text);
            // The text has no final newline, so the two pastes run together as "...M30G0 X1...".
            Menu("Edit", "Paste");
            Menu("Edit", "Paste");
            Assert.Equal("G0 X1\nM30G0 X1\nM30", Child.cncProgram.Text);
            // Undo takes back only the second paste.
            Menu("Edit", "Undo");
            Assert.Equal("G0 X1\nM30", Child.cncProgram.Text);
            Menu("Edit", "Redo");
            // After Redo, cutting the first three characters, "G0 ", leaves the rest of the
            // doubled text.
            Select(0, 3);
            Menu("Edit", "Cut");
            Assert.Equal("X1\nM30G0 X1\nM30", Child.cncProgram.Text);
        }

        [Fact]
        public void ToolbarFindReplaceReplacesAllAndApplies()
        {
            // Replace All also changes the X1 inside the parentheses, since ignoring comments is
            // not ticked here.
            Write("G1 X1\nG1 X2 (X1)\n", 0, 0);
            // After Replace All, a message box is answered OK; the dialog then comes up again for
            // Apply, which writes the result into the editor.
            Answer(() => ClickMenu(Main, "toolFindReplace"),
                On("FindReplace", f => { Get<TextBox>(f, "txtFindWhat").Text = "X1"; Get<TextBox>(f, "txtReplaceWith").Text = "X5"; Click(f, "cmdFind"); Click(f, "cmdReplaceAll"); }),
                MessageBoxAnswer("OK"),
                On("FindReplace", f => Click(f, "cmdApply")));
            Assert.Equal("G1 X5\nG1 X2 (X5)\n", Child.cncProgram.Text);
        }

        [Fact]
        public void EditMenuFindReplaceFindsAndSaysWhenNothingIsToSearch()
        {
            // Find with an empty search box only raises a message box.
            Write("G1 X1\nG1 X2\n", 0, 0);
            // The lower-case "x2" still finds "X2", and Replace changes that one match to "X7".
            Answer(() => Menu("Edit", "Find/Replace..."),
                On("FindReplace", f => Click(f, "cmdFind")),
                MessageBoxAnswer("OK"),
                On("FindReplace", f => { Get<TextBox>(f, "txtFindWhat").Text = "x2"; Get<TextBox>(f, "txtReplaceWith").Text = "X7"; Click(f, "cmdFind"); Click(f, "cmdReplace"); }),
                MessageBoxAnswer("OK"),
                On("FindReplace", f => Click(f, "cmdApply")));
            Assert.Equal("G1 X1\nG1 X7\n", Child.cncProgram.Text);
        }

        [Fact]
        public void FlipsTheSelectedRows()
        {
            Write("N1\nN2\nN3\nN4\n", 4, 4);
            Menu("Edit", "Flip Rows");
            Assert.Equal("N1\nN3\nN2\nN4\n", Child.cncProgram.Text);
        }

        [Fact]
        public void ChangesTheCaseOfTheSelection()
        {
            // Only "g1 x1", the first five characters, is upper-cased, and the comment stays as it
            // was.
            Write("g1 x1 (note)", 0, 5);
            Menu("Edit", "To Uppercase");
            Assert.Equal("G1 X1 (note)", Child.cncProgram.Text);
            // Lower-casing the whole line brings the words back and leaves "(note)" unchanged.
            Select(0, 12);
            Menu("Edit", "To Lowercase");
            Assert.Equal("g1 x1 (note)", Child.cncProgram.Text);
        }

        [Fact]
        public void HighlightsXYZWordsFromMenuAndToolbar()
        {
            // X is switched on from the toolbar and Y from the menu, while Z is clicked twice and
            // ends up off again.
            Write("G1 X1 Y2 Z3", 0, 0);
            ClickMenu(Main, "tool2X");
            Menu("Edit", "Highlight Y Words");
            ClickMenu(Main, "tool2Z");
            ClickMenu(Main, "tool2Z");
            Assert.True(Get<ToolStripMenuItem>(Child, "mnuHighlightX").Checked);
            Assert.True(Get<ToolStripMenuItem>(Child, "mnuHighlightY").Checked);
            Assert.False(Get<ToolStripMenuItem>(Child, "mnuHighlightZ").Checked);
        }

        [Fact]
        public void InsertsPathDateMachineAndProgrammersName()
        {
            // A machine is chosen so that Machine Name has a value to insert, and the programmer
            // name is set in the general settings.
            SelectMachine(Main, "Fanuc Vertical Mill");
            ((GeneralSettings)Program("GenSettings")).ProgrammersName = "J. Doe";
            // A ";" typed after each insert keeps the inserted fields apart in the final text.
            foreach (string item in new[] { "File Location (Path)", "Today's Date", "Machine Name", "Programmer's Name" })
            {
                Menu("Insert", item);
                Child.cncProgram.InsertText(";", true);
            }
            // An unsaved window's path is its title, "Untitled1", and the date uses the current
            // culture's short date format.
            Assert.Equal("Untitled1;" + DateTime.Now.ToShortDateString() + ";Fanuc Vertical Mill;J. Doe;", Child.cncProgram.Text);
        }

        [Fact]
        public void MergesTwoFilesAndACancelledMergeInsertsNothing()
        {
            // Both files end in CRLF, but the merged text comes back with "\n" line ends and no
            // final line end.
            string a = Path.GetTempFileName(), b = Path.GetTempFileName();
            File.WriteAllText(a, "G0 X1\r\n");
            File.WriteAllText(b, "M30\r\n");
            Answer(() => Menu("Tools", "Merge Files..."),
                On("frmMergeFiles", f => Click(f, "cmdAdd")), FileDialog(a, "Open"),
                On("frmMergeFiles", f => Click(f, "cmdAdd")), FileDialog(b, "Open"),
                On("frmMergeFiles", f => Click(f, "cmdOK")));
            Assert.Equal("G0 X1\nM30", Child.cncProgram.Text);
            // Cancel closes the merge dialog and leaves the text as it was.
            Answer(() => Menu("Tools", "Merge Files..."), On("frmMergeFiles", f => Click(f, "cmdCancel")));
            Assert.Equal("G0 X1\nM30", Child.cncProgram.Text);
            File.Delete(a);
            File.Delete(b);
        }
    }
}
