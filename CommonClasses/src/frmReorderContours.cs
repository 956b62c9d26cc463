/*
 * Lists the contours of the parent OpenGL_2D_control that are not background contours, and lets
 * the user move the selected one up or down. Each move goes through Zamijeni: it maps the two list
 * rows to contour indices through Indeksi, swaps those contours on the parent, rebuilds the list
 * so that Indeksi matches Contours again, and calls RegenAll. The list and Indeksi are always
 * rebuilt together, so row i of the list always belongs to Indeksi[i].
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CommonClasses
{
    public partial class frmReorderContours : Form
    {
        private OpenGL_2D_control ParentControl;
        /// <summary>
        /// Screen position that the form takes when it loads.
        /// </summary>
        private Point Loc;
        /// <summary>
        /// Index in ParentControl.Contours of each listed contour. Background contours are not
        /// listed and keep their places.
        /// </summary>
        private List<int> Indeksi = new List<int>();

        public frmReorderContours(OpenGL_2D_control pf, Point Loc)
        {
            InitializeComponent();
            this.ParentControl = pf;
            this.Loc = Loc;
        }

        private void frmReorderContours_Load(object sender, EventArgs e)
        {
            this.Location = Loc;
            PopuniListu(0);
        }

        /// <summary>
        /// Odabrani is a list row, not a contour index. For example, Contours [background, A, B]
        /// give Indeksi [1, 2] and rows A, B. If Odabrani is past the end, as 0 is when every
        /// contour is a background contour, nothing is selected.
        /// </summary>
        private void PopuniListu(int Odabrani)
        {
            lstContours.Items.Clear();
            Indeksi.Clear();
            for (int i = 0; i < ParentControl.Contours.Count; i++)
            {
                if (!ParentControl.Contours[i].BackgroundContour)
                {
                    Indeksi.Add(i);
                    lstContours.Items.Add(ParentControl.Contours[i].Name);
                }
            }
            if (Odabrani < lstContours.Items.Count)
                lstContours.SelectedIndex = Odabrani;
        }

        /// <summary>
        /// s1 and s2 are list rows, so any background contour lying between the two contours stays
        /// where it is. With Indeksi [1, 3], rows 0 and 1 swap contours 1 and 3. Selecting s2
        /// afterwards keeps the moved contour selected.
        /// </summary>
        private void Zamijeni(int s1, int s2)
        {
            ParentControl.SwapContours(Indeksi[s1], Indeksi[s2]);
            PopuniListu(s2);
            ParentControl.RegenAll();
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            int sel = lstContours.SelectedIndex;
            // SelectedIndex is -1 when no row is selected, so this test skips both that case and
            // the first row.
            if (sel > 0)
                Zamijeni(sel, sel - 1);
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            int sel = lstContours.SelectedIndex;
            // The last row cannot move down.
            if (sel > -1 && sel < lstContours.Items.Count - 1)
                Zamijeni(sel, sel + 1);
        }
    }
}
