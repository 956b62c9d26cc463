/*
 * Lets the user list, add, rename and delete names in the Materials table of the database at the
 * path given to the constructor, and exposes the chosen name through OdabraniMat. Each button runs
 * one SQL statement through Funkcije.Upit and stops with a message if error text comes back.
 * Otherwise it reloads the list from the table. Changing the selection keeps OdabraniMat and the
 * Rename and Delete buttons in step with the list.
 */
namespace ToolEditorControl
{
    using CommonClasses;
    using System;
    using System.Collections;
    using System.Windows.Forms;


    public partial class frmEditMaterials : Form
    {
        public frmEditMaterials(string DBPath)
        {
            InitializeComponent();
            // The path must be set before Load, because Load runs the first query.
            DataBasePath = DBPath;
        }

        private void frmEditMaterials_Load(object sender, EventArgs e)
        {
            UpdateList();
            if (lstMaterials.Items.Count > 0)
            {
                // A caller can set OdabraniMat before showing the form to preselect that name.
                // With no exact match the index is -1 and nothing is selected.
                lstMaterials.SelectedIndex = lstMaterials.FindStringExact(OdabraniMat);
            }
        }

        private void UpdateList()
        {
            string Upit = "Select MaterialName from Materials";
            // Each result row is a string array whose first element is the MaterialName column.
            ArrayList Rezultat = Funkcije.Upit(DataBasePath, Upit);
            lstMaterials.Items.Clear();
            foreach (string[] Element in Rezultat)
            {
                lstMaterials.Items.Add(Element[0]);
            }
        }

        private static string EscapeSql(string Vrednost)
        {
            // Doubles single quotes so the name stays inside the SQL string literal, for example
            // Al'x becomes Al''x. A null name becomes an empty string.
            return Vrednost == null ? "" : Vrednost.Replace("'", "''");
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            frmEnterOneStringData DlgName = new frmEnterOneStringData();
            DlgName.InputDataType = InputType.IDT_String;
            DlgName.Title = "Material name";
            DlgName.Question = "Enter new material name:";
            //Preuzmi vrednost
            DialogResult Rezultat = DlgName.ShowDialog();
            if (Rezultat == DialogResult.OK)
            {
                string Upit2 = "INSERT INTO Materials (MaterialName) VALUES('" + EscapeSql(DlgName.Answer) + "')";
                string Greska = "";
                Funkcije.Upit(DataBasePath, Upit2, out Greska);
                if (!string.IsNullOrEmpty(Greska))
                {
                    // Any error text is reported as a likely duplicate name.
                    Funkcije.PrikaziPoruku("Error defining new material!\nAlready exists?", "Error");
                    return;
                }
                UpdateList();
                // Reloading first makes the new row present, so it can be selected by its exact
                // name.
                lstMaterials.SelectedIndex = lstMaterials.FindStringExact(DlgName.Answer);
            }
        }

        private void cmdRename_Click(object sender, EventArgs e)
        {
            if (lstMaterials.SelectedIndex > -1)
            {
                frmEnterOneStringData DlgName = new frmEnterOneStringData();
                DlgName.InputDataType = InputType.IDT_String;
                DlgName.Title = "Rename Material";
                DlgName.Question = "Enter new name for selected material:";
                // Prefills the dialog with the current name so the user edits it.
                DlgName.Answer = lstMaterials.SelectedItem.ToString();
                //Preuzmi vrednost
                DialogResult Rezultat = DlgName.ShowDialog();
                if (Rezultat == DialogResult.OK)
                {
                    string Upit3 = "UPDATE Materials SET MaterialName='" + EscapeSql(DlgName.Answer) + "' ";
                    // The WHERE clause uses the old name, which is still the selected item because
                    // the list is only reloaded after the update.
                    Upit3 += "WHERE MaterialName='" + EscapeSql(lstMaterials.SelectedItem.ToString()) + "'";
                    string Greska = "";
                    Funkcije.Upit(DataBasePath, Upit3, out Greska);
                    if (!string.IsNullOrEmpty(Greska))
                    {
                        Funkcije.PrikaziPoruku("Error renaming material!\nAlready exists?", "Error");
                        return;
                    }
                    UpdateList();
                    lstMaterials.SelectedIndex = lstMaterials.FindStringExact(DlgName.Answer);
                }
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (lstMaterials.SelectedIndex < 0)
            {
                return;
            }
            string Upit4 = "DELETE FROM Materials ";
            Upit4 += "WHERE MaterialName='" + EscapeSql(lstMaterials.SelectedItem.ToString()) + "'";
            string Greska = "";
            Funkcije.Upit(DataBasePath, Upit4, out Greska);
            if (!string.IsNullOrEmpty(Greska))
            {
                // The error text is appended because deletion can fail when tools still use the
                // material.
                Funkcije.PrikaziPoruku("Error deleting material!\nPlease, check that material is not used for other tools!\n" + Greska, "Error");
                return;
            }
            UpdateList();
            // After a delete nothing is selected, so OdabraniMat is cleared and the buttons are
            // refreshed here.
            lstMaterials.SelectedIndex = -1;
            OdabraniMat = "";
            UpdateButtonStatus();
        }

        private void lstMaterials_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateButtonStatus();
            // When nothing is selected, OdabraniMat is an empty string.
            OdabraniMat = lstMaterials.SelectedItem != null ? lstMaterials.SelectedItem.ToString() : "";
        }

        private void UpdateButtonStatus()
        {
            // Rename and Delete act on the selected item, so they are enabled only while one is
            // selected.
            cmdRename.Enabled = lstMaterials.SelectedIndex > -1;
            cmdDelete.Enabled = lstMaterials.SelectedIndex > -1;
        }

    }
}
