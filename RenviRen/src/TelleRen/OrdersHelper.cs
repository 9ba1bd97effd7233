/*
 * Emails purchase orders to suppliers as Excel attachments and records them as sent. It also
 * writes purchase orders, delivery documents and their certification to the database. The two
 * sending methods open their own XPO unit of work and load the orders. For each order they build a
 * workbook from a stored procedure's result, save it next to the executable and attach it to an
 * email. The order's state, sender code and time are then committed through the order's own
 * session. The header, row and certify methods instead take a caller-owned SqlConnection and
 * SqlTransaction, so a caller creates a header first and passes its returned Guid to the row
 * methods.
 */
using DevExpress.Data.Filtering;
using DevExpress.Spreadsheet;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using RenviRen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TelleRen.Properties;

using Resources = TelleRen.Properties.Resources;

namespace TelleRen
{
    using DocumentFormat = DevExpress.Spreadsheet.DocumentFormat;
    public static class OrdersHelper
    {
        /// <summary>
        /// Sends one email per supplier, carrying one workbook per order of that supplier, then
        /// marks each of that supplier's orders with the sent state. A supplier without an email
        /// address throws and stops the loop, so suppliers handled before it stay emailed and
        /// marked.
        /// </summary>
        public static void SendOrdersToSupplier(List<Int32> ordersList)
        {
            // A fresh data layer and unit of work per call; every object loaded below belongs to
            // this unit of work, which MarkOrderAsSentToSupplier relies on when it casts the
            // order's session.
            IDataLayer iDal = XpoDefault.GetDataLayer(Defaults.ConnectionString, AutoCreateOption.DatabaseAndSchema);
            UnitOfWork unitOfWork = new UnitOfWork(iDal);

            // Subject and body are read once here and shared by every supplier's email.
            string templateSubject = SettingsHelper.GetSettingFromDataBase("Email", "PurchaseOrderSubject", "", "Ordine TORTAZA!", true);
            string templateBody = SettingsHelper.GetSettingFromDataBase("Email", "PurchaseOrderBody", "", "Ordine TORTAZA!", true);

            // Fetched once before the loop so the same state object is assigned to every order.
            var sentToSupplierState = GetSentToSupplierState(unitOfWork);
            var supplierOrdersList = GetSupplierOrders(unitOfWork, ordersList);

            foreach (var keyValuePair in supplierOrdersList)
            {
                var attachments = new List<Attachment>();

                var supplier = keyValuePair.Key;
                if (string.IsNullOrEmpty(supplier.Email)) throw new Exception("Il fornitore non ha l'indirizzo mail impostato!");

                foreach (var purchaseOrder in keyValuePair.Value)
                {
                    var csvWorkbook = CreateCSVFile(purchaseOrder.PurchaseOrderGuid);

                    // The file is written to the entry assembly's folder and named by the order
                    // Guid, as Ordine_ followed by the Guid and .xlsx; FileMode.Create overwrites
                    // a file left by an earlier send of the same order.
                    string tempFilePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + @"Ordine" + "_" + purchaseOrder.PurchaseOrderGuid.ToString() + ".xlsx";
                    // The stream is closed before the Attachment opens the file by its path.
                    using (var fs = new FileStream(tempFilePath, FileMode.Create, FileAccess.ReadWrite))
                    {
                        csvWorkbook.SaveDocument(fs, DocumentFormat.Xlsx);
                    }

                    Attachment mailAttachment = new Attachment(tempFilePath);

                    attachments.Add(mailAttachment);
                }
                // A failed send is logged, written to disk and shown, but not rethrown, so the
                // loop goes on with the next supplier.
                try
                {
                    var email = new Email(supplier.Email, templateSubject, templateBody,attachments.ToArray());
                    email.SendMail();
                    LogHandling.LogMessageToDisk("Email was sent.");
                    NotificationManager.ShowBalloonNotification(String.Format(Resources.EmailWasSent, supplier.Email),ToolTipIcon.Info);
                }
                catch (Exception exception)
                {
                    LogHandling.LogMessageToDisk("Error sending email: " + exception.Message);
                    NotificationManager.ShowBalloonNotification(string.Format(Resources.EmailCannotBeSent, supplier.Email), ToolTipIcon.Error);
                    ErrorHandling.WriteExceptionToDisk(exception);
                }

                foreach (var purchaseOrder in keyValuePair.Value)
                {
                    MarkOrderAsSentToSupplier(purchaseOrder, sentToSupplierState);
                }

            }
        }

        /// <summary>
        /// Emails a single order to its supplier. On success the order gets the sent state; on
        /// failure it gets the error sender code and a cleared send time.
        /// </summary>
        public static void SendOrderToSupplier(Guid purchaseOrderGuid)
        {
            IDataLayer iDal = XpoDefault.GetDataLayer(Defaults.ConnectionString, AutoCreateOption.DatabaseAndSchema);
            UnitOfWork unitOfWork = new UnitOfWork(iDal);
            var sentToSupplierState = GetSentToSupplierState(unitOfWork);
            var purchaseOrder = unitOfWork.GetObjectByKey<PurchaseOrders>(purchaseOrderGuid);
            // Subject and body are the same text, built from store name, company name and today's
            // day/month, e.g. store Centro of company Alfa on 5 March gives "Ordine lac Centro -
            // Alfa 05/03".
            string templateSubject = "Ordine lac " + purchaseOrder.StoreId.Name + " - " + purchaseOrder.StoreId.CompanyId.Name + " " + DateTime.Now.ToString("dd/MM");
            string templateBody = "Ordine lac " + purchaseOrder.StoreId.Name + " - " + purchaseOrder.StoreId.CompanyId.Name + " " + DateTime.Now.ToString("dd/MM");
            // An order with a send time was sent before; the user must confirm a resend, and
            // Cancel returns before anything is built or changed.
            if (purchaseOrder.SentTime != null) {
                if (Messages.ShowMessageQuestionOKCancel(Resources.OrdersHelper_MES1) == DialogResult.Cancel) return;
            }

            var supplier = purchaseOrder.SupplierId;

            // Checked before the workbook is built, so a missing address leaves no file behind and
            // the order unchanged.
            if (string.IsNullOrEmpty(supplier.Email)) throw new Exception(Resources.OrdersHelperEmailNotSet);

            var csvWorkbook = CreateCSVFile(purchaseOrder.PurchaseOrderGuid);

            string tempFilePath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "\\" + @"Ordine" + "_" + purchaseOrder.PurchaseOrderGuid.ToString() + ".xlsx";
            using (var fs = new FileStream(tempFilePath, FileMode.Create, FileAccess.ReadWrite))
            {
                csvWorkbook.SaveDocument(fs, DocumentFormat.Xlsx);
            }

            Attachment mailAttachment = new Attachment(tempFilePath);

            List<Attachment> attachments = new List<Attachment>();

            attachments.Add(mailAttachment);
            try
            {
                var email = new Email(supplier.Email, templateSubject, templateBody, attachments.ToArray());
                email.SendMail();
                LogHandling.LogMessageToDisk("Email was sent.");
                NotificationManager.ShowBalloonNotification(String.Format(Resources.EmailWasSent, supplier.Email), ToolTipIcon.Info);
                // Runs inside the try, so a failure while committing the sent state also lands in
                // the catch and turns the order into not sent.
                MarkOrderAsSentToSupplier(purchaseOrder, sentToSupplierState);
            }
            catch (Exception exception)
            {
                // Clearing SentTime here means a later retry of this order skips the resend
                // question.
                MarkOrderAsNotSent(purchaseOrder);
                LogHandling.LogMessageToDisk("Error sending email: " + exception.Message);
                NotificationManager.ShowBalloonNotification(string.Format(Resources.EmailCannotBeSent, supplier.Email), ToolTipIcon.Error);
                ErrorHandling.WriteExceptionToDisk(exception);
            }
        }


        /// <summary>
        /// Records a failed send with sender code "ERR" and no send time, leaving the state as it
        /// was; it commits through the order's session, which must be a UnitOfWork.
        /// </summary>
        private static void MarkOrderAsNotSent(PurchaseOrders purchaseOrder)
        {
            purchaseOrder.SentBy = "ERR";
            purchaseOrder.SentTime = null;
            ((UnitOfWork)purchaseOrder.Session).CommitChanges();
        }





        /// <summary>
        /// Returns the state with code "SNT", creating it if missing. A new state is only saved
        /// into the unit of work here; it reaches the database with the first CommitChanges on that
        /// unit of work, when the first order is marked.
        /// </summary>
        private static PurchaseOrderStates GetSentToSupplierState(UnitOfWork unitOfWork)
        {
            PurchaseOrderStates sentToSupplierState = unitOfWork.FindObject<PurchaseOrderStates>(new BinaryOperator("Code", "SNT"));
            if (sentToSupplierState == null)
            {
                sentToSupplierState = new PurchaseOrderStates(unitOfWork);
                sentToSupplierState.Code = "SNT";
                sentToSupplierState.Name = "SENT TO SUPPLIER";
                unitOfWork.Save(sentToSupplierState);
            }
            return sentToSupplierState;
        }

        /// <summary>
        /// Groups orders by their supplier object: for ids 5, 7 and 9 where 5 and 9 share a
        /// supplier, the result has two entries, one holding orders 5 and 9 in list order and one
        /// holding order 7. A repeated id adds the same order twice.
        /// </summary>
        private static SupplierOrders GetSupplierOrders(UnitOfWork unitOfWork, List<Int32> ordersList)
        {
            var supplierOrdersList = new SupplierOrders();
            foreach (var orderId in ordersList)
            {


                PurchaseOrders purchaseOrder = unitOfWork.GetObjectByKey<PurchaseOrders>(orderId);
                Companies supplier = purchaseOrder.SupplierId;
                List<PurchaseOrders> purchaseOrders;
                if (supplierOrdersList.TryGetValue(supplier, out purchaseOrders))
                {
                    purchaseOrders.Add(purchaseOrder);
                }
                else
                {
                    supplierOrdersList.Add(supplier, new List<PurchaseOrders> { purchaseOrder });
                }
            }

            return supplierOrdersList;
        }


        /// <summary>
        /// Sets the given state, sender code "EML" and the current local time, then commits the
        /// whole unit of work, including other pending changes such as a newly created state.
        /// </summary>
        private static void MarkOrderAsSentToSupplier(PurchaseOrders purchaseOrder, PurchaseOrderStates state)
        {
            purchaseOrder.PurchaseOrderStateId = state;
            purchaseOrder.SentBy = "EML";

            purchaseOrder.SentTime = DateTime.Now;
            ((UnitOfWork)purchaseOrder.Session).CommitChanges();
        }

        /// <summary>
        /// Maps each supplier to the list of its orders; GetSupplierOrders fills it and
        /// SendOrdersToSupplier walks it.
        /// </summary>
        public class SupplierOrders : Dictionary<Companies, List<PurchaseOrders>>
        {
            public SupplierOrders() : base()
            {
            }
        }



        /// <summary>
        /// Builds comma-separated text from the same stored procedure that feeds CreateCSVFile, one
        /// line per row and no header line.
        /// </summary>
        private static string GetCSVContent(Guid purchaseOrderId)
        {
            SqlCommand csvSqlCommand = new SqlCommand("BOPurchaseOrdersGetCSVData1_17_10");
            csvSqlCommand.CommandType = CommandType.StoredProcedure;
            csvSqlCommand.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            csvSqlCommand.Parameters.AddWithValue("@PurchaseOrderGuid", purchaseOrderId);
            DataTable dataTable = DatabaseOperations.SqlFillDataTable(csvSqlCommand);
            StringBuilder csvData = new StringBuilder();

            foreach (DataRow dataRow in dataTable.Rows)
            {
                foreach (var value in dataRow.ItemArray)
                {
                    // Every value gets a trailing comma, with DBNull becoming an empty field.
                    csvData.Append(value.ToString() + ",");
                }
                // Swaps only the row's final comma for a line break: values A and B first give
                // "A,B," and then "A,B" followed by a newline.
                csvData.Replace(",", System.Environment.NewLine, csvData.Length - 1, 1);
            }
            return csvData.ToString();
        }

        /// <summary>
        /// Returns an in-memory workbook rather than CSV text; the stored procedure result goes to
        /// the first sheet with column names in row 1 and data from row 2.
        /// </summary>
        private static Workbook CreateCSVFile(Guid purchaseOrderId)
        {
            SqlCommand csvSqlCommand = new SqlCommand("BOPurchaseOrdersGetCSVData1_17_10");
            csvSqlCommand.CommandType = CommandType.StoredProcedure;
            csvSqlCommand.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            csvSqlCommand.Parameters.AddWithValue("@PurchaseOrderGuid", purchaseOrderId);
            DataTable dataTable = DatabaseOperations.SqlFillDataTable(csvSqlCommand);
            // Create a new document.
            Workbook csvWorkbook = new Workbook();
            // Get the worksheet and load our data into it starting from cell A1.
            Worksheet worksheet = csvWorkbook.Worksheets[0];

            // True writes the column names as a header row; 0, 0 places that header at cell A1.
            worksheet.Import(dataTable, true, 0, 0);
            return csvWorkbook;
        }
        /// <summary>
        /// Wraps text as an in-memory text/csv attachment; ASCII encoding turns characters outside
        /// ASCII into '?', and the name is stripped of characters not allowed in file or path
        /// names.
        /// </summary>
        private static Attachment ConvertStringToAttachament(string str, string name)
        {
            MemoryStream stream = new MemoryStream(Encoding.ASCII.GetBytes(str));
            Attachment attachment = new Attachment(stream, new System.Net.Mime.ContentType("text/csv"));
            var cleanName = ReplaceIllegalCharacters(name);
            attachment.Name = cleanName;
            return attachment;
        }
        private static string ReplaceIllegalCharacters(string illegal)
        {
            // Joins both invalid character sets into one regex character class; Regex.Escape keeps
            // characters such as backslash from being read as regex syntax. Matches are removed,
            // not replaced, so "Ordine:1/2" becomes "Ordine12".
            string regexSearch = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
            var r = new Regex(string.Format("[{0}]", Regex.Escape(regexSearch)));
            illegal = r.Replace(illegal, "");
            return illegal;
        }

        /// <summary>
        /// Creates an empty record in the PurchaseOrders table. We need to save the guid of the purchase order created this way, so we can link the order details later
        /// </summary>
        /// <param name="supplierId"></param>
        /// <param name="notes"></param>
        /// <returns>The Guid of the new record created</returns>
        public static Guid CreatePurchaseOrderHeader(SqlConnection con, SqlTransaction tra, int supplierId, int createStoreId, int deliveryStoreId, string notes)
        {
            // The command is bound to the caller's connection and transaction; the caller owns
            // both and decides whether the header and its rows are committed.
            SqlCommand command = new SqlCommand("BOReplenishmentCreatePurchaseOrderHeader1_17_10", con, tra);
            command.Transaction = tra;
            command.Connection = con;
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@CreateStoreId", createStoreId);
            command.Parameters.AddWithValue("@DeliveryStoreId", deliveryStoreId);
            command.Parameters.AddWithValue("@CreateUserId", Defaults.UserId);
            command.Parameters.AddWithValue("@SupplierId", supplierId);
            command.Parameters.AddWithValue("@Notes", notes);
            // The output parameter starts with a new Guid only to give it the uniqueidentifier
            // type; the value read back after execution is the one the procedure assigned.
            command.Parameters.AddWithValue("@PurchaseOrderGuid", Guid.NewGuid()).Direction =
                System.Data.ParameterDirection.Output;

            DatabaseOperations.SqlExecuteNonQuery(command);

            //return the out guid parameter
            var result = command.Parameters["@PurchaseOrderGuid"].Value;

            if (result != null)
                return (Guid)result;
            throw new Exception("Unable to create order header");
        }

        public static Guid CreateDeliveryDocumentHeader(SqlConnection con, SqlTransaction tra, int createStoreId, int deliveryStoreId,
            RenviRen.Orders order)
        {
            // Notes combine the creating store code, order number and contact name; store code S01
            // and order 120 give "S01: WO 120-" followed by the contact's full name.
            String notes = string.Format("{0}: WO {1}-{2}", order.CreateStoreId.Code, order.OrderNumber, order.CreateContactId.FullName);
            SqlCommand command = new SqlCommand("DeliveryDocumentsCreateHeader", con, tra);
            command.Transaction = tra;
            command.Connection = con;
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@SourceStoreId", createStoreId);
            command.Parameters.AddWithValue("@DestinationStoreId", deliveryStoreId);
            command.Parameters.AddWithValue("Notes", notes);
            command.Parameters.AddWithValue("WorkOrderId", order.OrderId);
            // Same output pattern as the purchase order header; the returned Guid is what
            // CreateDeliveryDocumentRows and MarkDeliveryDocumentAsCertified take.
            command.Parameters.AddWithValue("@DeliveryDocumentId", Guid.NewGuid()).Direction =
                System.Data.ParameterDirection.Output;

            DatabaseOperations.SqlExecuteNonQuery(command);

            //return the out guid parameter
            var result = command.Parameters["@DeliveryDocumentId"].Value;

            if (result != null)
                return (Guid)result;
            throw new Exception("Unable to create order header");
        }

        /// <summary>
        /// Each call adds the row for a single order detail, linking its detail, order, style,
        /// quantity and acquisition price to the header Guid from CreatePurchaseOrderHeader.
        /// </summary>
        public static void CreatePurchaseOrderDetailRows(SqlConnection con, SqlTransaction tra, Guid purchaseOrderId, OrderDetails orderDetail)
        {
            SqlCommand command = new SqlCommand("BOReplenishmentCreatePurchaseOrderDetails_1_17_10", con, tra);
            command.Transaction = tra;
            command.Connection = con;
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            command.Parameters.AddWithValue("@PurchaseOrderGuid", purchaseOrderId);
            command.Parameters.AddWithValue("@OrderDetailId", orderDetail.OrderDetailId);
            command.Parameters.AddWithValue("@StyleId", orderDetail.StyleId.StyleId);
            command.Parameters.AddWithValue("@OrderQuantity", orderDetail.OrderedQuantity);
            command.Parameters.AddWithValue("@OrderId", orderDetail.OrderId.OrderId);
            command.Parameters.AddWithValue("@AcquisitionPrice", orderDetail.ACQPrice);
            DatabaseOperations.SqlExecuteNonQuery(command);
        }

        /// <summary>
        /// Delivery rows carry only style and ordered quantity, keyed to the Guid from
        /// CreateDeliveryDocumentHeader.
        /// </summary>
        public static void CreateDeliveryDocumentRows(SqlConnection con, SqlTransaction tra, Guid deliveryDocumentId,
            OrderDetails orderDetail)
        {
            SqlCommand command = new SqlCommand("DeliveryDocumentsCreateRows", con, tra);
            command.Transaction = tra;
            command.Connection = con;
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            command.Parameters.AddWithValue("@DeliveryDocumentId", deliveryDocumentId);
            command.Parameters.AddWithValue("@StyleId", orderDetail.StyleId.StyleId);
            command.Parameters.AddWithValue("@Quantity", orderDetail.OrderedQuantity);
            DatabaseOperations.SqlExecuteNonQuery(command);
        }

        public static void MarkOrderAsCertified(SqlConnection con, SqlTransaction tra, Guid purchaseOrderId)
        {
            // A plain text command with the default CommandType; it updates state, modifier and
            // modify time of the one purchase order with this Guid.
            SqlCommand command = new SqlCommand("Update PurchaseOrders set PurchaseOrderStateId = @OrderStateId, ModifyTime = @ModifyTime,ModifyUserId = @ModifyUserId WHERE PurchaseOrderGuid = @PurchaseOrderGuid", con, tra);
            // The state id comes from the CertifyStateId setting, not from a fixed code as with
            // "SNT".
            command.Parameters.AddWithValue("@OrderStateId", SettingsHelper.GetSettingFromDataBase("CertifyStateId", null, "The OrderStateId corresponding to the Certified State", "3", true) );
            // Only the date part is stored, so the modify time is midnight of today.
            command.Parameters.AddWithValue("@ModifyTime", DateTime.Now.Date);
            command.Parameters.AddWithValue("@ModifyUserId", Defaults.UserId);
            command.Parameters.AddWithValue("@PurchaseOrderGuid", purchaseOrderId);
            DatabaseOperations.SqlExecuteNonQuery(command);
        }

        public static void MarkDeliveryDocumentAsCertified(SqlConnection con, SqlTransaction tra, Guid deliveryDocumentId)
        {
            // Certifying a delivery document is left to the stored procedure, given only the
            // document Guid and the current user.
            SqlCommand command = new SqlCommand("DeliveryDocumentsCertify_1_13", con, tra);
            command.CommandType = System.Data.CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@DeliveryDocumentId", deliveryDocumentId);
            command.Parameters.AddWithValue("@UserId", Defaults.UserId);
            DatabaseOperations.SqlExecuteNonQuery(command);
        }
    }
}
