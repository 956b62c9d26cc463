using System;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    /// <summary>
    /// Converts degrees, minutes and seconds to decimal degrees, written in the number format of CurrChild's control.
    /// </summary>
    public partial class frmDegreesConversion : Form
    {
        public frmChild CurrChild;
        public string Result = "";

        public frmDegreesConversion()
        {
            InitializeComponent();
        }

        private double DecimalniStupnjevi()
        {
            double Stupnjevi = Funkcije.StringToDouble(txtStupnjevi.Text);
            double Iznos = Math.Abs(Stupnjevi) + Funkcije.StringToDouble(txtMinute.Text) / 60 + Funkcije.StringToDouble(txtSekunde.Text) / 3600;
            // The sign of the degrees applies to the whole angle: -10 30 0 is -10.5.
            return (Stupnjevi < 0) ? -Iznos : Iznos;
        }

        private void Unos_TextChanged(object sender, EventArgs e)
        {
            lblRezultat.Text = Funkcije.FormatirajBroj(DecimalniStupnjevi(), Program.CurrentNumberFormat(CurrChild.CNC_Prog_Control));
        }

        private void cmdInsert_Click(object sender, EventArgs e)
        {
            Result = lblRezultat.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmDegreesConversion_Load(object sender, EventArgs e)
        {
            Unos_TextChanged(null, null);
        }
    }
}
