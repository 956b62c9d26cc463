using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonClasses;
using telvoRio._0;
using Xunit;

namespace Tests
{
    // Drives forms as a user would: their controls, buttons and the modal dialogs they open.
    public static class Ui
    {
        public static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
        }

        public static void Click(object o, string button)
        {
            Get<Button>(o, button).PerformClick();
        }

        // Runs the user's action; each step answers the next modal dialog (by form type name) once it is on top.
        public static void Answer(Action user, params Tuple<string, Action<Form>>[] steps)
        {
            Queue<Tuple<string, Action<Form>>> queue = new Queue<Tuple<string, Action<Form>>>(steps);
            List<Form> answered = new List<Form>();
            Exception failure = null;
            DateTime start = DateTime.Now;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().Last(f => f.Visible); // Mono keeps its hidden printing status dialog
                if (!top.Modal || !top.Visible) return;
                if (queue.Count > 0 && top.GetType().Name == queue.Peek().Item1)
                {
                    Action<Form> step = queue.Dequeue().Item2;
                    answered.Add(top);
                    start = DateTime.Now;
                    top.BeginInvoke((Action)(() =>
                    {
                        try { step(top); }
                        catch (Exception x) { failure = failure ?? x; top.Close(); }
                    }));
                }
                else if ((DateTime.Now - start).TotalSeconds > 15)
                {
                    failure = failure ?? new Exception("Unanswered " + top.GetType().Name + ": " + top.Text + (top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(top)));
                    top.DialogResult = DialogResult.No; // closes without saving what a failed step left
                }
            };
            t.Start();
            try { user(); }
            finally
            {
                t.Dispose();
                // The program leaves its dialogs to the finalizer, where Mono fails on a dialog whose owner is gone:
                // the answered dialogs are disposed, innermost first.
                answered.Reverse();
                foreach (Form f in answered) if (!f.IsDisposed && !f.Visible) f.Dispose();
            }
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.Empty(queue);
        }

        public static Tuple<string, Action<Form>> On(string form, Action<Form> act)
        {
            return Tuple.Create(form, act);
        }

        // frmEnterOneStringData answered with the text and OK.
        public static Tuple<string, Action<Form>> Enter(string answer)
        {
            return On("frmEnterOneStringData", f => { ((frmEnterOneStringData)f).Answer = answer; f.AcceptButton.PerformClick(); });
        }

        public static Tuple<string, Action<Form>> MessageBoxAnswer(string button)
        {
            return On("MessageBoxForm", f => AllControls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick());
        }

        public static IEnumerable<Control> AllControls(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));
        }

        // Mono's file dialog answered with a path and its Open or Save button.
        public static Tuple<string, Action<Form>> FileDialog(string path, string button)
        {
            return On("DialogForm", f =>
            {
                AllControls(f).OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                AllControls(f).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            });
        }

        // A new folder holding the tool database's ToolDatabase.sql, from which the OleDb stand-in builds the database.
        public static string NewToolDatabase()
        {
            string f = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(f);
            File.Copy("ToolDatabase/ToolDatabase.sql", Path.Combine(f, "ToolDatabase.sql"));
            return f;
        }

        public static object Program(string field)
        {
            return typeof(frmMain).Assembly.GetType("telvoRio._0.Program").GetField(field).GetValue(null);
        }

        public static void SetProgram(string field, object value)
        {
            typeof(frmMain).Assembly.GetType("telvoRio._0.Program").GetField(field).SetValue(null, value);
        }

        public static void Run(object o, string method, params object[] args)
        {
            Type t = o.GetType();
            while (t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly) == null) t = t.BaseType;
            t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(o, args);
        }

        public static void SelectMachine(Form main, string machine)
        {
            Get<ToolStripMenuItem>(main, "mnuSelectMachine").DropDownItems.Cast<ToolStripItem>().First(i => i.Text == machine).PerformClick();
        }

        public static System.Configuration.ApplicationSettingsBase Settings
        {
            get { return (System.Configuration.ApplicationSettingsBase)typeof(frmMain).Assembly.GetType("telvoRio._0.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        public static void ClickMenu(object o, string item)
        {
            Get<ToolStripItem>(o, item).PerformClick();
        }

        // Mono's colour dialog answered with a colour typed into its Red, Green and Blue boxes (they take typed text only), and OK.
        public static Tuple<string, Action<Form>> PickColor(System.Drawing.Color c)
        {
            return On("DialogForm", f =>
            {
                TextBox[] rgb = AllControls(f).OfType<TextBox>().Skip(3).ToArray();
                int[] v = { c.R, c.G, c.B };
                for (int i = 0; i < 3; i++)
                {
                    Run(rgb[i], "OnKeyPress", new KeyPressEventArgs('0'));
                    rgb[i].Text = v[i].ToString();
                }
                AllControls(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
        }
    }

    // frmMain as the program starts it, behind the licence dialog: the tests begin there (README). OnLoad takes
    // frmMain_Load's steps in its order, less the licence check, the local update check (it looks at K:\ and C:\)
    // and the Access engine warning, with an empty program as the first child.
    public class MainBehindLicence : frmMain
    {
        protected override void OnLoad(EventArgs e)
        {
            Ui.SetProgram("args", new[] { "telvoRio0.exe" });
            Ui.SetProgram("GenSettings", GeneralSettings.LoadGS());
            Ui.Run(this, "RasporediToolStrips");
            Ui.Get<MenuStrip>(this, "mnuMain").SendToBack();
            Ui.Get<StatusStrip>(this, "stbStatus").SendToBack();
            foreach (string step in new[] { "PodesiViewMenuItems", "UpdateExternalToolsMenu", "UpdateInterfaceColors", "UcitajStrojeve" })
                Ui.Run(this, step);
            Ui.Get<MenuStrip>(this, "mnuMain").MdiWindowListItem = Ui.Get<ToolStripMenuItem>(this, "mnuWindow");
            typeof(frmMain).GetField("UntitledCounter", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this, 1);
            Ui.Run(this, "LoadRecentList");
            foreach (string item in Ui.Get<Queue<string>>(this, "MRUlist"))
                Ui.Get<ToolStripMenuItem>(this, "mnuRecent").DropDownItems.Insert(0, new ToolStripMenuItem(item, null, (s, a) => Ui.Run(this, "OtvoriZadnji", s, a)));
            OtvoriNovuChildFormu();
            SetToolOverviewVisibility(false);
            CircularPatternForm = new frmCircularPattern();
            RectangularPatternForm = new frmRectangularPattern();
            Ui.SetProgram("STLstorage", new cSTLstorage());
        }
    }

    // The main window behind the licence dialog, shown for each test and closed with its programs after it.
    public class ProgramFixture : IDisposable
    {
        protected readonly MainBehindLicence Main = new MainBehindLicence();

        public ProgramFixture()
        {
            Main.Show();
        }

        public virtual void Dispose()
        {
            foreach (Form f in Main.MdiChildren) f.Dispose();
            Main.Dispose();
        }

        protected frmChild Child { get { return (frmChild)Main.ActiveMdiChild; } }
    }
}
