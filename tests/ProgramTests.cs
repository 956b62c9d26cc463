/*
 * Opens a .nc file in an editor window, picks a shipped machine by name, appends M30 at the end
 * and saves through the menu. The file on disk is then read back to check the result. The expected
 * text shows the inserted "\n" stored as "\r\n", matching the existing lines.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using telvoRio._0;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    // The program behind the licence dialog: its main window and a program in an editor window.
    public class ProgramTests : ProgramFixture
    {
        [Fact]
        public void OpensAProgramTakesTheShippedMachineAndSavesItBack()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".nc");
            File.WriteAllText(file, "G0 X10 Y20\r\nG1 Z-1 F100\r\n");
            Main.OtvoriNovuChildFormu(file);
            Assert.Equal(file, Child.Filename);
            SelectMachine(Main, "Fanuc Vertical Mill");
            Assert.Equal("Fanuc Vertical Mill", Child.CNC_Prog_Control.ControlName);
            // The caret goes to the end so InsertText appends after the last line.
            Child.cncProgram.SelectionStart = Child.cncProgram.TextLength;
            Child.cncProgram.InsertText("M30\n", true);
            ClickMenu(Main, "mnuSave");
            Assert.Equal("G0 X10 Y20\r\nG1 Z-1 F100\r\nM30\r\n", File.ReadAllText(file));
        }
    }
}
