/*
 * Manages the ToolCategories table from a list box, letting the user insert, rename and delete
 * category names. Each statement is built as SQL text with quotes doubled by EscapeSql and runs
 * through Funkcije.Upit. A non-empty error string from that call makes the handler show a message
 * and return before reloading. After a successful change UpdateList reloads every name and the
 * affected one is reselected. OdabranaKat works in both directions: the caller sets it to
 * preselect a category on load, and it then follows the selection and is cleared after a delete.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses;

#endregion

namespace ToolEditorControl
{
    public class frmEditCategories : Form
    {
        /// <summary>
        /// The database path given to every query this form runs.
        /// </summary>
        private readonly string DataBasePath;
        /// <summary>
        /// Holds the selected category name, or "" when nothing is selected.
        /// </summary>
        public string OdabranaKat;
        private Button cmdDelete;
        private Button cmdNew;
        private Button cmdRename;

        private IContainer components;
        private ListBox lstCategories;

        public frmEditCategories(string DBPath)
        {
            InitializeComponent();
            DataBasePath = DBPath;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lstCategories = new ListBox();
            cmdNew = new Button();
            cmdRename = new Button();
            cmdDelete = new Button();
            SuspendLayout();
            //
            // lstCategories
            //
            lstCategories.Dock = DockStyle.Left;
            lstCategories.FormattingEnabled = true;
            lstCategories.Location = new Point(0, 0);
            lstCategories.Name = "lstCategories";
            lstCategories.Size = new Size(279, 246);
            lstCategories.TabIndex = 0;
            lstCategories.SelectedIndexChanged +=
                lstCategories_SelectedIndexChanged;
            //
            // cmdNew
            //
            cmdNew.Location = new Point(285, 10);
            cmdNew.Name = "cmdNew";
            cmdNew.Size = new Size(124, 35);
            cmdNew.TabIndex = 1;
            cmdNew.Text = "New";
            cmdNew.UseVisualStyleBackColor = true;
            cmdNew.Click += cmdNew_Click;
            //
            // cmdRename
            //
            cmdRename.Location = new Point(285, 51);
            cmdRename.Name = "cmdRename";
            cmdRename.Size = new Size(124, 35);
            cmdRename.TabIndex = 2;
            cmdRename.Text = "Rename";
            cmdRename.UseVisualStyleBackColor = true;
            cmdRename.Click += cmdRename_Click;
            //
            // cmdDelete
            //
            cmdDelete.Location = new Point(285, 92);
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Size = new Size(124, 35);
            cmdDelete.TabIndex = 3;
            cmdDelete.Text = "Delete";
            cmdDelete.UseVisualStyleBackColor = true;
            cmdDelete.Click += cmdDelete_Click;
            //
            // frmEditCategories
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(417, 246);
            Controls.Add(cmdDelete);
            Controls.Add(cmdRename);
            Controls.Add(cmdNew);
            Controls.Add(lstCategories);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditCategories";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Edit tool categories";
            Load += frmEditCategories_Load;
            ResumeLayout(false);
        }

        private void frmEditCategories_Load(object sender, EventArgs e)
        {
            UpdateList();
            // If the name is not found, FindStringExact returns -1, which leaves nothing selected.
            if (lstCategories.Items.Count > 0)
                lstCategories.SelectedIndex =
                    lstCategories.FindStringExact(OdabranaKat);
        }

        private void UpdateList()
        {
            var upit = "Select Category_Name from ToolCategories";
            ArrayList rez = Funkcije.Upit(DataBasePath, upit);

            // The list is cleared first so that reloading does not duplicate entries.
            lstCategories.Items.Clear();

            foreach (string[] s in rez) lstCategories.Items.Add(s[0]);
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            var f = new frmEnterOneStringData();
            f.InputDataType = InputType.Ide_samo_slova_i_brojevi;
            f.Title = "Category name";
            f.Question = "Enter new category name:";

            var dg = f.ShowDialog();
            if (dg == DialogResult.OK)
            {
                // EscapeSql doubles any single quote, so a name such as it's is stored as it''s
                // inside the literal.
                var upit = "INSERT INTO ToolCategories (Category_Name) " +
                           "VALUES('" + EscapeSql(f.Answer) + "')";
                var err = "";
                Funkcije.Upit(DataBasePath, upit, out err);
                // A non-empty err means the statement failed; the message assumes a duplicate name
                // as the likely cause.
                if (!string.IsNullOrEmpty(err))
                {
                    Funkcije.PrikaziPoruku(
                        "Error defining new category!\nAlready exists?", "Error");
                    return;
                }

                UpdateList();
                // Selecting the new item raises SelectedIndexChanged, which updates OdabranaKat
                // and the button states.
                lstCategories.SelectedIndex =
                    lstCategories.FindStringExact(f.Answer);
            }
        }

        private void cmdRename_Click(object sender, EventArgs e)
        {
            if (lstCategories.SelectedIndex > -1)
            {
                var f = new frmEnterOneStringData();
                f.InputDataType = InputType.Ide_samo_slova_i_brojevi;
                f.Title = "Rename Category";
                f.Question = "Enter new name for selected Category:";
                // The box is prefilled with the current name so the user can edit it.
                f.Answer = lstCategories.SelectedItem.ToString();

                var dg = f.ShowDialog();
                if (dg == DialogResult.OK)
                {
                    var upit = "UPDATE ToolCategories SET Category_Name='" +
                               EscapeSql(f.Answer) + "' ";
                    // The WHERE clause matches the old name, because the list still shows the
                    // selection from before the rename.
                    upit += "WHERE Category_Name='" +
                            EscapeSql(lstCategories.SelectedItem.ToString()) + "'";
                    var err = "";
                    Funkcije.Upit(DataBasePath, upit, out err);
                    if (!string.IsNullOrEmpty(err))
                    {
                        Funkcije.PrikaziPoruku(
                            "Error renaming category!\nName already exists?",
                            "Error");
                        return;
                    }

                    UpdateList();
                    lstCategories.SelectedIndex =
                        lstCategories.FindStringExact(f.Answer);
                }
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // With nothing selected, there is nothing to delete.
            if (lstCategories.SelectedIndex < 0) return;

            var upit = "DELETE FROM ToolCategories ";
            upit += "WHERE Category_Name='" +
                    EscapeSql(lstCategories.SelectedItem.ToString()) + "'";
            var err = "";
            Funkcije.Upit(DataBasePath, upit, out err);
            if (!string.IsNullOrEmpty(err))
            {
                // The database's own error text is appended after the hint about tools that are
                // still in the category.
                Funkcije.PrikaziPoruku("Error deleting category!\nPlease, " +
                                       "check that no tool exists in this category!\n" +
                                       err, "Error");
                return;
            }

            UpdateList();
            // After the reload nothing may be selected already, so setting -1 might not raise a
            // change event; the state and buttons are therefore reset explicitly.
            lstCategories.SelectedIndex = -1;
            OdabranaKat = "";
            UpdateButtonStatus();
        }

        private void lstCategories_SelectedIndexChanged(object sender,
            EventArgs e)
        {
            UpdateButtonStatus();
            // SelectedItem is null when nothing is selected, which maps to an empty name.
            OdabranaKat = lstCategories.SelectedItem != null
                ? lstCategories.SelectedItem.ToString()
                : "";
        }

        /// <summary>
        /// Rename and Delete both need a selected category, so they are enabled only while one is
        /// selected.
        /// </summary>
        private void UpdateButtonStatus()
        {
            cmdRename.Enabled = (lstCategories.SelectedIndex > -1);
            cmdDelete.Enabled = (lstCategories.SelectedIndex > -1);
        }

        private static string EscapeSql(string value)
        {
            // A null value becomes an empty string; otherwise each single quote is doubled for use
            // inside a SQL string literal.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
