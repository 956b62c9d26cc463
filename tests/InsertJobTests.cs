using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonClasses;
using telvoRio._0;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    // Editor > Insert jobs that write code, on the shipped machine's templates.
    public class InsertJobTests : IDisposable
    {
        readonly MainBehindLicence Main = new MainBehindLicence();

        public InsertJobTests()
        {
            Main.Show();
            Get<ToolStripMenuItem>(Main, "mnuSelectMachine").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "Fanuc Vertical Mill").PerformClick();
        }

        public void Dispose()
        {
            foreach (Form f in Main.MdiChildren) f.Dispose();
            Main.Dispose();
        }

        frmChild Child { get { return (frmChild)Main.ActiveMdiChild; } }

        string Code { get { return Child.cncProgram.Text; } }

        static Tuple<string, Action<Form>> Param(string label, string answer)
        {
            return On("frmUpitZaParametar", f =>
            {
                Assert.Equal(label, Get<Label>(f, "lblParameter").Text);
                if (answer == null) { Click(f, "cmdCancel"); return; }
                Get<ComboBox>(f, "cboAnswer").Text = answer;
                Click(f, "cmdOK");
            });
        }

        static Tuple<string, Action<Form>> Insert(string template)
        {
            return On("frmSmartTemplate", f =>
            {
                Get<ListBox>(f, "ltbTemplates").SelectedItem = template;
                Click(f, "cmdInsert");
            });
        }

        [Fact]
        public void SmartTemplateIsInsertedWithPredefinedAndAnsweredParameters()
        {
            Answer(() => ClickMenu(Child, "mnuInsertSmartTemplate"), Insert("1-Program header"));
            Assert.Contains("(Machine:  Fanuc Vertical Mill )\n(Operation:             )\n(Programmer: No Name )\n", Code);
            Child.cncProgram.SelectionStart = Child.cncProgram.TextLength;
            Answer(() => ClickMenu(Child, "mnuInsertSmartTemplate"), Insert("2-Circular milling example"), Param("Depth of cut - Z", null),
                Insert("2-Circular milling example"), Param("Depth of cut - Z", "-5"), Param("Radius", "30"), Param("Z - retract", "20"));
            Assert.EndsWith("N5 G90 G94 G21 G54 G40 G17\n(Circular machining - Smart template example 2)\nN1 G0 X0 Y0\nN1 G0 Z-5\nN1 G1 G41 X30 Y0\n" +
                "N1 G3 X-30 Y0 R30\nN1 G3 X30 Y0 R30\nN1 G1 G40 X0 Y0\nN1 G0 Z20\n", Code);
        }
    }
}
