using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonClasses;
using Xunit;

namespace Tests
{
    // Drives forms as a user would: their controls, buttons and the modal dialogs they open.
    public static class Ui
    {
        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Click(object o, string button)
        {
            Get<Button>(o, button).PerformClick();
        }

        // Runs the user's action; each step answers the next modal dialog (by form type name) once it is on top.
        public static void Answer(Action user, params Tuple<string, Action<Form>>[] steps)
        {
            Queue<Tuple<string, Action<Form>>> queue = new Queue<Tuple<string, Action<Form>>>(steps);
            Exception failure = null;
            DateTime start = DateTime.Now;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form top = Application.OpenForms[Application.OpenForms.Count - 1];
                if (!top.Modal || !top.Visible) return;
                if (queue.Count > 0 && top.GetType().Name == queue.Peek().Item1)
                {
                    Action<Form> step = queue.Dequeue().Item2;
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
                    top.Close();
                }
            };
            t.Start();
            try { user(); }
            finally { t.Dispose(); }
            if (failure != null) throw failure;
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
    }
}
