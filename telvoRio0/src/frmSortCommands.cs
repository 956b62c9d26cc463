/*
 * Lets the user build an ordered list of command and parameter pairs, keep such lists as named
 * sort configurations on the control object, and on OK hand the list to a parser that reorders the
 * code passed to the constructor. The constructor stores the code and control and subscribes
 * SortListUpdated to SortListChanged. Load then fills the available commands and the configuration
 * combo, and selecting the first configuration loads it into ltvSortList. Each edit of ltvSortList
 * raises SortListChanged, which sets Unsaved. Unsaved, together with ControlsLocked, decides which
 * buttons are enabled and whether OK asks to save. On success the result is left in ProcesiraniKod
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using telvoRio._0;

namespace telvoRio._0
{
    public partial class frmSortCommands : Form
    {
        #region Variables

        /// <summary>
        /// Code handed to the constructor; it is read only in cmdOK_Click, where the parser
        /// reorders it.
        /// </summary>
        private string OriginalCode;

        /// <summary>
        /// Supplies the command spellings, the SortConfigurations list that the combo mirrors, and
        /// Save, which writes configurations to disk.
        /// </summary>
        private CommonClasses.cncControl CNCControl;

        /// <summary>
        /// Processiran originalni kod
        /// </summary>
        public string ProcesiraniKod;

        /// <summary>
        /// True only while OsvjeziPopisKonfiguracija refills the combo, so the SelectedIndexChanged
        /// events fired by Items.Clear do not clear or reload ltvSortList.
        /// </summary>
        private bool ControlsLocked;  // Prilikom popunjavanja svojstava objekta forme (controla)
        /// <summary>
        /// Set by every list edit and when the last configuration is deleted; cleared when a
        /// configuration is loaded or saved. It drives the Save button and the prompt in
        /// cmdOK_Click.
        /// </summary>
        private bool Unsaved;

        #endregion

        #region Constructors

        public frmSortCommands(string SelectedText, CommonClasses.cncControl Control)
        {
            InitializeComponent();

            // Subscribed before the form is shown, so every edit raised through OnSortListChanged
            // marks the list unsaved.
            SortListChanged += new EventHandler(SortListUpdated);

            OriginalCode = SelectedText;
            CNCControl = Control;
            // Stays empty unless cmdOK_Click finishes with a non-empty sort list.
            ProcesiraniKod = "";
        }

        #endregion

        #region Events

        private void frmSortCommands_Load(object sender, EventArgs e)
        {
            // Available commands come first. Selecting index 0 afterwards fires
            // cboSortConfigurations_SelectedIndexChanged with ControlsLocked false, so the first
            // stored configuration is loaded into ltvSortList.
            LoadAvailableCommands();
            OsvjeziPopisKonfiguracija();
            if (cboSortConfigurations.Items.Count > 0)
            {
                cboSortConfigurations.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Zbiva se kada se kod sadržan u ltvSortList-u promijeni. Stavlja Save sort configuration button na enable.
        /// </summary>
        private void SortListUpdated(object sender, EventArgs e)
        {
            // May enable Save on an empty list. The next UpdateStatusDugmadi call disables it
            // again while ltvSortList has no items.
            cmdSaveSortConf.Enabled = true;
            Unsaved = true;
        }

        /// <summary>
        /// Appends command and parameter pairs in a fixed order. Some are added only when a control
        /// flag is true or an axis name is non-empty, and "T=" replaces "T" when Tool_Preselection
        /// equals 1.
        /// </summary>
        private void LoadAvailableCommands()
        {
            ltvAvailableCommands.Items.Clear();

            if (CNCControl.N1) DodajUAvailable("N", "");
            if (CNCControl.N2) DodajUAvailable("\\N", "");
            if (CNCControl.N3) DodajUAvailable(":", "");
            if (CNCControl.N4) DodajUAvailable("\\:", "");

            DodajUAvailable("G", "17");
            DodajUAvailable("G", "18");
            DodajUAvailable("G", "19");
            DodajUAvailable("G", CNCControl.Simple_G0);
            DodajUAvailable("G", CNCControl.Simple_G1);
            DodajUAvailable("G", CNCControl.Simple_G2);
            DodajUAvailable("G", CNCControl.Simple_G3);
            DodajUAvailable("G", "4");
            DodajUAvailable("G", CNCControl.Simple_G90);
            DodajUAvailable("G", CNCControl.Simple_G91);
            DodajUAvailable("G", "40");
            DodajUAvailable("G", "41");
            DodajUAvailable("G", "42");
            DodajUAvailable("G", "43");
            DodajUAvailable("G", "44");
            DodajUAvailable("G", "");
            DodajUAvailable("M", CNCControl.Simple_M03);
            DodajUAvailable("M", CNCControl.Simple_M04);
            DodajUAvailable("M", CNCControl.Simple_M05);
            DodajUAvailable("M", "");
            if (CNCControl.Tool_Preselection == 1)
            {
                DodajUAvailable("T=", "");
            }
            else
            {
                DodajUAvailable("T", "");
            }
            DodajUAvailable("D", "");
            DodajUAvailable("H", "");
            if (!string.IsNullOrEmpty(CNCControl.Simple_X)) DodajUAvailable(CNCControl.Simple_X, "");
            if (!string.IsNullOrEmpty(CNCControl.Simple_Y)) DodajUAvailable(CNCControl.Simple_Y, "");
            if (!string.IsNullOrEmpty(CNCControl.Simple_Z)) DodajUAvailable(CNCControl.Simple_Z, "");
            if (!string.IsNullOrEmpty(CNCControl.Simple_B)) DodajUAvailable(CNCControl.Simple_B, "");
            if (!string.IsNullOrEmpty(CNCControl.Simple_W)) DodajUAvailable(CNCControl.Simple_W, "");
            DodajUAvailable("I", "");
            DodajUAvailable("J", "");
            DodajUAvailable("K", "");
            if (!string.IsNullOrEmpty(CNCControl.Simple_R)) DodajUAvailable(CNCControl.Simple_R, "");
            DodajUAvailable("S", "");
            DodajUAvailable("F", "");
        }

        /// <summary>
        /// Every item built in this form carries its parameter as subitem 1, which ItemExists and
        /// ListaIzLtv read by index.
        /// </summary>
        private void DodajUAvailable(string Com, string Par)
        {
            ListViewItem Item = new ListViewItem();
            Item.Text = Com;
            Item.SubItems.Add(Par);

            ltvAvailableCommands.Items.Add(Item);
        }

        /// <summary>
        /// Adds names in SortConfigurations order, so combo index i always refers to
        /// SortConfigurations[i]; the load and delete handlers depend on that mapping.
        /// </summary>
        private void OsvjeziPopisKonfiguracija()
        {
            ControlsLocked = true;
            cboSortConfigurations.Items.Clear();
            for (int i = 0; i < CNCControl.SortConfigurations.Count; i++)
            {
                cboSortConfigurations.Items.Add(CNCControl.SortConfigurations[i].ConfigurationName);                
            }

            ControlsLocked = false;
        }

        private void ltvAvailableCommands_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps cmdAdd disabled while nothing is selected, so cmdAdd_Click always copies a
            // real selection.
            cmdAdd.Enabled = ltvAvailableCommands.SelectedItems.Count > 0;
        }

        private void ltvSortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateStatusDugmadi();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            // A fresh copy is built because a ListViewItem cannot belong to two ListViews at once.
            ListViewItem NewItem = VratiOdabraniItem(ltvAvailableCommands);

            // Duplicates compare command and parameter together, so ("G","17") and ("G","18") can
            // both be listed.
            if (ItemExists(NewItem, ltvSortList))
            {
                CommonClasses.Funkcije.PrikaziPoruku("Same command is already in the list!", "Warning");
            }
            else
            {
                // Ukoliko je markiran item novom item treba dodati iznad markiranog
                int SelIndex = CommonClasses.Funkcije.GetSelectedIndexofListViewItem(ltvSortList);

                // Example: list [N, G17] with G17 selected at index 1. The new item is inserted at
                // 1, G17 moves to 2, and the new item becomes the selection.
                if (SelIndex > -1)
                {
                    ltvSortList.Items.Insert(SelIndex, NewItem);
                    ltvSortList.Items[SelIndex].Selected = true;
                }
                else
                {
                    ltvSortList.Items.Add(NewItem);
                }

                OnSortListChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Linear scan over ltv that stops at the first matching pair.
        /// </summary>
        private bool ItemExists(ListViewItem item, ListView ltv)
        {
            for (int i = 0; i < ltv.Items.Count; i++)
            {
                if (ltv.Items[i].Text == item.Text && ltv.Items[i].SubItems[1].Text == item.SubItems[1].Text)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// With no selection it returns an item with empty text and no subitem 1.
        /// </summary>
        private ListViewItem VratiOdabraniItem(ListView ltv)
        {
            ListViewItem LtvItem = new ListViewItem();
            if (ltv.SelectedItems.Count > 0)
            {
                LtvItem.Text = ltv.SelectedItems[0].Text;
                LtvItem.SubItems.Add(ltv.SelectedItems[0].SubItems[1].Text);
            }
            return LtvItem;
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (ltvSortList.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so SelectedItems[0] is the only selected item.
                ltvSortList.Items.RemoveAt(ltvSortList.SelectedItems[0].Index);
                OnSortListChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Vraća indeks odabranog itema unutar predanog ListView-a.
        /// </summary>
        private int IndexOfSelectedItem(ListView ltv)
        {
            // Returns -1 when nothing is selected, and the item's index otherwise.
            int Index = -1;
            if (ltv.SelectedItems.Count > 0)
            {
                return ltv.SelectedItems[0].Index;
            }
            return Index;
        }

        private void cmdUp_Click(object sender, EventArgs e)
        {
            int SelIndex = IndexOfSelectedItem(ltvSortList);
            // Index 0 (top item) and -1 (no selection) both fail this test, so nothing moves.
            if (SelIndex > 0)
            {
                CommonClasses.Funkcije.SwapListViewItems(ltvSortList, SelIndex - 1, SelIndex);
                // Reselecting the moved item raises ltvSortList_SelectedIndexChanged, which
                // updates the buttons and lets repeated clicks keep moving the same item.
                ltvSortList.Items[SelIndex - 1].Selected = true;
                OnSortListChanged(EventArgs.Empty);
            }
        }

        private void cmdDown_Click(object sender, EventArgs e)
        {
            int SelIndex = IndexOfSelectedItem(ltvSortList);
            // Example: with 3 items and index 2 selected, 2 < 2 fails, so the last item stays in
            // place.
            if (SelIndex > -1 && SelIndex < ltvSortList.Items.Count - 1)
            {
                CommonClasses.Funkcije.SwapListViewItems(ltvSortList, SelIndex + 1, SelIndex);
                ltvSortList.Items[SelIndex + 1].Selected = true;
                OnSortListChanged(EventArgs.Empty);
            }
        }

        private void cmdSaveSortConf_Click(object sender, EventArgs e)
        {
            CommonClasses.frmEnterOneStringData SortConfigurationName = new CommonClasses.frmEnterOneStringData();
            SortConfigurationName.Title = "Configuration Name?";
            SortConfigurationName.Question = "Enter name for new configuration:";
            SortConfigurationName.InputDataType = CommonClasses.InputType.NaziviSVMzGPoAlphabetu;

            if (SortConfigurationName.ShowDialog() == DialogResult.OK)
            {
                // The last combo entry is selected next, which reloads ltvSortList from the stored
                // configuration through cboSortConfigurations_SelectedIndexChanged.
                CNCControl.AddSortConfiguration(SortConfigurationName.Answer, ltvSortList);
                OsvjeziPopisKonfiguracija();
                cboSortConfigurations.SelectedIndex = cboSortConfigurations.Items.Count - 1;
                // The %AppFolder% placeholder in the machines folder setting is replaced by the
                // application's startup directory before saving.
                CNCControl.Save(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));
                Unsaved = false;
                UpdateStatusDugmadi();
            }
        }

        private void cboSortConfigurations_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during refills. The delete button state below is still updated on every
            // index change.
            if (!ControlsLocked)
            {
                ltvSortList.Items.Clear();
                if (cboSortConfigurations.SelectedIndex > -1)
                {
                    for (int i = 0; i < CNCControl.SortConfigurations[cboSortConfigurations.SelectedIndex].PopisNaredbi.Count; i++)
                    {
                        // Stored entries use the "Com;Par" format that ListaIzLtv writes. "G;17"
                        // splits into ["G","17"], entries without ';' are skipped, and segments
                        // after the second are ignored.
                        string[] Dijelovi = Regex.Split(CNCControl.SortConfigurations[cboSortConfigurations.SelectedIndex].PopisNaredbi[i], ";");
                        if (Dijelovi.Length > 1)
                        {
                            ListViewItem Item = new ListViewItem();
                            Item.Text = Dijelovi[0];
                            Item.SubItems.Add(Dijelovi[1]);
                            ltvSortList.Items.Add(Item);
                        }
                    }
                    // Cleared only when a configuration was actually loaded. At index -1 the list
                    // is emptied but the flag is kept.
                    Unsaved = false;
                }
                UpdateStatusDugmadi();
            }
            cmdDeleteSortConf.Enabled = cboSortConfigurations.SelectedIndex > -1;
        }

        /// <summary>
        /// Updates the status of the buttons cmdDelete, cmdUp, cmdDown and cmdSaveSortConf (ltvSortList has changed)
        /// </summary>
        private void UpdateStatusDugmadi()
        {
            cmdDelete.Enabled = ltvSortList.SelectedItems.Count > 0;
            // Up needs a selection that is not the top item, and Down needs one that is not the
            // bottom item.
            cmdUp.Enabled = ltvSortList.SelectedItems.Count > 0 ? IndexOfSelectedItem(ltvSortList) > 0 : false;
            cmdDown.Enabled = ltvSortList.SelectedItems.Count > 0 ? IndexOfSelectedItem(ltvSortList) < ltvSortList.Items.Count - 1 : false;
            // Save needs both a non-empty list and unsaved edits.
            cmdSaveSortConf.Enabled = ltvSortList.Items.Count > 0 ? Unsaved : false;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (Unsaved)
            {
                // A Yes answer opens the name dialog. If that dialog is cancelled, OK still goes
                // on to sort.
                if (MessageBox.Show("Do you want to save sort configuration?", "Save configuration?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    cmdSaveSortConf_Click(sender, e);
                }
            }

            // An empty list keeps the form open and shows an error instead of returning a result.
            if (ltvSortList.Items.Count > 0)
            {
                // The parser steps run in this order: construct it on the original code, prepare
                // it with the control, sort using the "Com;Par" list, then read the modified code.
                CommonClasses.Parser Parser = new CommonClasses.Parser(OriginalCode);
                Parser.PripremiAdvancedToolpathCode(CNCControl);
                Parser.SortirajBlokovePremaListi(ListaIzLtv());
                ProcesiraniKod = Parser.ModifiedCode();
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                CommonClasses.Funkcije.PrikaziPoruku("No commands for sorting!", "Error");
            }
        }

        /// <summary>
        /// Builds one "Com;Par" string per row, in display order, which is the same format that
        /// cboSortConfigurations_SelectedIndexChanged splits.
        /// </summary>
        private List<string> ListaIzLtv()
        {
            List<string> Kod = new List<string>();

            for (int i = 0; i < ltvSortList.Items.Count; i++)
            {
                Kod.Add(ltvSortList.Items[i].Text + ";" + ltvSortList.Items[i].SubItems[1].Text);
            }
            return Kod;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmdDeleteSortConf_Click(object sender, EventArgs e)
        {
            if (cboSortConfigurations.SelectedIndex > -1)
            {
                if (MessageBox.Show("Are you sure you want to delete selected sort configuration?", "Delete configuration?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Guards against the combo and SortConfigurations getting out of step before
                    // RemoveAt.
                    if (cboSortConfigurations.SelectedIndex < CNCControl.SortConfigurations.Count)
                    {
                        CNCControl.SortConfigurations.RemoveAt(cboSortConfigurations.SelectedIndex);
                        OsvjeziPopisKonfiguracija();
                        if (cboSortConfigurations.Items.Count > 0)
                        {
                            // Selecting index 0 reloads ltvSortList from the remaining first
                            // configuration.
                            cboSortConfigurations.SelectedIndex = 0;
                        }
                        else
                        {
                            // With no configurations left, the refill was locked, so ltvSortList
                            // keeps its items. Marking them unsaved lets Save be enabled for them.
                            Unsaved = true;
                        }
                        UpdateStatusDugmadi();
                        // Each deletion is written to disk at once, using the same path rule as
                        // saving.
                        CNCControl.Save(Program.GenSettings.FolderPath_Machines.Replace("%AppFolder%", Application.StartupPath));
                    }
                }
            }
        }

        /// <summary>
        /// Opens the help page for this dialog.
        /// </summary>
        private void frmSortCommands_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CommonClasses.Funkcije.OpenWebPage(@"http://www.editorhelp.example/help-Sort_Commands_in_Block.html");
        }
        #endregion

        #region Custom events

        /// <summary>
        /// Pokreće događaj koji javlja da se kod sadržan u ltvSortList promijenio.
        /// </summary>
        public event EventHandler SortListChanged;
        /// <summary>
        /// Raises SortListChanged, and does nothing when no handler is attached. The constructor
        /// attaches SortListUpdated.
        /// </summary>
        protected virtual void OnSortListChanged(EventArgs e)
        {
            if (SortListChanged != null)
            {
                SortListChanged(this, e);
            }
        }

        #endregion

    }
}
