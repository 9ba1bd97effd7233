/*
 * Lets the user pick clusters for one contact from a grid inside a dropdown, then saves the
 * choice. LoadData fills the ContactClusters table for a contact id. SetContactClustersData then
 * writes the enabled cluster names into the popup edit. Closing the popup commits the open cell
 * edit and rebuilds that text. SaveSelectedContactClusters packs the enabled rows into an
 * Id/ExternalCode table and passes it to the UpdateContactClustersList stored procedure.
 */
using DevExpress.XtraGrid.Columns;  
using DevExpress.XtraGrid.Views.Grid;  
using DevExpress.XtraGrid.Views.Grid.ViewInfo;  
using System;  
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;  
using static TelleRen.DataSources.ContactClustersDataSet;
 
namespace TelleRen.UserControls  
{
    public partial class ContactClustersUserControl : UserControl
    {
        Guid contactId = Guid.Empty;

        public ContactClustersUserControl()
        {
            InitializeComponent();

            SetCaptions();
        }

        void SetCaptions()
        {
            this.colIsEnabled.Caption = Properties.Resources.GeneralIsEnabled;
            this.colName.Caption = Properties.Resources.GeneralCluster;
            this.colContactExternalCode.Caption = Properties.Resources.GeneralExternalCode;
        }

        public void LoadData(Guid contactId)
        {
            this.contactId = contactId;

            // Each load builds a new connection from Defaults.ConnectionString. The designer sets
            // ClearBeforeFill, so after Fill the table holds only the rows returned for this
            // contact.
            contactClustersTableAdapter.Connection = new SqlConnection(Defaults.ConnectionString);
            contactClustersTableAdapter.Fill(contactsEditorDataSet.ContactClusters, this.contactId);

            SetContactClustersData();
        }

        public void SetContactClustersData()
        {
            // A row with a null IsEnabled counts as not enabled. Enabled rows A and B give "A;B;",
            // with a trailing semicolon; no enabled rows give an empty string.
            string s = "";
            foreach (ContactClustersRow row in contactsEditorDataSet.ContactClusters)
            {
                if (!row.IsIsEnabledNull() && row.IsEnabled)
                    s = s + row.ClusterName + ";";
            }

            this.pceContactClusters.EditValue = s;
        }

        private void pceContactClusters_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            try
            {
                this.gvContactClusters.CloseEditor();
                SetContactClustersData();
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        public void SaveSelectedContactClusters(Guid contactId)
        {
            this.contactId = contactId;

            var dt = new DataTable();
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("ExternalCode", typeof(string));

            // Commits a cell that is still being edited, so its value is in the data table before
            // the rows are read.
            this.gvContactClusters.CloseEditor();
            foreach (ContactClustersRow row in contactsEditorDataSet.ContactClusters)
            {
                if (!row.IsIsEnabledNull() && row.IsEnabled)
                {
                    // Checked first because the typed getter throws on a null cell.
                    string switchId = row.IsContactExternalCodeNull() ? null : row.ContactExternalCode;
                    dt.Rows.Add(row.ContactClusterId, switchId);
                }
            }

            SaveContactClusters(dt);
        }

        private void SaveContactClusters(DataTable idList)
        {
            SqlConnection connection = new SqlConnection(Defaults.ConnectionString);
            try
            {
                connection.Open();

                var command = new SqlCommand("UpdateContactClustersList", connection);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@ContactId", this.contactId);
                command.Parameters.AddWithValue("@SelectedContactClustersId", idList);

                DatabaseOperations.SqlExecuteNonQuery(command);
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
