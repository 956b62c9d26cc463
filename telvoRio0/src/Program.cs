using System;
using System.Text;
using System.Windows.Forms;
using CommonClasses;
using Microsoft.VisualBasic.ApplicationServices;
using SmartTemplateParser;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic.CompilerServices;
using System.Linq;

namespace telvoRio._0
{
	internal static class Program
	{
		public static string[] args;
		//Global veriable used to access general application properties
		public static GeneralSettings GenSettings = new GeneralSettings();

		public static frm3DSimulationWindow SimProzor;

		public static cSTLstorage STLstorage = new cSTLstorage();

		public static string LicName;
		public static bool AlsLicenca;

		public static bool b5AxisEnabled;

		[System.STAThread()]
		private static void Main()
		{
            Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			args = Environment.GetCommandLineArgs();
			// Run receives the full Environment.GetCommandLineArgs array, whose element 0 is the
			// executable path.
			SingleInstanceController controller = new SingleInstanceController();
			try
			{
				controller.Run(args);
			}
			catch (ObjectDisposedException)
			{
				// Mono still shows a main window that closed while it loaded (the licence dialog left).
			}
		}
        
        public static string DefinirajFilter()
		{
			StringBuilder Filter = new StringBuilder();

			string DefaultExtension = GenSettings.DefaultExtension;
			string FilterText = DefaultExtension.ToUpper() + " File";
			// An extension of "*" gives "All files (*.*)|*.*".
			if (DefaultExtension == "*") {
				FilterText = "All files";
			}

			// The default extension is listed first so it is the filter selected when the dialog
			// opens. With default "nc" and extensions {nc, txt}, the result is "NC File
			// (*.nc)|*.nc|TXT File (*.txt)|*.txt".
			Filter.Append(FilterText + " (*." + DefaultExtension + ")|*." + DefaultExtension);


			foreach ( string Extension in GenSettings.FileExtensions )
			{
				// Skips the default here so it is not listed twice.
				if ( Extension != DefaultExtension ) {
					FilterText = Extension.ToUpper() + " File";
					if (Extension == "*") {
						FilterText = "All files";
					}
					Filter.Append("|" + FilterText + " (*." + Extension + ")|*." + Extension);
				}
			}

			return Filter.ToString();
		}

		//Used fore loading, deleting seleting and saving template files
		public static string MapaTemplatea(string MachineName, SmartTemplateType TemplateType)
		{
			// For machine "M1", this gives "<startup folder>\M1\Templates\" when the setting holds
			// %AppFolder%.
			string TemplatesFolder = GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath) + "\\" + MachineName + "\\Templates\\";

			// A type not listed below returns the Templates folder itself, with its trailing
			// backslash.
			switch (TemplateType)
			{
				case SmartTemplateType.SmartTemplate:
					TemplatesFolder = TemplatesFolder + "SmartTemplates";
					break;
				case SmartTemplateType.ToolExchangeTemplate:
					TemplatesFolder = TemplatesFolder + "ToolExTemplates";
					break;
				case SmartTemplateType.LineTemplate:
					TemplatesFolder = TemplatesFolder + "LineTemplates";
					break;
			}

			return TemplatesFolder;

		}


		public static string ParseAutoCADText(string AcadText, string LineTemplateText, cncControl TempControl)
		{
			// Windows line ends are reduced to \n first so the split rows carry no trailing \r.
			AcadText = Regex.Replace(AcadText, @"\r\n", "\n");
			string[] Rows = Regex.Split(AcadText, @"\n");

			//
			//Find X coordinate of the point
			//
			Regex RegX = new Regex("X[\\s]*=[\\s]*[-+]?[0-9.]+", RegexOptions.Compiled);

			//
			//Find y coordinate of the point
			//
			Regex RegY = new Regex("Y[\\s]*=[\\s]*[-+]?[0-9.]+", RegexOptions.Compiled);

			int PointNo = 1;
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i <= Rows.Count() - 1; i++)
			{
				// A row counts as a point only when it yields non-empty output, so point numbers
				// stay consecutive across skipped rows: 1, 2, 3 for the output lines.
				string ParsedRow = ParseAcadRow(Rows[i], LineTemplateText, RegX, RegY, PointNo, TempControl);
				if (!string.IsNullOrEmpty(ParsedRow))
				{

					sb.AppendLine(ParsedRow);
					PointNo += 1;
				}
			}

			return sb.ToString();
		}

		private static string ParseAcadRow(string Row, string LineTemplateText, Regex Reg1, Regex Reg2, int PointNo, cncControl TempControl)
		{
			Match mX = Reg1.Match(Row);
			Match mY = Reg2.Match(Row);

			// Rows lacking either an X= or a Y= value produce no line and do not advance the point
			// number.
			if (mX.Success && mY.Success)
			{
				double X_value = Funkcije.StringToDouble(mX.Value.Substring(mX.Value.IndexOf("=") + 1));
				double Y_value = Funkcije.StringToDouble(mY.Value.Substring(mY.Value.IndexOf("=") + 1));

				TemplateParser rowparser = new TemplateParser(LineTemplateText, SmartTemplateType.LineTemplate);

				rowparser.AddPredefinedParam("x_value", Funkcije.FormatirajBroj(X_value, CurrentNumberFormat(TempControl)));
				rowparser.AddPredefinedParam("y_value", Funkcije.FormatirajBroj(Y_value, CurrentNumberFormat(TempControl)));
				rowparser.AddPredefinedParam("point_number", PointNo.ToString());
				rowparser.AddPredefinedParam("mirror_x_value", Funkcije.FormatirajBroj(-X_value, CurrentNumberFormat(TempControl)));
				rowparser.AddPredefinedParam("mirror_y_value", Funkcije.FormatirajBroj(-Y_value, CurrentNumberFormat(TempControl)));

				double PolarR = Math.Sqrt(Math.Pow(X_value, 2) + Math.Pow(Y_value, 2));
				double PolarAngle = Math.Atan2(Y_value, X_value) * 180 / Math.PI;
				// Atan2 returns -180 to 180 degrees; this shifts the angle into 0 to 360. For X=3,
				// Y=-4, R is 5 and -53.13 becomes 306.87.
				if (PolarAngle < 0)
				{
					PolarAngle = PolarAngle + 360;
				}

				rowparser.AddPredefinedParam("polar_distance_value", Funkcije.FormatirajBroj(PolarR, CurrentNumberFormat(TempControl)));
				rowparser.AddPredefinedParam("polar_angle_value", Funkcije.FormatirajBroj(PolarAngle, CurrentNumberFormat(TempControl)));

				rowparser.Parse();

				return rowparser.OutputText;
			}
			else
			{
				return "";
			}
		}

		//Returns current number format according to values selected on the config form
		public static NumberFormat CurrentNumberFormat(cncControl TempControl)
		{
			NumberFormat displayformat = new NumberFormat();

			displayformat.NoOfDecimals = TempControl.NoOfDecimals;
			displayformat.NoOfLeadingZeros = TempControl.NoOfLeadZeros;
			displayformat.TrailingZeros = TempControl.DisplayTrailingZeros;
			displayformat.AlwaysPrintPoint = TempControl.AlwaysDisplayDecimalPoint;

			return displayformat;
		}

		public static int StripBlockNumbers(string Code, ref string ModifiedCode, cncControl CNCCont)
		{
			//
			//Function which removes or renumbers block numbers
			//
			//Code - code where to replace/remove block numbers
			//ModifiedCode - returns code in whitch block numbers are removed or renumbered
			//N1 - check if control uses N1 block number system
			//N2 - check if control uses N2 block number system
			//N3 - check if control uses N3 block number system
			//N4 - check if control uses N4 block number system
			//
			//N1			THIS IS FANUC AND STANDARD ISO
			//N1/		OLD MUTOH CONTROL
			//:001		OLD CONTROL MADE IN AMERICA
			//:1		NOWADAY UPDATED MUTOH CONTROL
			Parser TempParser = new Parser(Code);
			if (CNCCont.N1)
			{
				TempParser.LoadCommand(1, @"^N[0-9]+", 1, false, true, false);
			}
			if (CNCCont.N2)
			{
				TempParser.LoadCommand(2, @"^/N[0-9]+", 2, false, true, false);
			}
			if (CNCCont.N3)
			{
				TempParser.LoadCommand(3, @"^:[0-9]+", 1, false, true, false);
			}
			if (CNCCont.N4)
			{
				TempParser.LoadCommand(4, @"^/:[0-9]+", 2, false, true, false);
			}

			TempParser.ParseCode();
			int varReturn = TempParser.StripCommands();
			ModifiedCode = TempParser.ModifiedCode();
			return varReturn;
		}


		public class SingleInstanceController : WindowsFormsApplicationBase
		{
            public SingleInstanceController()
			{
				this.IsSingleInstance = true;
				this.StartupNextInstance += this_StartupNextInstance;
			}
            

            void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
            {
				frmMain form = this.MainForm as frmMain;
				// Element 0 is the executable path, so the file to open is element 1; any further
				// arguments are ignored.
				if (e.CommandLine.Count > 1)
                {
					form.OtvoriNovuChildFormu(e.CommandLine[1]);
				}
				return;
			}
			/// <summary>
			/// The main form must be a frmMain, since StartupNextInstance casts MainForm to that
			/// type.
			/// </summary>
			protected override void OnCreateMainForm()
			{
				this.MainForm = new frmMain();
            }
		}
	}
}
