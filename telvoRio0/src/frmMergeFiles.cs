/*
 * Merges several files into one text, in the order they are listed. Add appends the picked files
 * to the list and Remove drops the selected entry. OK reads each listed file, strips its trailing
 * line breaks, joins them with "\n" into ProcesiraniKod and closes with OK. An empty list only
 * shows a warning. Cancel leaves ProcesiraniKod as "".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonClasses;

namespace telvoRio._0
{
    public partial class frmMergeFiles : Form
    {
        /// <summary>
        /// Contents of the listed files, one after another in list order.
        /// </summary>
        public string ProcesiraniKod = "";

        public frmMergeFiles()
        {
            InitializeComponent();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog Open = new OpenFileDialog();
            Open.Filter = Program.DefinirajFilter();
            Open.Multiselect = true;
            if (Open.ShowDialog() == DialogResult.OK)
            {
                // Files are appended in the order the dialog returns them, with no duplicate
                // check. A file picked twice is merged twice.
                lstFiles.Items.AddRange(Open.FileNames);
            }
        }

        private void cmdRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so Remove then does nothing.
            if (lstFiles.SelectedIndex > -1)
            {
                lstFiles.Items.RemoveAt(lstFiles.SelectedIndex);
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (lstFiles.Items.Count == 0)
            {
                Funkcije.PrikaziPoruku("No files to merge!", "Warning");
                return;
            }

            // Each file starts on a new line, whether or not the previous one ended with a line break.
            List<string> Sadrzaji = new List<string>();
            foreach (string Datoteka in lstFiles.Items)
            {
                // All trailing CR and LF characters go, blank end lines included. For example,
                // "G0\r\n\r\n" becomes "G0".
                Sadrzaji.Add(Funkcije.UcitajFileUString(Datoteka).TrimEnd('\r', '\n'));
            }
            // Files "A\r\n" and "B" give "A\nB". Line breaks inside each file keep their own form,
            // and the result has no final line break.
            ProcesiraniKod = String.Join("\n", Sadrzaji);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
