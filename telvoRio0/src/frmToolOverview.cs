using System.Collections.Generic;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    /// <summary>
    /// Tool window of frmMain listing the tools of the active program: the rows that the machine's tool expression
    /// (cncControl.ToolExpression, as regex or plain text) finds, shifted by RowsFromFoundExpression rows.
    /// </summary>
    public partial class frmToolOverview : Form
    {
        private frmMain MainForm;
        private frmChild ZadnjiChild;
        private string ZadnjiKod;

        public frmToolOverview(frmMain Main)
        {
            InitializeComponent();
            MainForm = Main;
        }

        /// <summary>
        /// Force=false (frmMain's 5 s timer) does nothing while the active program and its text are unchanged;
        /// true (machine change, opened file, activated child) always reads the list again.
        /// </summary>
        public void RefreshToolOverview(bool Force = true)
        {
            frmChild Child = (frmChild)MainForm.ActiveMdiChild;
            if (Child == null)
            {
                DeleteList();
                return;
            }

            string Kod = Child.cncProgram.Text;
            if (!Force && Child == ZadnjiChild && Kod == ZadnjiKod) return;
            ZadnjiChild = Child;
            ZadnjiKod = Kod;

            cncControl Control = Child.CNC_Prog_Control;
            Parser Parser = new Parser(Kod);
            List<ToolRow> Alati = Parser.RowsWithToolName(Control.ToolExpression, Control.ToolExpressionAsRegex, Control.RowsFromFoundExpression);

            ltvAlati.BeginUpdate();
            ltvAlati.Items.Clear();
            foreach (ToolRow Alat in Alati)
            {
                ListViewItem Item = new ListViewItem((Alat.RowNo + 1).ToString());
                Item.SubItems.Add(Alat.RowText);
                ltvAlati.Items.Add(Item);
            }
            ltvAlati.EndUpdate();
        }

        public void DeleteList()
        {
            ltvAlati.Items.Clear();
            ZadnjiChild = null;
            ZadnjiKod = null;
        }
    }
}
