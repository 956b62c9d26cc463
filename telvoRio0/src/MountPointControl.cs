/*
 * A user control that edits one simulation part: its file path, colour, visibility and six spinner
 * values. Each property reads or writes a child control, and user actions raise FileChanged,
 * ColorChanged, PositionChanged or VisibleCheckChanged. Code that sets X…C or Visible also
 * triggers PositionChanged or VisibleCheckChanged through the child control's change event, while
 * setting Color raises nothing. GetPartData copies the current state into a new SimPart.
 */
using System;
using System.Windows.Forms;
using CommonClasses;

namespace MountPointControl
{
    /// <summary>
    /// Editor of one part of the simulation (a SimPart): its STL or DXF file, colour, position,
    /// rotation and visibility.
    /// </summary>
    public partial class MountPointControl : UserControl
    {
        public event EventHandler FileChanged;
        public event EventHandler ColorChanged;
        public event EventHandler PositionChanged;
        public event EventHandler VisibleCheckChanged;

        /// <summary>
        /// Holds the ARGB value itself; the colour button's BackColor only shows it.
        /// </summary>
        private int mColor;

        public uint ElemUID { get; set; }
        public int Type { get; set; }

        public MountPointControl()
        {
            InitializeComponent();
        }

        public string FilePath
        {
            get { return txtFile.Text; }
            set { txtFile.Text = value; }
        }

        /// <summary>
        /// Whether the part is shown in the view; the control itself stays visible.
        /// </summary>
        public new bool Visible
        {
            get { return chkVisible.Checked; }
            set { chkVisible.Checked = value; }
        }

        public int Color
        {
            get { return mColor; }
            set
            {
                mColor = value;
                // FromArgb(int) takes alpha from the top byte, so 0x00FF0000 paints a fully
                // transparent red.
                cmdColor.BackColor = System.Drawing.Color.FromArgb(value);
            }
        }

        /// <summary>
        /// Setters go through NumericUpDown.Value, which throws outside its range (±100000 for X, Y
        /// and Z; ±360 for A, B and C).
        /// </summary>
        public double X { get { return (double)numX.Value; } set { numX.Value = (decimal)value; } }
        public double Y { get { return (double)numY.Value; } set { numY.Value = (decimal)value; } }
        public double Z { get { return (double)numZ.Value; } set { numZ.Value = (decimal)value; } }
        public double A { get { return (double)numA.Value; } set { numA.Value = (decimal)value; } }
        public double B { get { return (double)numB.Value; } set { numB.Value = (decimal)value; } }
        public double C { get { return (double)numC.Value; } set { numC.Value = (decimal)value; } }

        public SimPart GetPartData()
        {
            SimPart SP = new SimPart();
            // In an unchecked context, an ElemUID above int.MaxValue wraps negative: 4294967295
            // becomes -1.
            SP.Part_ElemUID = (int)ElemUID;
            SP.PartColor = Color;
            SP.Visible = Visible;
            SP.Filename = FilePath;
            SP.X = X;
            SP.Y = Y;
            SP.Z = Z;
            SP.A = A;
            SP.B = B;
            SP.C = C;
            return SP;
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Parts (*.stl;*.dxf)|*.stl;*.dxf|STL files (*.stl)|*.stl|DXF files (*.dxf)|*.dxf";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                FilePath = dlg.FileName;
                if (FileChanged != null) FileChanged(this, EventArgs.Empty);
            }
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            // Clearing raises FileChanged just as browsing does, so handlers must accept an empty
            // FilePath.
            FilePath = "";
            if (FileChanged != null) FileChanged(this, EventArgs.Empty);
        }

        private void cmdColor_Click(object sender, EventArgs e)
        {
            ColorDialog dlg = new ColorDialog();
            dlg.Color = System.Drawing.Color.FromArgb(Color);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The Color setter raises no event, so ColorChanged is raised here, and only after
                // OK.
                Color = dlg.Color.ToArgb();
                if (ColorChanged != null) ColorChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// All six spinners share this handler, and listeners cannot tell which value changed.
        /// </summary>
        private void num_ValueChanged(object sender, EventArgs e)
        {
            if (PositionChanged != null) PositionChanged(this, EventArgs.Empty);
        }

        private void chkVisible_CheckedChanged(object sender, EventArgs e)
        {
            if (VisibleCheckChanged != null) VisibleCheckChanged(this, EventArgs.Empty);
        }
    }
}
