using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmSwapCommands : Form
    {
        private string OriginalCode;

        private cncControl CNCControl;

        /// <summary>
        /// Selected code with the two commands swapped (X10 Y5 becomes Y10 X5 for X and Y).
        /// </summary>
        public string ProcesiraniKod;

        /// <summary>
        /// Number of swapped words; the caller inserts ProcesiraniKod only when it is above 0.
        /// </summary>
        public int BrojSwapIzmjena;

        public frmSwapCommands(string SelectedText, cncControl Control)
        {
            InitializeComponent();

            OriginalCode = SelectedText;
            CNCControl = Control;
            ProcesiraniKod = "";
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            string Com1 = txtCommand1.Text.Trim();
            string Com2 = txtCommand2.Text.Trim();
            Parser Parser = new Parser(OriginalCode);
            Parser.LoadCommentsFromLists(CNCControl.CommentStarts, CNCControl.CommentEnds);
            Parser.LoadCommand(1, Regex.Escape(Com1) + @"[-+]?[0-9.]+", Com1.Length);
            Parser.LoadCommand(2, Regex.Escape(Com2) + @"[-+]?[0-9.]+", Com2.Length);
            Parser.ParseCode();
            BrojSwapIzmjena = Parser.SwapCommands(1, Com1, 2, Com2);
            ProcesiraniKod = Parser.ModifiedCode();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
