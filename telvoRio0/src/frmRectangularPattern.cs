/*
 * Builds a rectangular grid of points and writes each one through a chosen line template, leaving
 * the generated text in txtKod.Text. On load the template list is filled from the machine's
 * LineTemplates folder. Insert reads the start point, counts and steps, then walks the grid by
 * rows or by columns, reversing every second pass in zig-zag mode. IspisiTocku appends one parsed
 * template per point to the shared Output buffer. MachineName and CurrChild must be set before the
 * form loads or generates, because they give the template folder and the number format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace telvoRio._0
{
	public partial class frmRectangularPattern
	{
		public string MachineName;
		public frmChild CurrChild;
		/// <summary>
		/// Created anew on each Insert click, before any call to IspisiTocku, which appends to it.
		/// </summary>
		private System.Text.StringBuilder Output;
		
		public frmRectangularPattern()
		{

			InitializeComponent();

		}


		private void cmdGeneriraj_Click(System.Object eventSender, System.EventArgs eventArgs)
		{

			double OdsjX = CommonClasses.Funkcije.StringToDouble(txtKoordX.Text);
			double OdsjY = CommonClasses.Funkcije.StringToDouble(txtKoordY.Text);
			double KorakX = CommonClasses.Funkcije.StringToDouble(txtKorakX.Text);
			double KorakY = CommonClasses.Funkcije.StringToDouble(txtKorakY.Text);
			// The counts come from the NumericUpDown text, whose controls allow 1 to 100000.
			int BrInstX = CommonClasses.Funkcije.StringToInt(txtInstX.Text);
			int BrInstY = CommonClasses.Funkcije.StringToInt(txtInstY.Text);

			int I = 0;
			int J = 0;
			int S = 0;
			int F = 0;
			int G = 0;
			// Point number shared by both traversal modes: it rises once per point, so it always
			// runs 1 to BrInstX*BrInstY in visiting order.
			int TmpIndex = 1;

			txtKod.Text = "";
			Output = new System.Text.StringBuilder();

            string TemplateFileName = Program.MapaTemplatea(MachineName, CommonClasses.SmartTemplateType.Line_template) + @"\" + cboLineTemplates.Text + ".txt";
			string TemplateText = CommonClasses.Funkcije.UcitajFileUString(TemplateFileName);

			if (optRedovi.Checked)
			{

				for (I = 1; I <= BrInstY; I++)
				{
					// With BrInstX=3, BrInstY=2 in zig-zag, row 1 visits J=1,2,3 (points 1-3) and
					// row 2 visits J=3,2,1, so point 4 lies at OdsjX+2*KorakX, OdsjY+KorakY.
					if (I % 2 == 0 && optCikCak.Checked)
					{
						S = BrInstX;
						F = 1;
						G = -1;
						// The test depends on the sign of G, so one loop form counts up or down.
						for (J = S; ((G > 0)? (J <= F) : (J >= F)); J += G)
						{

							// Indexes are 1-based, so (J-1) and (I-1) put index 1 exactly on the
							// start point.
							IspisiTocku(OdsjX + (J - 1) * KorakX, OdsjY + (I - 1) * KorakY, TemplateText, TmpIndex);

							TmpIndex++;

						}
					}
					else
					{
						S = 1;
						F = BrInstX;
						G = 1;
						for (J = S; ((G > 0)? (J <= F) : (J >= F)); J += G)
						{

							IspisiTocku(OdsjX + (J - 1) * KorakX, OdsjY + (I - 1) * KorakY, TemplateText, TmpIndex);

							TmpIndex++;

						}
					}
				}

			}
			else
			{

				for (J = 1; J <= BrInstX; J++)
				{
					if (J % 2 == 0 && optCikCak.Checked)
					{

						S = BrInstY;
						F = 1;
						G = -1;
						for (I = S; ((G > 0)? (I <= F) : (I >= F)); I += G)
						{
							IspisiTocku(OdsjX + (J - 1) * KorakX, OdsjY + (I - 1) * KorakY, TemplateText, TmpIndex);

							TmpIndex++;

						}
					}
					else
					{

						S = 1;
						F = BrInstY;
						G = 1;
						for (I = S; ((G > 0)? (I <= F) : (I >= F)); I += G)
						{
							IspisiTocku(OdsjX + (J - 1) * KorakX, OdsjY + (I - 1) * KorakY, TemplateText, TmpIndex);

							TmpIndex++;

						}

					}
				}
			}

			txtKod.Text = Output.ToString();

            // Saved so that UcitajTemplates preselects this template the next time it runs.
            Properties.Settings.Default.strLastUsedLineTemplateName = cboLineTemplates.Text;

			// Hide instead of Close keeps the form and txtKod undisposed after the dialog ends.
			this.DialogResult = DialogResult.OK; this.Hide();

		}


		private void cmdIzlaz_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel; this.Hide();
		}


		/// <summary>
		/// Also supplies mirrored values (negated X and Y) and polar values: distance from the
		/// origin and the Atan2 angle in degrees (-180 to 180). For X=3, Y=4 that gives a distance
		/// of 5 and an angle of about 53.13.
		/// </summary>
		private void IspisiTocku(double X, double Y, string TekstTemplatea, int PointNo)
		{

			//Point Distance and Circular Point Pattern

			double PointDistance = Math.Sqrt(Math.Pow(X, 2) + Math.Pow(Y, 2));
			double PointAngle = Math.Atan2(Y, X) * 180 / Math.PI;

			// A new parser is made for each point, so parameters from one point never carry over
			// to the next.
			SmartTemplateParser.TemplateParser Parser = new SmartTemplateParser.TemplateParser(TekstTemplatea, CommonClasses.SmartTemplateType.Line_template);
			Parser.AddPredefinedParam("x_value", CommonClasses.Funkcije.FormatirajBroj(X, Program.CurrentNumberFormat(CurrChild.CNC_Prog_Control)));
			Parser.AddPredefinedParam("y_value", CommonClasses.Funkcije.FormatirajBroj(Y, Program.CurrentNumberFormat(CurrChild.CNC_Prog_Control)));

			Parser.AddPredefinedParam("point_number", PointNo.ToString());

			Parser.AddPredefinedParam("mirror_x_value", CommonClasses.Funkcije.FormatirajBroj( - X, Program.CurrentNumberFormat(CurrChild.CNC_Prog_Control)));
			Parser.AddPredefinedParam("mirror_y_value", CommonClasses.Funkcije.FormatirajBroj( - Y, Program.CurrentNumberFormat(CurrChild.CNC_Prog_Control)));

			Parser.AddPredefinedParam("polar_distance_value", CommonClasses.Funkcije.FormatirajBroj(PointDistance, Program.CurrentNumberFormat(CurrChild.CNC_Prog_Control)));
			Parser.AddPredefinedParam("polar_angle_value", CommonClasses.Funkcije.FormatirajBroj(PointAngle, Program.CurrentNumberFormat(CurrChild.CNC_Prog_Control)));

			Parser.Parse();

			Output.AppendLine(Parser.OutputText);

		}

		private void frmRectangularPattern_Load(System.Object sender, EventArgs e)
		{
			UcitajTemplates();
		}

		private void UcitajTemplates()
		{
			cboLineTemplates.Items.Clear();

			// If this folder does not exist, the combo stays empty and no selection is made.
			string TemplatesFolder = Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", System.Windows.Forms.Application.StartupPath) + @"\" + MachineName + @"\Templates\LineTemplates";

			if (System.IO.Directory.Exists(TemplatesFolder))
			{
				List<string> TemplatesFileNames = CommonClasses.Funkcije.VratiPopisDatotekaIzMape(TemplatesFolder, "txt");

				foreach (string FileName in TemplatesFileNames)
				{
					cboLineTemplates.Items.Add(FileName);
				}

                CommonClasses.Funkcije.SelectLastUsedOrFirst(cboLineTemplates, Properties.Settings.Default.strLastUsedLineTemplateName);

			}


		}

		private void cmdEditTemplates_Click(System.Object sender, System.EventArgs e)
		{
			//Ako editiram LineTemplatese, ažuriraj i njih sve templatese

            frmSmartTemplate frm = new frmSmartTemplate();

			frm.MachineName = MachineName;
            frm.TemplateType = CommonClasses.SmartTemplateType.Line_template;
            frm.TrenutnaChildForma = CurrChild;

            // Templates are reloaded on either outcome; only OK also selects the template picked
            // in the editor.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                UcitajTemplates();
                cboLineTemplates.Text = frm.SelectedTemplateName;
                return;
            }
            UcitajTemplates();

		}

        private void frmRectangularPattern_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            CommonClasses.Funkcije.OpenWebPage("http://www.docs-host.example/help-Rectangular_Point_Pattern.html");
        }

	}
}
