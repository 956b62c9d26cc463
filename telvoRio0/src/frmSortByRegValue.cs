using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmSortByRegValue : Form
    {
        private string OriginalCode;

        private cncControl CNCControl;

        /// <summary>
        /// Selected blocks sorted by the value of the register; set only when the dialog returns OK.
        /// </summary>
        public string ProcesiraniKod;

        public frmSortByRegValue(string SelectedText, cncControl Control)
        {
            InitializeComponent();

            OriginalCode = SelectedText;
            CNCControl = Control;
            ProcesiraniKod = "";
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // For register "X" the pattern is X[-+]?[0-9.]+, searched outside comments only.
            string Registar = txtRegister.Text.Trim();
            // A selection's final line break ends its last block: the empty piece after it is no block.
            bool ZavrsavaPrijelomom = OriginalCode.EndsWith("\n");
            Parser Parser = new Parser(ZavrsavaPrijelomom ? OriginalCode.Substring(0, OriginalCode.Length - 1) : OriginalCode);
            Parser.LoadCommentsFromLists(CNCControl.CommentStarts, CNCControl.CommentEnds);
            Parser.LoadCommand(1, Regex.Escape(Registar) + @"[-+]?[0-9.]+", Registar.Length);
            Parser.ParseCode();

            if (Parser.SortBlocksByRegisterValue(1, optDescending.Checked))
            {
                ProcesiraniKod = Parser.ModifiedCode() + (ZavrsavaPrijelomom ? "\n" : "");
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                Funkcije.PrikaziPoruku("There is no register " + Registar + " in a selection!", "Warning");
            }
        }
    }
}
