/*
 * A modal dialog that asks for one parameter value. The label shows the first element of the
 * array, and the combo box lists the rest with the first option preselected. OK copies the combo
 * text, whether chosen or typed, into Answer. Cancel leaves Answer unset.
 */
using System;
using System.Windows.Forms;

namespace SmartTemplateParser
{
    public partial class frmUpitZaParametar : Form
    {
        public string Answer;
        public string[] PoslaniStringovi;

        public frmUpitZaParametar(string[] Razbijeno)
        {
            InitializeComponent();
            PoslaniStringovi = Razbijeno;
        }

        private void frmUpitZaParametar_Load(object sender, EventArgs e)
        {
            if (PoslaniStringovi.GetUpperBound(0) > -1)
            {
                lblParameter.Text = PoslaniStringovi[0];
            }

            cboAnswer.Items.Clear();
            for (int c = 1; c <= PoslaniStringovi.GetUpperBound(0); c++)
            {
                cboAnswer.Items.Add(PoslaniStringovi[c]);
            }
            if (cboAnswer.Items.Count > 0)
                cboAnswer.SelectedIndex = 0;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            Answer = cboAnswer.Text;
        }
    }
}
