/*
 * Shows the stores from StoreSelectorDataSet as a checked list and keeps each row's Selected
 * column in step with the check boxes. Every check or uncheck, whether made by the user or through
 * SelectNone and SelectStore, goes through one ItemCheck handler. That handler sets the row,
 * writes it to the central server when RequestId is set, and then raises SelectionChanged. The
 * store list is read from the database at most once per control, on the first LoadStores call.
 * StorePopupSelector and PopupStoreSelector each host one StoreSelector and call LoadStores just
 * before it is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BackOffice.DataSources;
using DevExpress.XtraEditors;

namespace BackOffice.UserControls
{
    /// <summary>
    /// A checked list of the stores (StoreSelectorDataSet.Stores). StoresList holds the checked ones; with a RequestId,
    /// each change of the choice is stored on the central server under that request, where the screens' queries read it.
    /// </summary>
    public class StoreSelector : UserControl
    {
        /// <summary>
        /// Every member reads this table. Checked state lives in its rows' Selected column, not in
        /// the list box, so StoresList and ShowStores both derive from it.
        /// </summary>
        public StoreSelectorDataSet storeSelectorDataSet = new StoreSelectorDataSet();
        private readonly CheckedListBox checkedListBoxStores = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private bool loaded;

        public event EventHandler SelectionChanged;

        public StoreSelector()
        {
            Controls.Add(checkedListBoxStores);
            checkedListBoxStores.ItemCheck += (s, e) =>
            {
                // ItemCheck is raised before the list box applies the change, so the row takes
                // e.NewValue rather than the item's current state.
                StoreSelectorDataSet.StoresRow row = ((StoreItem)checkedListBoxStores.Items[e.Index]).Row;
                row.Selected = e.NewValue == CheckState.Checked;
                SaveRequestStore(row);
                // Raised only after SaveRequestStore returns, so handlers reading StoresList see
                // the new choice.
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            };
        }

        public int RequestId { get; set; }

        public List<StoreSelectorDataSet.StoresRow> StoresList
        {
            get
            {
                List<StoreSelectorDataSet.StoresRow> list = new List<StoreSelectorDataSet.StoresRow>();
                // Builds a new list on each read, in table order. A row whose Selected is null
                // counts as unchecked.
                foreach (StoreSelectorDataSet.StoresRow row in storeSelectorDataSet.Stores)
                    if (!row.IsSelectedNull() && row.Selected)
                        list.Add(row);
                return list;
            }
        }

        /// <summary>Reads the stores once, on first use.</summary>
        public void LoadStores()
        {
            if (loaded)
                return;
            // Set before Fill, so if Fill throws, later calls return at once without filling the
            // table again.
            loaded = true;
            new DataSources.StoreSelectorDataSetTableAdapters.StoresTableAdapter().Fill(storeSelectorDataSet.Stores);
            ShowStores();
        }

        public void ShowStores()
        {
            // Rebuilds the items from the rows and restores each check from Selected, so the boxes
            // match the data set after any outside change to it.
            checkedListBoxStores.Items.Clear();
            foreach (StoreSelectorDataSet.StoresRow row in storeSelectorDataSet.Stores)
                checkedListBoxStores.Items.Add(new StoreItem(row), !row.IsSelectedNull() && row.Selected);
        }

        public void SelectNone()
        {
            // Loads first, so the loop has items to work on. Each uncheck passes through the
            // ItemCheck handler.
            LoadStores();
            for (int i = 0; i < checkedListBoxStores.Items.Count; i++)
                checkedListBoxStores.SetItemChecked(i, false);
        }

        public void SelectStore(int storeId)
        {
            LoadStores();
            // Checks every item with a matching StoreId and leaves all others as they are. If no
            // store matches, nothing changes.
            for (int i = 0; i < checkedListBoxStores.Items.Count; i++)
                if (((StoreItem)checkedListBoxStores.Items[i]).Row.StoreId == storeId)
                    checkedListBoxStores.SetItemChecked(i, true);
        }

        private void SaveRequestStore(StoreSelectorDataSet.StoresRow row)
        {
            // With RequestId 0, the choice stays only in the data set and nothing is written to
            // the server.
            if (RequestId == 0)
                return;
            SqlCommand command = new SqlCommand("BOStoreSelectorSetRequestStore", new SqlConnection(BOApp.CentralServerConnectionString));
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@RequestId", RequestId);
            command.Parameters.AddWithValue("@StoreId", row.StoreId);
            // Takes the Selected value just set by the ItemCheck handler.
            command.Parameters.AddWithValue("@Selected", row.Selected);
            TelleRen.DatabaseOperations.SqlExecuteNonQuery(command);
        }

        private class StoreItem
        {
            public StoreItem(StoreSelectorDataSet.StoresRow row)
            {
                Row = row;
            }

            public StoreSelectorDataSet.StoresRow Row { get; private set; }

            public override string ToString()
            {
                // Text shown for each item; for example, code S01 and name Main display as "S01 -
                // Main".
                return Row.StoreCode + " - " + Row.StoreName;
            }
        }
    }

    /// <summary>
    /// An editor showing "N store(s)" that drops down a StoreSelector.
    /// </summary>
    public class StorePopupSelector : PopupContainerEdit
    {
        public StorePopupSelector()
        {
            StoreSelector = new StoreSelector { Width = 300, Height = 250 };
            PopupContainerControl popup = new PopupContainerControl { Width = 300, Height = 250 };
            popup.Controls.Add(StoreSelector);
            StoreSelector.Dock = DockStyle.Fill;
            Properties.PopupControl = popup;
            // With three rows checked, the editor shows "3 store(s)". The text is updated only on
            // a selection change.
            StoreSelector.SelectionChanged += (s, e) => EditValue = StoreSelector.StoresList.Count + " store(s)";
        }

        public StoreSelector StoreSelector { get; private set; }

        public override void ShowPopup()
        {
            try
            {
                StoreSelector.LoadStores();
            }
            catch (Exception ex)
            {
                // A failed load is reported, and the popup still opens, possibly empty.
                TelleRen.ErrorHandling.HandleException(ex);
            }
            base.ShowPopup();
        }
    }
}

namespace BackOffice.UserControls
{
    /// <summary>
    /// A button that drops down a StoreSelector.
    /// </summary>
    public class PopupStoreSelector : DevExpress.XtraEditors.DropDownButton
    {
        public PopupStoreSelector()
        {
            StoreSelector = new StoreSelector { Width = 300, Height = 250 };
            DropDownControl = StoreSelector;
        }

        public StoreSelector StoreSelector { get; private set; }

        protected override void OnClick(System.EventArgs e)
        {
            try
            {
                // Loads before base.OnClick so the list is filled before the drop-down opens. A
                // failure is reported and the click still goes ahead.
                StoreSelector.LoadStores();
            }
            catch (System.Exception ex)
            {
                TelleRen.ErrorHandling.HandleException(ex);
            }
            base.OnClick(e);
        }
    }
}
