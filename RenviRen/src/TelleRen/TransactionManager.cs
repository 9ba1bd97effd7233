/*
 * Imports every file in an import folder as a sales receipt. Each file is deserialized into a Cart
 * and turned into one Receipts row, its ReceiptPayments, and one Movements row per item, then
 * committed through its own UnitOfWork. Receipt and movement numbers continue from the store's
 * current maximum in the database, read with plain SQL before the new rows are added. The files
 * are moved to the target folder only after every file has been committed. Any exception stops the
 * whole run and shows a fixed message.
 */
using TelleRen.Models.Item;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using RenviRen;
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace TelleRen
{
    public class TransactionManager
    {
        public void ImportXmlTransactionFiles(string pathForImport, string path)
        {
            try
            {
                string[] xmlPaths = Directory.GetFiles(pathForImport);

                foreach (string xmlPath in xmlPaths)
                {
                    // Perform the XML deserialization and get the Cart object
                    byte[] data = File.ReadAllBytes(xmlPath);
                    // XmlManager returns null for a file it can't parse, so reading the Date below
                    // throws and the run ends in the catch block.
                    Cart deserializedCart = XmlManager<Cart>.Deserialize(data);

                    // Each cart gets a fresh UnitOfWork and commits on its own, so carts committed
                    // before a later failure stay in the database.
                    UnitOfWork unitOfWork = new UnitOfWork(XpoDefault.GetDataLayer(Defaults.ConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists));
                    Receipts salesReceiptTest = new Receipts(unitOfWork)
                    {
                        ReceiptId = Guid.NewGuid(),
                        CreateTime = Convert.ToDateTime(deserializedCart.Date),
                        CashRegister = (byte)Defaults.CashRegister,
                    };

                    Stores store = unitOfWork.GetObjectByKey<Stores>(Defaults.StoreId);
                    // A missing store, user, barcode, currency or VAT entry throws here, which
                    // aborts this file before CommitChanges and skips all remaining files.
                    if (store == null) throw new Exception(string.Format("Store: '{0}' not found", Defaults.StoreId));
                    salesReceiptTest.StoreId = store;
                    salesReceiptTest.TransactionSign = 1;
                    SecuritySystemUser user = unitOfWork.GetObjectByKey<SecuritySystemUser>(Defaults.UserId);
                    salesReceiptTest.CashierUserId = user ?? throw new Exception(string.Format("User: '{0}' not found", Defaults.UserId));
                    salesReceiptTest.Day = DateTime.Now.Date;
                    salesReceiptTest.ReceiptType = Convert.ToChar("E");

                    SqlCommand cmdReceipts = new SqlCommand("SELECT MAX(ReceiptNumber) FROM Receipts WHERE StoreId = @StoreId", new System.Data.SqlClient.SqlConnection(Defaults.ConnectionString));
                    cmdReceipts.CommandType = CommandType.Text;
                    cmdReceipts.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
                    object maxReceiptNr = DatabaseOperations.SqlExecuteScalar(cmdReceipts);
                    // MAX returns NULL when the store has no receipts yet, which gives receipt
                    // number 1; with a maximum of 41 the new receipt gets 42.
                    int receiptNr = maxReceiptNr == DBNull.Value ? 0 : Convert.ToInt32(maxReceiptNr);
                    salesReceiptTest.ReceiptNumber = receiptNr + 1;

                    // Add Payment
                    foreach (Models.Item.Payment payment in deserializedCart.Payments.Payment)
                    {
                        ReceiptPayments receiptPayment = new ReceiptPayments(unitOfWork);
                        receiptPayment.ReceiptPaymentId = Guid.NewGuid();
                        receiptPayment.ReceiptId = salesReceiptTest;
                        receiptPayment.Amount = payment.PaymentValue;
                        // The payment type is matched by its Code; FindObject yields null when no
                        // code matches, and that null is assigned as it is.
                        PosPaymentTypes paymentInformation = unitOfWork.FindObject<PosPaymentTypes>(DevExpress.Data.Filtering.CriteriaOperator.Parse("Code = ?", payment.PaymentType));
                        receiptPayment.PosPaymentTypeId = paymentInformation;
                    }

                    // Movement
                    SqlCommand movementCmd = new SqlCommand("SELECT MAX(Movementnumber) FROM Movements WHERE StoreId = @StoreId", new System.Data.SqlClient.SqlConnection(Defaults.ConnectionString));
                    movementCmd.CommandType = CommandType.Text;
                    movementCmd.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
                    object maxMovementNr = DatabaseOperations.SqlExecuteScalar(movementCmd);
                    // Movement numbers run on from the store's maximum: with a maximum of 100 and
                    // three items, the rows get 101, 102 and 103 through movementNr + rowId.
                    int movementNr = maxMovementNr == DBNull.Value ? 0 : Convert.ToInt32(maxMovementNr);
                    int rowId = 0;
                    decimal netTotalAmount = 0;
                    decimal totalDiscount = 0;


                    foreach (Item item in deserializedCart.Items.Item)
                    {
                        rowId++;
                        Movements movement = new Movements(unitOfWork);
                        movement.MovementId = Guid.NewGuid();
                        movement.ReceiptId = salesReceiptTest;
                        // Receipt totals are weighted by quantity: two items priced 12.20 with a
                        // discount of 1.80 add 24.40 to netTotalAmount and 3.60 to totalDiscount.
                        // The per-row values below stay per unit.
                        netTotalAmount += (decimal)item.Quantity * item.Price;
                        totalDiscount += (decimal)item.Quantity * item.Discount;

                        StyleBarcodes s = unitOfWork.GetObjectByKey<StyleBarcodes>(item.Barcode);
                        if (s == null) throw new Exception(string.Format("Barcode: '{0}' not found", item.Barcode));
                        movement.TotalDiscountValue = item.Discount;
                        movement.StyleId = s.StyleId;
                        movement.Barcode = item.Barcode;
                        // Year, MovementTime and SystemTime come from today's date, not from the
                        // cart's Date that was used for the receipt's CreateTime.
                        movement.Year = (short)DateTime.Now.Date.Year;
                        movement.Quantity = (decimal)item.Quantity;
                        Stores store1 = unitOfWork.GetObjectByKey<Stores>(Defaults.StoreId);
                        if (store1 == null) throw new Exception(string.Format("Store: '{0}' not found", Defaults.StoreId));
                        movement.StoreId = store1;
                        movement.MovementTime = DateTime.Now.Date;
                        movement.CauseId = unitOfWork.GetObjectByKey<Causes>(3);
                        Currencies currency = unitOfWork.FindObject<Currencies>(CriteriaOperator.Parse("CurrencyId = ?", Defaults.CurrencyId));
                        if (currency == null) throw new Exception(string.Format("Currency: '{0}' not found", Defaults.CurrencyId));
                        movement.CurrencyId = currency;
                        movement.SystemTime = DateTime.Now.Date;
                        movement.NetUnitValueVatIncluded = Math.Round(item.Price, 2);
                        movement.MovementNumber = movementNr + rowId;
                        CountryVats vat = unitOfWork.FindObject<CountryVats>(CriteriaOperator.Parse("FiscalPrinterDepartment = ? and CountryId = ?", item.Department, Defaults.CountryId));
                        if (vat == null) throw new Exception(string.Format("Country Vat: '{0}' not found", item.Department));
                        movement.VatId = vat.VatId;
                        movement.VatRate = vat.Rate;
                        // Removes VAT from the rounded price: 12.20 at a rate of 22 gives 12.20 /
                        // 1.22 = 10.00.
                        movement.NetUnitValueVatExcluded = Math.Round(movement.NetUnitValueVatIncluded / (1m + (decimal)movement.VatRate / 100m), 2);
                        // Adds the unit discount back to get the price before discount, e.g. 12.20
                        // + 1.80 = 14.00.
                        movement.GrossUnitValueVatIncluded = Math.Round((movement.NetUnitValueVatIncluded) + item.Discount, 2);
                    }

                    salesReceiptTest.TotalAmount = netTotalAmount;
                    salesReceiptTest.DiscountValue = totalDiscount;

                    // Saves the receipt, payments and movements together, so the next file's MAX
                    // queries see these numbers.
                    unitOfWork.CommitChanges();
                }

                // Check if the directory of path1 exists
                string path1Dir = Path.GetDirectoryName(pathForImport);
                // GetDirectoryName checks the parent of each folder. A missing one only writes a
                // console line, and the move that follows still runs.
                if (!Directory.Exists(path1Dir))
                {
                    Console.WriteLine("filePath does not exist: " + pathForImport);
                }

                // Check if the directory of path2 exists
                string path2Dir = Path.GetDirectoryName(path);
                if (!Directory.Exists(path2Dir))
                {
                    Console.WriteLine("newFilePath does not exist: " + path);
                }

                // Now perform the move operation: the imported files go to path
                foreach (string xmlPath in xmlPaths)
                    File.Move(xmlPath, Path.Combine(path, Path.GetFileName(xmlPath)));

            }
            catch (Exception ex)
            {
                // Any exception from reading, lookup, commit or move lands here. The details are
                // not shown, and files not yet moved stay in pathForImport.
                Messages.ShowMessageExclamation("Receipt can't be processed!");
            }
        }
    }
}
