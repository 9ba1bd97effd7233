/*
 * Writes one edited order-detail row to the database through a data adapter's update command,
 * without going through a DataTable. The single Update method copies its arguments into the
 * command's parameter collection by position. The new column values come first, then the values
 * the caller last read, with each nullable original preceded by a 0/1 null flag. The method then
 * opens the command's connection if needed, runs the statement once and returns the count of
 * affected rows. It closes the connection afterwards only if it was closed on entry.
 */
namespace PromoEngine.PromoDataSetTableAdapters {
    public partial class OrderDetailsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Takes every new column value followed by the originals and returns the row count from
        /// ExecuteNonQuery. The two halves differ in size: Notes and ProductImage have new values
        /// but no originals. So 55 new arguments map to slots 0 to 54, and 53 originals fill slots
        /// 55 to 156. DebuggerNonUserCode makes the debugger step over the body. DataObjectMethod
        /// marks this as the default Update for data-binding designers. No argument is validated
        /// here; whatever is passed reaches the database as is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Guid OrderDetailId, global::System.Guid OrderId, global::System.Nullable<global::System.Guid> ParentOrderDetailId, global::System.Nullable<int> ItemTemplateId, global::System.Nullable<short> OrderDetailRowNumber, string RowType, string PrintType, string OperationType, string Barcode, string ProductCode, string ProductName, int StyleId, decimal OrderedQuantity, string UnitOfMeasureName, global::System.Nullable<decimal> GrossUnitValueVatIncluded, global::System.Nullable<decimal> DiscountValue, global::System.Nullable<decimal> NetRowValueVatIncluded, global::System.Nullable<int> VatId, global::System.Nullable<decimal> VatRate, global::System.Nullable<decimal> VatValue, global::System.Nullable<short> ActionIndex, global::System.Nullable<short> ActionIndexRowNumber, global::System.Nullable<decimal> ApprovedQuantity, global::System.Nullable<int> WorkApprovedQuantity, global::System.Nullable<System.DateTime> ApproveTime, global::System.Nullable<System.DateTime> ProcessTime, global::System.Nullable<System.DateTime> CloseTime, string PAContestCode, string PAProjectCode, string PADocumentCode, global::System.Nullable<System.DateTime> PADocumentDate, string PAType, string SN, string Attribute1, string Attribute2, string Attribute3, string Attribute4, string Attribute5, global::System.Nullable<bool> IsOriginalPriceChanged, global::System.Nullable<decimal> DeliveredQuantity, global::System.Nullable<decimal> ReturnedQuantity, global::System.Nullable<byte> SaleState, global::System.Nullable<byte> ProductionState, global::System.Nullable<byte> PurchaseState, string Notes, global::System.Nullable<decimal> OriginalPrice, global::System.Nullable<int> TransactionId, global::System.Nullable<System.DateTime> ModifyTime, global::System.Nullable<global::System.Guid> ModifyUserId, global::System.Nullable<System.DateTime> TransferTime, global::System.Nullable<System.DateTime> FirstTransferTime, global::System.Nullable<int> SupplierId, byte[] ProductImage, global::System.Nullable<int> FiscalExpenseTypeId, global::System.Nullable<bool> MedicalDevice, global::System.Guid Original_OrderDetailId, global::System.Guid Original_OrderId, global::System.Nullable<global::System.Guid> Original_ParentOrderDetailId, global::System.Nullable<int> Original_ItemTemplateId, global::System.Nullable<short> Original_OrderDetailRowNumber, string Original_RowType, string Original_PrintType, string Original_OperationType, string Original_Barcode, string Original_ProductCode, string Original_ProductName, int Original_StyleId, decimal Original_OrderedQuantity, string Original_UnitOfMeasureName, global::System.Nullable<decimal> Original_GrossUnitValueVatIncluded, global::System.Nullable<decimal> Original_DiscountValue, global::System.Nullable<decimal> Original_NetRowValueVatIncluded, global::System.Nullable<int> Original_VatId, global::System.Nullable<decimal> Original_VatRate, global::System.Nullable<decimal> Original_VatValue, global::System.Nullable<short> Original_ActionIndex, global::System.Nullable<short> Original_ActionIndexRowNumber, global::System.Nullable<decimal> Original_ApprovedQuantity, global::System.Nullable<int> Original_WorkApprovedQuantity,
                    global::System.Nullable<System.DateTime> Original_ApproveTime, global::System.Nullable<System.DateTime> Original_ProcessTime, global::System.Nullable<System.DateTime> Original_CloseTime, string Original_PAContestCode, string Original_PAProjectCode, string Original_PADocumentCode, global::System.Nullable<System.DateTime> Original_PADocumentDate, string Original_PAType, string Original_SN, string Original_Attribute1, string Original_Attribute2, string Original_Attribute3, string Original_Attribute4, string Original_Attribute5, global::System.Nullable<bool> Original_IsOriginalPriceChanged, global::System.Nullable<decimal> Original_DeliveredQuantity, global::System.Nullable<decimal> Original_ReturnedQuantity, global::System.Nullable<byte> Original_SaleState, global::System.Nullable<byte> Original_ProductionState, global::System.Nullable<byte> Original_PurchaseState, global::System.Nullable<decimal> Original_OriginalPrice, global::System.Nullable<int> Original_TransactionId, global::System.Nullable<System.DateTime> Original_ModifyTime, global::System.Nullable<global::System.Guid> Original_ModifyUserId, global::System.Nullable<System.DateTime> Original_TransferTime, global::System.Nullable<System.DateTime> Original_FirstTransferTime, global::System.Nullable<int> Original_SupplierId, global::System.Nullable<int> Original_FiscalExpenseTypeId, global::System.Nullable<bool> Original_MedicalDevice) {
            // Slots 0 and 1 take non-nullable Guids and are written unconditionally, so they can
            // never become NULL. Every slot is addressed by index, so the UpdateCommand's
            // parameter collection must be in exactly this order. Inserting or removing a
            // parameter without updating these indices binds values to the wrong columns, often
            // with no error.
            this.Adapter.UpdateCommand.Parameters[0].Value = ((global::System.Guid)(OrderDetailId));
            this.Adapter.UpdateCommand.Parameters[1].Value = ((global::System.Guid)(OrderId));
            // Nullable value types follow one pattern: a present value is unwrapped into the slot,
            // and an absent one becomes DBNull.Value. ADO.NET treats a parameter whose Value is a
            // C# null as not supplied, so DBNull is what sends an actual database NULL. For
            // example, a row with no parent sends DBNull in slot 2.
            if ((ParentOrderDetailId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((global::System.Guid)(ParentOrderDetailId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // ItemTemplateId goes to slot 3 as an int. The casts in these branches only unwrap the
            // Nullable; they do not convert between numeric types.
            if ((ItemTemplateId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(ItemTemplateId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // OrderDetailRowNumber is a short, so the argument type already limits it to -32768
            // through 32767 before it reaches slot 4.
            if ((OrderDetailRowNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((short)(OrderDetailRowNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // Strings use the inverse test, checking for null first. Only a null reference becomes
            // DBNull; an empty string is sent as an empty string. So "" and null produce different
            // stored values for RowType and for every later text column.
            if ((RowType == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(RowType));
            }
            // PrintType in slot 6 follows the same string rule as RowType, with no trimming or
            // length check before binding.
            if ((PrintType == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(PrintType));
            }
            // OperationType in slot 7 is passed through unchecked. Any string the caller supplies
            // reaches the database, including one longer than the column, and the database decides
            // whether to accept it.
            if ((OperationType == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(OperationType));
            }
            // Barcode is bound exactly as given, so leading zeros and surrounding whitespace
            // survive into slot 8. It is kept as text rather than as a number.
            if ((Barcode == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(Barcode));
            }
            // ProductCode and ProductName in slots 9 and 10 repeat the string rule; each is tested
            // for null on its own.
            if ((ProductCode == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(ProductCode));
            }
            if ((ProductName == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(ProductName));
            }
            // StyleId and OrderedQuantity are non-nullable, so slots 11 and 12 always get a value.
            // A quantity of zero is written as 0, never as NULL, and this method cannot clear
            // either column.
            this.Adapter.UpdateCommand.Parameters[11].Value = ((int)(StyleId));
            this.Adapter.UpdateCommand.Parameters[12].Value = ((decimal)(OrderedQuantity));
            if ((UnitOfMeasureName == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(UnitOfMeasureName));
            }
            // The price fields in slots 14 to 16 are bound independently, and nothing here derives
            // the net value from gross and discount. A caller passing gross 10, discount 2 and net
            // 9 gets exactly those three numbers written.
            if ((GrossUnitValueVatIncluded.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((decimal)(GrossUnitValueVatIncluded.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            // DiscountValue is bound with its sign as given. No range is enforced here, so a
            // negative value is sent unchanged to slot 15.
            if ((DiscountValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(DiscountValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((NetRowValueVatIncluded.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(NetRowValueVatIncluded.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // VatId, VatRate and VatValue in slots 17 to 19 are each tested on their own. A rate
            // can therefore be NULL while a VAT value is present, or the reverse.
            if ((VatId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((int)(VatId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((VatRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(VatRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((VatValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((decimal)(VatValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            // ActionIndex and ActionIndexRowNumber are shorts in slots 20 and 21, each
            // independently nullable, so one can be set while the other is NULL.
            if ((ActionIndex.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((short)(ActionIndex.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((ActionIndexRowNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((short)(ActionIndexRowNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            // ApprovedQuantity in slot 22 is a decimal, while WorkApprovedQuantity in slot 23 is
            // an int, so only the first can carry a fractional amount.
            if ((ApprovedQuantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((decimal)(ApprovedQuantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((WorkApprovedQuantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((int)(WorkApprovedQuantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // The three timestamps in slots 24 to 26 are bound as DateTime values with whatever
            // Kind and precision the caller supplied. No conversion to UTC and no rounding happens
            // before binding.
            if ((ApproveTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((System.DateTime)(ApproveTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((ProcessTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((System.DateTime)(ProcessTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((CloseTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((System.DateTime)(CloseTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // PAContestCode, PAProjectCode and PADocumentCode in slots 27 to 29 are strings.
            if ((PAContestCode == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(PAContestCode));
            }
            if ((PAProjectCode == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(PAProjectCode));
            }
            if ((PADocumentCode == null)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(PADocumentCode));
            }
            // PADocumentDate is the one nullable value type among the PA fields, so it uses
            // HasValue while its string neighbours use a null test. Both kinds yield the same
            // NULL-or-value result.
            if ((PADocumentDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((System.DateTime)(PADocumentDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            // PAType and SN in slots 31 and 32 follow the string rule, so an empty serial number
            // is stored as an empty string rather than NULL.
            if ((PAType == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(PAType));
            }
            if ((SN == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(SN));
            }
            // Attribute1 to Attribute5 fill consecutive slots 33 to 37 in order. All five are
            // plain strings, so swapping two arguments at a call site swaps the stored columns
            // without any error.
            if ((Attribute1 == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(Attribute1));
            }
            if ((Attribute2 == null)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(Attribute2));
            }
            if ((Attribute3 == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(Attribute3));
            }
            if ((Attribute4 == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((string)(Attribute4));
            }
            if ((Attribute5 == null)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(Attribute5));
            }
            // IsOriginalPriceChanged has three states in slot 38: true, false or NULL. Passing
            // null does not mean false.
            if ((IsOriginalPriceChanged.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((bool)(IsOriginalPriceChanged.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            // DeliveredQuantity and ReturnedQuantity in slots 39 and 40 are bound independently of
            // each other and of OrderedQuantity; nothing here relates the three amounts.
            if ((DeliveredQuantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((decimal)(DeliveredQuantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((ReturnedQuantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(ReturnedQuantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // SaleState, ProductionState and PurchaseState are single bytes (0 to 255) in slots 41
            // to 43. A null state writes NULL rather than defaulting to 0.
            if ((SaleState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((byte)(SaleState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((ProductionState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((byte)(ProductionState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((PurchaseState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((byte)(PurchaseState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            // Notes in slot 44 has no Original_ counterpart among the arguments, so its old value
            // takes no part in the originals section. The new text is bound like any other string.
            if ((Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((string)(Notes));
            }
            // OriginalPrice in slot 45 is bound independently of IsOriginalPriceChanged in slot
            // 38; setting one here does not update the other.
            if ((OriginalPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((decimal)(OriginalPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            // TransactionId in slot 46 is an int or NULL. Nothing here checks that it refers to an
            // existing record before binding.
            if ((TransactionId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((int)(TransactionId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // ModifyTime and ModifyUserId in slots 47 and 48 are taken only from the arguments.
            // The method does not stamp the current time or user, so a caller that wants them
            // refreshed must pass fresh values.
            if ((ModifyTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((System.DateTime)(ModifyTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((ModifyUserId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((global::System.Guid)(ModifyUserId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // TransferTime and FirstTransferTime in slots 49 and 50 are both overwritten with what
            // is passed. Passing null for FirstTransferTime writes NULL even if the column held a
            // value.
            if ((TransferTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((System.DateTime)(TransferTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((FirstTransferTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((System.DateTime)(FirstTransferTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((SupplierId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((int)(SupplierId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            // ProductImage in slot 52 is a byte array and, like Notes, has no original. Only a
            // null reference becomes NULL; a zero-length array is sent as an empty binary value.
            if ((ProductImage == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((byte[])(ProductImage));
            }
            // SupplierId in slot 51 and FiscalExpenseTypeId in slot 53 are nullable ints bound
            // without any lookup, so any check that they exist happens only in the database.
            if ((FiscalExpenseTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((int)(FiscalExpenseTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            // MedicalDevice in slot 54 is the last new value. Everything from slot 55 on describes
            // the row as the caller last read it.
            if ((MedicalDevice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((bool)(MedicalDevice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // The originals begin at slot 55. Original_OrderDetailId and Original_OrderId are
            // non-nullable, so each takes a single slot with no null flag, unlike the nullable
            // originals that follow.
            this.Adapter.UpdateCommand.Parameters[55].Value = ((global::System.Guid)(Original_OrderDetailId));
            this.Adapter.UpdateCommand.Parameters[56].Value = ((global::System.Guid)(Original_OrderId));
            // Each nullable original uses two slots: a flag (0 when a value is present, 1 when it
            // is null), then the value or DBNull. The separate flag lets the command text test for
            // a NULL original, since a SQL equality with NULL is never true. Example: a parent
            // Guid gives slot 57 = 0 and slot 58 = that Guid; no parent gives slot 57 = 1 and slot
            // 58 = DBNull.
            if ((Original_ParentOrderDetailId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((global::System.Guid)(Original_ParentOrderDetailId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // Original_ItemTemplateId uses slots 59 and 60 by the same rule. It is a separate
            // argument from the new ItemTemplateId in slot 3, and the two may differ.
            if ((Original_ItemTemplateId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(Original_ItemTemplateId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // Original_OrderDetailRowNumber fills slots 61 and 62. From slot 57 through slot 74,
            // flags sit on odd slots and values on the following even slots.
            if ((Original_OrderDetailRowNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((short)(Original_OrderDetailRowNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // String originals check for null first, so the branches appear in the opposite order:
            // null gives flag 1 and DBNull, anything else gives flag 0 and the string. An empty
            // original counts as present, so "" yields slot 63 = 0 and slot 64 = "".
            if ((Original_RowType == null)) {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[64].Value = ((string)(Original_RowType));
            }
            if ((Original_PrintType == null)) {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[66].Value = ((string)(Original_PrintType));
            }
            // Original_OperationType in slots 67 and 68 follows the same string rule.
            if ((Original_OperationType == null)) {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[68].Value = ((string)(Original_OperationType));
            }
            // Original_Barcode in slots 69 and 70 is bound as given, so a value differing from the
            // stored text only by whitespace or case is still a different bound value.
            if ((Original_Barcode == null)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((string)(Original_Barcode));
            }
            if ((Original_ProductCode == null)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((string)(Original_ProductCode));
            }
            // Original_ProductName in slots 73 and 74 is the last pair before the two single-slot
            // originals.
            if ((Original_ProductName == null)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((string)(Original_ProductName));
            }
            // Original_StyleId and Original_OrderedQuantity are non-nullable and take single slots
            // 75 and 76 with no flag. That is why the pairs resume at 77 with the flag again on an
            // odd slot.
            this.Adapter.UpdateCommand.Parameters[75].Value = ((int)(Original_StyleId));
            this.Adapter.UpdateCommand.Parameters[76].Value = ((decimal)(Original_OrderedQuantity));
            // Original_UnitOfMeasureName opens the run of pairs that continues without a break to
            // slot 156, with each flag on an odd slot and each value on the next even one.
            if ((Original_UnitOfMeasureName == null)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((string)(Original_UnitOfMeasureName));
            }
            // The price originals use slots 79 to 84. A decimal original of 0 is a present value
            // and gets flag 0; only a missing one gets flag 1.
            if ((Original_GrossUnitValueVatIncluded.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((decimal)(Original_GrossUnitValueVatIncluded.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((Original_DiscountValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((decimal)(Original_DiscountValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_NetRowValueVatIncluded.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((decimal)(Original_NetRowValueVatIncluded.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            // The VAT originals fill slots 85 to 90, one pair per field, each flagged on its own,
            // so an original rate and an original VAT value can differ in nullness.
            if ((Original_VatId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((int)(Original_VatId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_VatRate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((decimal)(Original_VatRate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_VatValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((decimal)(Original_VatValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            // Original_ActionIndex and Original_ActionIndexRowNumber fill slots 91 to 94 as
            // shorts.
            if ((Original_ActionIndex.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((short)(Original_ActionIndex.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            if ((Original_ActionIndexRowNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((short)(Original_ActionIndexRowNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            // Original_ApprovedQuantity (decimal) and Original_WorkApprovedQuantity (int) take
            // slots 95 to 98, mirroring the types of new-value slots 22 and 23.
            if ((Original_ApprovedQuantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((decimal)(Original_ApprovedQuantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_WorkApprovedQuantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((int)(Original_WorkApprovedQuantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            // The original timestamps are bound exactly as the caller passes them, with no
            // rounding or time-zone conversion.
            if ((Original_ApproveTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((System.DateTime)(Original_ApproveTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            if ((Original_ProcessTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((System.DateTime)(Original_ProcessTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = global::System.DBNull.Value;
            }
            // Original_CloseTime in slots 103 and 104 ends the run of original timestamps. Each of
            // the three is flagged separately: a row read with approve and process times but no
            // close time yields flags 0, 0 and 1 in slots 99, 101 and 103.
            if ((Original_CloseTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((System.DateTime)(Original_CloseTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            // The PA originals run from slot 105 to 114 and mix strings with one DateTime. Both
            // kinds give the flag the same meaning, though strings test for null and the date
            // tests HasValue.
            if ((Original_PAContestCode == null)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((string)(Original_PAContestCode));
            }
            if ((Original_PAProjectCode == null)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((string)(Original_PAProjectCode));
            }
            if ((Original_PADocumentCode == null)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((string)(Original_PADocumentCode));
            }
            // Original_PADocumentDate in slots 111 and 112 sets flag 1 when missing, just as a
            // missing PA code does.
            if ((Original_PADocumentDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((System.DateTime)(Original_PADocumentDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = global::System.DBNull.Value;
            }
            if ((Original_PAType == null)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((string)(Original_PAType));
            }
            // Original_SN in slots 115 and 116 treats an empty serial number as present, giving
            // flag 0.
            if ((Original_SN == null)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((string)(Original_SN));
            }
            // Original_Attribute1 to Original_Attribute5 fill slots 117 to 126 in order, two slots
            // each, mirroring the new values in slots 33 to 37.
            if ((Original_Attribute1 == null)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((string)(Original_Attribute1));
            }
            if ((Original_Attribute2 == null)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((string)(Original_Attribute2));
            }
            if ((Original_Attribute3 == null)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((string)(Original_Attribute3));
            }
            if ((Original_Attribute4 == null)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((string)(Original_Attribute4));
            }
            if ((Original_Attribute5 == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(Original_Attribute5));
            }
            // Original_IsOriginalPriceChanged in slots 127 and 128 has three cases: flag 1 for
            // null, flag 0 with true, and flag 0 with false.
            if ((Original_IsOriginalPriceChanged.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((bool)(Original_IsOriginalPriceChanged.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            if ((Original_DeliveredQuantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((decimal)(Original_DeliveredQuantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_ReturnedQuantity.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((decimal)(Original_ReturnedQuantity.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            // The originals of the three state bytes fill slots 133 to 138, each with its own
            // flag.
            if ((Original_SaleState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((byte)(Original_SaleState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((Original_ProductionState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((byte)(Original_ProductionState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            if ((Original_PurchaseState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((byte)(Original_PurchaseState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = global::System.DBNull.Value;
            }
            // Original_OriginalPrice follows at 139 and 140. No original for Notes sits between
            // PurchaseState and OriginalPrice, matching the absence of Notes from the originals.
            if ((Original_OriginalPrice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((decimal)(Original_OriginalPrice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = global::System.DBNull.Value;
            }
            // Original_TransactionId in slots 141 and 142 is bound as an int, or as DBNull with
            // flag 1.
            if ((Original_TransactionId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[142].Value = ((int)(Original_TransactionId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[142].Value = global::System.DBNull.Value;
            }
            // Original_ModifyTime and Original_ModifyUserId in slots 143 to 146 carry the audit
            // values the caller read. They are independent of the new ModifyTime and ModifyUserId
            // in slots 47 and 48.
            if ((Original_ModifyTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[144].Value = ((System.DateTime)(Original_ModifyTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[144].Value = global::System.DBNull.Value;
            }
            if ((Original_ModifyUserId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[146].Value = ((global::System.Guid)(Original_ModifyUserId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[146].Value = global::System.DBNull.Value;
            }
            // Original_TransferTime and Original_FirstTransferTime fill slots 147 to 150.
            if ((Original_TransferTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[148].Value = ((System.DateTime)(Original_TransferTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[147].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[148].Value = global::System.DBNull.Value;
            }
            if ((Original_FirstTransferTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[150].Value = ((System.DateTime)(Original_FirstTransferTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[149].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[150].Value = global::System.DBNull.Value;
            }
            // Original_SupplierId at 151 and 152 is followed directly by
            // Original_FiscalExpenseTypeId, because ProductImage has no original to bind between
            // them.
            if ((Original_SupplierId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[152].Value = ((int)(Original_SupplierId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[151].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[152].Value = global::System.DBNull.Value;
            }
            if ((Original_FiscalExpenseTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[154].Value = ((int)(Original_FiscalExpenseTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[153].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[154].Value = global::System.DBNull.Value;
            }
            // Original_MedicalDevice fills the last pair, slots 155 and 156. The command must
            // therefore expose at least 157 parameters, and a shorter collection throws on the
            // first index out of range.
            if ((Original_MedicalDevice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[156].Value = ((bool)(Original_MedicalDevice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[155].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[156].Value = global::System.DBNull.Value;
            }
            // The connection's state is captured before any change so the finally block can
            // restore it. A caller that already opened the connection, for example to run several
            // commands in a row, finds it still open afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is masked out rather than compared
            // whole. A state of Open together with Executing still counts as open and is not
            // reopened.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening here lets callers pass a closed connection. If Open throws, the
                // exception leaves before the try block, so no close is attempted.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery runs the statement once and returns the number of rows it
                // affected. A result of 0 means no row was changed. This method does not turn that
                // into an exception, so the caller must check the count.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again. The finally block
                // does this even when ExecuteNonQuery throws, after which the exception continues
                // to the caller with no return value.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count is returned unchanged, with no check that exactly one row was affected.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
