/*
 * Lists picking-list product containers in the shared container form and adds picking-specific
 * behaviour. The constructor shows the delivery store and state columns and reorders them, reveals
 * the generate button, limits the list to type code "PIL" and enables job viewing. The base form
 * is expected to call LoadProductContainers to fill the grid, GeneratePackingLists for the
 * selected rows, and ViewJobs for one selected container.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BackOffice.DataSources;
using BackOffice.Properties;
using BackOffice.TablesEditors;
using TelleRen;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;


namespace BackOffice
{
    public class PickingListForm : ProductContainersForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingListForm));
            ((System.ComponentModel.ISupportInitialize)(this.productContainerDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // PickingListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 426);
            this.Name = "PickingListForm";
            this.Text = "Picking List";
            ((System.ComponentModel.ISupportInitialize)(this.productContainerDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        public PickingListForm()
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

            this.Text = Resources.GeneralPickingPackingLists;
            barLargeButtonItemGeneratePickingLists.Caption = Resources.GeneralGeneratePackingLists;

            gvProductContainers.Columns["DeliveryStoreCode"].Visible = true;
            gvProductContainers.Columns["DeliveryStoreName"].Visible = true;
            gvProductContainers.Columns["ProductContainerState"].Visible = true;

            // The grid is initialized here, after the columns are made visible, so that the column
            // positions set below apply to a grid whose view is already built.
            gridControlProductContainers.ForceInitialize();

            // Setting both columns to 6 inserts the store name at 6 and pushes the code to 7, so
            // the name shows first.
            gvProductContainers.Columns["DeliveryStoreCode"].VisibleIndex = 6;
            gvProductContainers.Columns["DeliveryStoreName"].VisibleIndex = 6;
            gvProductContainers.Columns["ProductContainerState"].VisibleIndex = 1;

            barLargeButtonItemGeneratePickingLists.Visibility = BarItemVisibility.Always;
            
            FilterProductContainerTypeCode = "PIL";
            AllowViewJobs = true;
        }

        protected override void LoadProductContainers()
        {
            // When the all-stores button is pressed, a null store id is passed so every store's
            // picking lists load; otherwise only the current store's lists load.
            pCProductContainersViewTableAdapter.FillPickingLists(productContainerDataSet.PCProductContainersView,
                barLargeButtonItemAllStores.Down ? (int?) null : BOApp.StoreId);
        }

        protected override void GeneratePackingLists()
        {
            SqlCommand command = new SqlCommand("BOProductContainerGeneratePackingLists_1_10_30");
            command.CommandType = CommandType.StoredProcedure;
            // The parameter is created once and its value is replaced for each selected row, so
            // the procedure runs once per row.
            command.Parameters.Add("@ProductContainerId", SqlDbType.UniqueIdentifier);
            foreach (int handle in gvProductContainers.GetSelectedRows())
            {
                ProductContainerDataSet.PCProductContainersViewRow productContainerRow =
                    gvProductContainers.GetDataRow(handle) as ProductContainerDataSet.PCProductContainersViewRow;
                command.Parameters["@ProductContainerId"].Value = productContainerRow.ProductContainerId;
                DatabaseOperations.SqlExecuteNonQuery(command);
            }
        }

        protected override void ViewJobs()
        {
            try
            {
                // Exactly one container must be selected; zero or several selected rows stop with
                // a message.
                if (gvProductContainers.SelectedRowsCount == 0)
                {
                    Messages.ShowMessageExclamation("Please select a product container.");
                    return;
                }
                if (gvProductContainers.SelectedRowsCount > 1)
                {
                    Messages.ShowMessageExclamation("Please select only one product container.");
                    return;
                }
                DataRow productContainer = gvProductContainers.GetDataRow(gvProductContainers.GetSelectedRows()[0]);
                if ((string)productContainer["ProductContainerTypeCode"] != "PIL")
                {
                    Messages.ShowMessageExclamation("Jobs are available only for picking lists.");
                    return;
                }
                // Opens the jobs of type PCK tied to this container's id.
                JobsForm form = new JobsForm(JobTypes.PCK, null, (Guid)productContainer["ProductContainerId"]);
                MainBoForm.Instance.ShowForm(form, "Jobs");
            }
            catch (Exception err)
            {
                // Any failure in the checks or in opening the form is passed to the shared error
                // handler instead of escaping the click.
                ErrorHandling.HandleException(err);
            }
        }
    }
}
