using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    /// <summary>
    /// Points on a circle (centre, radius, start angle, angle step, number of points), each written through the
    /// chosen line template into txtKod. Kept by frmMain and reused, like frmRectangularPattern.
    /// </summary>
    public partial class frmCircularPattern : Form
    {
        public string MachineName;
        public frmChild CurrChild;
        private System.Text.StringBuilder Output;

        public frmCircularPattern()
        {
            InitializeComponent();
        }

        private void cmdGeneriraj_Click(object sender, EventArgs e)
        {
            double CentarX = Funkcije.StringToDouble(txtCentarX.Text);
            double CentarY = Funkcije.StringToDouble(txtCentarY.Text);
            double Radijus = Funkcije.StringToDouble(txtRadijus.Text);
            double PocetniKut = Funkcije.StringToDouble(txtPocetniKut.Text);
            double KorakKuta = Funkcije.StringToDouble(txtKorakKuta.Text);
            int BrojTocaka = (int)txtBrojTocaka.Value;

            txtKod.Text = "";
            Output = new System.Text.StringBuilder();

            string TemplateFileName = Program.MapaTemplatea(MachineName, SmartTemplateType.LineTemplate) + @"\" + cboLineTemplates.Text + ".txt";
            string TemplateText = Funkcije.UcitajFileUString(TemplateFileName);

            // Point I lies at start angle + (I - 1) * step, counter-clockwise from the 1st axis; a negative step
            // runs clockwise.
            for (int I = 1; I <= BrojTocaka; I++)
            {
                double Kut = (PocetniKut + (I - 1) * KorakKuta) * Math.PI / 180;
                IspisiTocku(CentarX + Radijus * Math.Cos(Kut), CentarY + Radijus * Math.Sin(Kut), TemplateText, I);
            }

            txtKod.Text = Output.ToString();

            Properties.Settings.Default.strLastUsedLineTemplateName = cboLineTemplates.Text;

            // Hide keeps the form alive, so the caller can still read txtKod after ShowDialog returns.
            this.DialogResult = DialogResult.OK; this.Hide();
        }

        private void cmdIzlaz_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel; this.Hide();
        }

        private void IspisiTocku(double X, double Y, string TekstTemplatea, int PointNo)
        {
            // Polar distance and angle are measured from the origin, as in frmRectangularPattern.
            double PointDistance = Math.Sqrt(Math.Pow(X, 2) + Math.Pow(Y, 2));
            double PointAngle = Math.Atan2(Y, X) * 180 / Math.PI;
            NumberFormat Format = Program.CurrentNumberFormat(CurrChild.CNC_Prog_Control);

            SmartTemplateParser.TemplateParser Parser = new SmartTemplateParser.TemplateParser(TekstTemplatea, SmartTemplateType.LineTemplate);
            Parser.AddPredefinedParam("x_value", Funkcije.FormatirajBroj(X, Format));
            Parser.AddPredefinedParam("y_value", Funkcije.FormatirajBroj(Y, Format));
            Parser.AddPredefinedParam("point_number", PointNo.ToString());
            Parser.AddPredefinedParam("mirror_x_value", Funkcije.FormatirajBroj(-X, Format));
            Parser.AddPredefinedParam("mirror_y_value", Funkcije.FormatirajBroj(-Y, Format));
            Parser.AddPredefinedParam("polar_distance_value", Funkcije.FormatirajBroj(PointDistance, Format));
            Parser.AddPredefinedParam("polar_angle_value", Funkcije.FormatirajBroj(PointAngle, Format));
            Parser.Parse();

            Output.AppendLine(Parser.OutputText);
        }

        private void frmCircularPattern_VisibleChanged(object sender, EventArgs e)
        {
            // The form is reused by every child, so the list is reloaded on each showing for the current machine.
            if (Visible) UcitajTemplates();
        }

        private void UcitajTemplates()
        {
            cboLineTemplates.Items.Clear();

            string TemplatesFolder = Program.MapaTemplatea(MachineName, SmartTemplateType.LineTemplate);

            // If the folder is missing, the list stays empty.
            if (System.IO.Directory.Exists(TemplatesFolder))
            {
                List<string> TemplatesFileNames = Funkcije.VratiPopisDatotekaIzMape(TemplatesFolder, "txt");

                foreach (string FileName in TemplatesFileNames)
                {
                    cboLineTemplates.Items.Add(FileName);
                }

                Funkcije.SelectLastUsedOrFirst(cboLineTemplates, Properties.Settings.Default.strLastUsedLineTemplateName);
            }
        }

        private void cmdEditTemplates_Click(object sender, EventArgs e)
        {
            frmSmartTemplate frm = new frmSmartTemplate();

            frm.MachineName = MachineName;
            frm.TemplateType = SmartTemplateType.LineTemplate;
            frm.TrenutnaChildForma = CurrChild;

            // The list is reloaded on cancel too, so it matches the folder after any edits.
            bool Odabrano = frm.ShowDialog() == DialogResult.OK;
            UcitajTemplates();
            if (Odabrano)
            {
                cboLineTemplates.Text = frm.SelectedTemplateName;
            }
        }
    }
}
