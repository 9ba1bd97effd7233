/*
 * Prints one label per package of a delivery document. The constructor fills the print-header
 * table from the remote database and copies its single row once per extra package, then
 * SetStoreTypeLabel chooses the code for the text label and barcode and sets the store-type
 * marker. SetDataSource must run first because it sets authorizationCode, which SetStoreTypeLabel
 * reads.
 */
using DevExpress.XtraReports.UI;
using RenviRen;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;

namespace TelleRen.Reports
{
    public partial class DDTLabelReport : DevExpress.XtraReports.UI.XtraReport
    {
        Guid deliveryDocumentId;
        /// <summary>
        /// Stays empty unless the header row has an authorization code; empty makes
        /// SetStoreTypeLabel build a fallback code.
        /// </summary>
        string authorizationCode = string.Empty;
        public DDTLabelReport(Guid deliveryDocumentId)
        {
            this.deliveryDocumentId = deliveryDocumentId;
            InitializeComponent();
            SetDataSource();
            SetStoreTypeLabel();
        }

        private void SetDataSource()
        {
            var remoteConn = new SqlConnection(Defaults.RemoteConnectionString);

            var dt = new DataSources.DeliveryDocumentsReportDataSetTableAdapters.DDTPrintHeaderTableAdapter();
            dt.Connection = remoteConn;
            dt.Fill(deliveryDocumentsReportDataSet1.DDTPrintHeader, deliveryDocumentId);

            // Rows are copied only when exactly one header row comes back; zero or several rows
            // print as loaded.
            if(deliveryDocumentsReportDataSet1.DDTPrintHeader.Count==1)
            {
                DataSources.DeliveryDocumentsReportDataSet.DDTPrintHeaderRow row = deliveryDocumentsReportDataSet1.DDTPrintHeader[0];
                if(!row.IsAuthorizationCodeNull())
                    authorizationCode = row["AuthorizationCode"].ToString();

                if(row.Packages > 1)
                {
                    // Adds rows with ID 2 up to Packages, so with 3 packages the copies show "2 /
                    // 3" and "3 / 3" through the designer's ID / Packages binding.
                    for (int i = 2; i <= row.Packages; i++)
                    {
                        var newRow = deliveryDocumentsReportDataSet1.DDTPrintHeader.NewDDTPrintHeaderRow();
                        newRow.ItemArray = (row.ItemArray.Clone() as object[]);
                        newRow.ID = i;
                        deliveryDocumentsReportDataSet1.DDTPrintHeader.Rows.Add(newRow);
                    }
                }
            }
        }

        public void SetStoreTypeLabel()
        {
            unitOfWork = Defaults.CreateStoreServerUnitOfWork();
            string sapClientGroup =  SettingsHelper.GetSettingFromDataBase("SAP_ClientGroup", "", "");
         
            string storeCode = unitOfWork.Query<Stores>().FirstOrDefault(x => x.StoreId == Defaults.StoreId).Code;
            DeliveryDocuments dDoc = unitOfWork.Query<DeliveryDocuments>().FirstOrDefault(x => x.DeliveryDocumentId == deliveryDocumentId);
            // The fallback joins "BFA|", the store code, "|", the two-digit current year and the
            // document number padded to six digits, so "57" becomes "000057".
            string code = !string.IsNullOrEmpty(authorizationCode) ? authorizationCode : ("BFA|" + storeCode + "|" + DateTime.Now.ToString("yy") + dDoc.DocumentNumber.PadLeft(6, '0'));

            // With no client-group setting the designer defaults stay: the letter "T" and a
            // visible circle.
            if (!string.IsNullOrEmpty(sapClientGroup))
            {
                if (sapClientGroup[0] == 'A' || sapClientGroup[0] == 'O' || sapClientGroup[0] == 'S' || sapClientGroup[0]=='U')
                {
                    //Stampo la lettera
                    lblStoreType.Text = sapClientGroup[0].ToString();
                    xrShapeCircle.Visible = true;
                }
                else
                {
                    // Any other first letter hides the letter and circle and turns the red
                    // captions black.
                    lblStoreType.Text = string.Empty;
                    xrShapeCircle.Visible = false;
                    xrLabel1.ForeColor = xrLabel2.ForeColor = xrLabel3.ForeColor = xrLabel4.ForeColor = xrLabel5.ForeColor = Color.Black;
                }
            }

            lblAuthorizationCode.Text = code;
            barcodeAuthCode.Text = code;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
