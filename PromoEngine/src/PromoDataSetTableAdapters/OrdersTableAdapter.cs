/*
 * Writes one order back through the adapter's update command by loading the command's positional
 * parameters from a long list of new and original field values, then executing the command once.
 * The new values fill the first 48 slots, one per field. The Original_ values follow: the three
 * non-nullable fields take one slot each, and every string or Nullable<T> field takes a pair made
 * of a null flag and the value. Null strings and Nullable<T> arguments without a value become
 * DBNull.Value in every slot that carries data. The connection is opened only when needed and is
 * closed afterwards only if it started closed, and the method returns the row count that
 * ExecuteNonQuery reports.
 */
namespace PromoEngine.PromoDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class OrdersTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Update takes each field twice, first as the new value and then with an Original_ prefix,
        /// and maps both onto the command purely by position. Many neighbouring arguments share a
        /// type, so swapping two of them in a call still compiles and quietly writes the wrong
        /// column. Named arguments at call sites avoid that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Guid OrderId, int OrderNumber, string Name, string ExternalCode, string Barcode, global::System.Nullable<int> CreateStoreId, global::System.Nullable<int> CreateCompanyId, global::System.Nullable<global::System.Guid> CreateContactId, global::System.Nullable<int> AlternativeAddressId, global::System.Nullable<int> DestinationStoreId, global::System.Nullable<int> DeliveryStoreId, System.DateTime CreateTime, global::System.Nullable<global::System.Guid> CreateUserId, global::System.Nullable<System.DateTime> DeliveryDate, global::System.Nullable<int> OrderTypeId, global::System.Nullable<int> PaymentTypeId, global::System.Nullable<System.DateTime> CertifyTime, string Notes, global::System.Nullable<System.DateTime> CloseTime, global::System.Nullable<int> SupplierCompanyId, global::System.Nullable<System.DateTime> ExpireTime, global::System.Nullable<bool> IsInvoiceMandatory, global::System.Nullable<bool> PrintInvoice, global::System.Nullable<System.DateTime> CancelTime, global::System.Nullable<decimal> VoucherValue, global::System.Nullable<decimal> NetValueVatIncluded, global::System.Nullable<int> LastActionIndex, global::System.Nullable<decimal> TotalGrossValueVatExcluded, string TrackingNumber, global::System.Nullable<decimal> GrossValueVatIncluded, global::System.Nullable<decimal> DiscountValue, global::System.Nullable<decimal> AdvanceRequiredValue, global::System.Nullable<decimal> AdvancePayedValue, string CurrencyId, global::System.Nullable<byte> SaleState, global::System.Nullable<System.DateTime> ModifyTime, global::System.Nullable<System.DateTime> TransferTime, global::System.Nullable<System.DateTime> ReceivedTime, global::System.Nullable<byte> ReceivedState, global::System.Nullable<int> VatId, string SessionId, global::System.Nullable<int> CancelReasonId, global::System.Nullable<bool> PosAllowModifyContact, global::System.Nullable<bool> PosAllowAddProducts, global::System.Nullable<bool> PosAllowChangePrices, global::System.Nullable<bool> PosAllowApplyPromotions, string VoucherCode, string VoucherUnlockCode, System.Guid Original_OrderId, int Original_OrderNumber, string Original_Name, string Original_ExternalCode, string Original_Barcode, global::System.Nullable<int> Original_CreateStoreId, global::System.Nullable<int> Original_CreateCompanyId, global::System.Nullable<global::System.Guid> Original_CreateContactId, global::System.Nullable<int> Original_AlternativeAddressId, global::System.Nullable<int> Original_DestinationStoreId, global::System.Nullable<int> Original_DeliveryStoreId, System.DateTime Original_CreateTime, global::System.Nullable<global::System.Guid> Original_CreateUserId, global::System.Nullable<System.DateTime> Original_DeliveryDate, global::System.Nullable<int> Original_OrderTypeId, global::System.Nullable<int> Original_PaymentTypeId, global::System.Nullable<System.DateTime> Original_CertifyTime, string Original_Notes, global::System.Nullable<System.DateTime> Original_CloseTime, global::System.Nullable<int> Original_SupplierCompanyId, global::System.Nullable<System.DateTime> Original_ExpireTime, global::System.Nullable<bool> Original_IsInvoiceMandatory, global::System.Nullable<bool> Original_PrintInvoice, global::System.Nullable<System.DateTime> Original_CancelTime, global::System.Nullable<decimal> Original_VoucherValue, global::System.Nullable<decimal> Original_NetValueVatIncluded, global::System.Nullable<int> Original_LastActionIndex, global::System.Nullable<decimal> Original_TotalGrossValueVatExcluded, string Original_TrackingNumber, global::System.Nullable<decimal> Original_GrossValueVatIncluded, global::System.Nullable<decimal> Original_DiscountValue, global::System.Nullable<decimal> Original_AdvanceRequiredValue, global::System.Nullable<decimal> Original_AdvancePayedValue, string Original_CurrencyId, global::System.Nullable<byte> Original_SaleState, global::System.Nullable<System.DateTime> Original_ModifyTime, global::System.Nullable<System.DateTime> Original_TransferTime, global::System.Nullable<System.DateTime> Original_ReceivedTime, global::System.Nullable<byte> Original_ReceivedState, global::System.Nullable<int> Original_VatId, string Original_SessionId, global::System.Nullable<int> Original_CancelReasonId, global::System.Nullable<bool> Original_PosAllowModifyContact, global::System.Nullable<bool> Original_PosAllowAddProducts, global::System.Nullable<bool> Original_PosAllowChangePrices, global::System.Nullable<bool> Original_PosAllowApplyPromotions, string Original_VoucherCode, string Original_VoucherUnlockCode) {
            // Slots 0 to 47 mirror the first 48 arguments in signature order, one slot each and no
            // flags, so slot n holds the n-th argument. The Guid and int casts only restate the
            // argument types before the value is boxed into Value.
            this.Adapter.UpdateCommand.Parameters[0].Value = ((System.Guid)(OrderId));
            this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(OrderNumber));
            // A null string is stored as DBNull.Value rather than null, because ADO.NET providers
            // treat a parameter whose Value is null differently from one holding DBNull, and
            // DBNull is the value that stands for a database NULL. An empty string is not null and
            // is sent as text: Name = null puts DBNull in slot 2, while Name = "" puts "" there.
            if ((Name == null)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(Name));
            }
            // ExternalCode and Barcode, in slots 3 and 4, follow the same rule. Only a null
            // reference becomes DBNull; whitespace or empty text is passed through unchanged.
            if ((ExternalCode == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(ExternalCode));
            }
            if ((Barcode == null)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((string)(Barcode));
            }
            // Nullable value types are checked through HasValue instead of a null comparison, and
            // a present value is unwrapped to its underlying type before boxing. CreateStoreId =
            // 12 puts the int 12 in slot 5, while an empty CreateStoreId puts DBNull there, so a
            // missing id is never sent as 0.
            if ((CreateStoreId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((int)(CreateStoreId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            // CreateCompanyId in slot 6 uses the same unwrap-or-DBNull choice. No default is
            // substituted, so an absent id reaches the database as NULL rather than as any
            // sentinel number.
            if ((CreateCompanyId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((int)(CreateCompanyId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // CreateContactId carries a Guid, not an int, yet the encoding is identical. Slot 7
            // therefore receives either a boxed Guid or DBNull, and the same holds for
            // CreateUserId in slot 12.
            if ((CreateContactId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((System.Guid)(CreateContactId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            // AlternativeAddressId, DestinationStoreId and DeliveryStoreId fill slots 8, 9 and 10
            // in that order. The three are written independently, so any mix of present and
            // missing ids is accepted; for example, slot 8 can hold DBNull, slot 9 the int 4, and
            // slot 10 DBNull.
            if ((AlternativeAddressId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((int)(AlternativeAddressId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((DestinationStoreId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((int)(DestinationStoreId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((DeliveryStoreId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(DeliveryStoreId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            // CreateTime is a plain DateTime, so slot 11 receives whatever the caller passed.
            // Unlike the nullable dates around it, this method offers no way to send NULL for it,
            // and a default(DateTime) argument is sent as that value.
            this.Adapter.UpdateCommand.Parameters[11].Value = ((System.DateTime)(CreateTime));
            if ((CreateUserId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((System.Guid)(CreateUserId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // Nullable DateTime fields such as DeliveryDate in slot 13 are passed as the DateTime
            // they hold, with time of day and Kind untouched. This method does no time zone
            // conversion and no truncation to a date.
            if ((DeliveryDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((System.DateTime)(DeliveryDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // OrderTypeId and PaymentTypeId, in slots 14 and 15, are nullable ints. A missing type
            // id is written as DBNull rather than falling back to any default id.
            if ((OrderTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((int)(OrderTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((PaymentTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((int)(PaymentTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            // CertifyTime in slot 16 follows the nullable DateTime rule. A missing value means
            // NULL, which is distinct from any real timestamp the caller could pass.
            if ((CertifyTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((System.DateTime)(CertifyTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // Notes sits in slot 17, between two nullable dates, so slot numbers do not group by
            // type. The only reliable way to find a field's slot is to count its position in the
            // signature from zero.
            if ((Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((string)(Notes));
            }
            // CloseTime, SupplierCompanyId and ExpireTime take slots 18, 19 and 20. Each is
            // written independently, so any of them can be set or cleared in the same call.
            if ((CloseTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((System.DateTime)(CloseTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((SupplierCompanyId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((int)(SupplierCompanyId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((ExpireTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((System.DateTime)(ExpireTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            // Nullable<bool> fields have three states: true, false and DBNull. Because false is a
            // value, it is written as false, not as NULL: IsInvoiceMandatory = false puts false in
            // slot 21, while an unset flag puts DBNull there. PrintInvoice in slot 22 behaves the
            // same way.
            if ((IsInvoiceMandatory.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((bool)(IsInvoiceMandatory.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((PrintInvoice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((bool)(PrintInvoice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((CancelTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((System.DateTime)(CancelTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // Decimal amounts are boxed as decimal without rounding or rescaling here:
            // VoucherValue = 10.50m reaches slot 24 as 10.50, and NetValueVatIncluded in slot 25
            // is handled the same way. No relation between the amounts is checked before the
            // write.
            if ((VoucherValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((decimal)(VoucherValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((NetValueVatIncluded.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((decimal)(NetValueVatIncluded.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((LastActionIndex.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(LastActionIndex.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            // TotalGrossValueVatExcluded, GrossValueVatIncluded, DiscountValue,
            // AdvanceRequiredValue and AdvancePayedValue occupy slots 27, 29, 30, 31 and 32. The
            // TrackingNumber string sits in slot 28 between them, which is why the decimal slots
            // are not contiguous.
            if ((TotalGrossValueVatExcluded.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((decimal)(TotalGrossValueVatExcluded.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // TrackingNumber uses the string rule: a null reference becomes DBNull in slot 28, and
            // any other string, empty included, is sent as it is.
            if ((TrackingNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(TrackingNumber));
            }
            if ((GrossValueVatIncluded.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((decimal)(GrossValueVatIncluded.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((DiscountValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((decimal)(DiscountValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((AdvanceRequiredValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((decimal)(AdvanceRequiredValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((AdvancePayedValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((decimal)(AdvancePayedValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // CurrencyId is a string in slot 33, not a numeric id. A null value gives DBNull, and
            // any other text is passed without trimming or case changes.
            if ((CurrencyId == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((string)(CurrencyId));
            }
            // SaleState is a nullable byte, so it can only carry 0 to 255 or DBNull. A caller
            // holding a larger number must narrow it before the call, and the cast here adds no
            // range check.
            if ((SaleState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((byte)(SaleState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // ModifyTime, TransferTime and ReceivedTime fill slots 35, 36 and 37. None of them is
            // stamped with the current time here, so a caller that wants a fresh ModifyTime must
            // pass one.
            if ((ModifyTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((System.DateTime)(ModifyTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((TransferTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((System.DateTime)(TransferTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((ReceivedTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((System.DateTime)(ReceivedTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // ReceivedState follows the byte rule of SaleState in slot 38, and VatId after it in
            // slot 39 is a nullable int.
            if ((ReceivedState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((byte)(ReceivedState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((VatId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((int)(VatId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            // SessionId in slot 40 is a string and uses the null-to-DBNull rule; CancelReasonId
            // follows in slot 41 as a nullable int.
            if ((SessionId == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((string)(SessionId));
            }
            if ((CancelReasonId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((int)(CancelReasonId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // The four PosAllow flags take slots 42 to 45 in signature order: ModifyContact,
            // AddProducts, ChangePrices, ApplyPromotions. Each keeps the three-state bool rule, so
            // leaving one unset writes NULL rather than false.
            if ((PosAllowModifyContact.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((bool)(PosAllowModifyContact.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((PosAllowAddProducts.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((bool)(PosAllowAddProducts.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((PosAllowChangePrices.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((bool)(PosAllowChangePrices.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((PosAllowApplyPromotions.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((bool)(PosAllowApplyPromotions.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            // VoucherCode and VoucherUnlockCode fill the last two new-value slots, 46 and 47.
            // Because there are exactly 48 new values, the Original_ block that follows begins at
            // slot 48.
            if ((VoucherCode == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((string)(VoucherCode));
            }
            if ((VoucherUnlockCode == null)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(VoucherUnlockCode));
            }
            // Original_OrderId and Original_OrderNumber, like their new counterparts, cannot be
            // null. They take one slot each, 48 and 49, with no flag in front of them.
            this.Adapter.UpdateCommand.Parameters[48].Value = ((System.Guid)(Original_OrderId));
            this.Adapter.UpdateCommand.Parameters[49].Value = ((int)(Original_OrderNumber));
            // From here each string or nullable original fills two adjacent slots, a flag and then
            // the value, with flag 1 meaning absent and 0 meaning present. Original_Name = null
            // gives [50]=1 and [51]=DBNull; Original_Name = "Gift" gives [50]=0 and [51]="Gift".
            // The flag is a boxed int, so the absent case is recorded on its own even though the
            // value slot holds only DBNull.
            if ((Original_Name == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(Original_Name));
            }
            // Up to slot 67, the pair for the k-th flagged original, counting Original_Name as 0,
            // starts at 50 + 2k. Original_ExternalCode (k = 1) uses slots 52 and 53, and
            // Original_Barcode (k = 2) uses slots 54 and 55.
            if ((Original_ExternalCode == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[53].Value = ((string)(Original_ExternalCode));
            }
            // An empty Original_Barcode is not null, so it takes the present branch and gives
            // [54]=0 and [55]="". That differs from the absent encoding, [54]=1 and [55]=DBNull.
            if ((Original_Barcode == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(Original_Barcode));
            }
            // For Nullable<T> originals the test is written the other way round, with HasValue
            // first, but the encoding is the same. Original_CreateStoreId = 12 gives [56]=0 and
            // [57]=12; an empty one gives [56]=1 and [57]=DBNull.
            if ((Original_CreateStoreId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((int)(Original_CreateStoreId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Original_CreateCompanyId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((int)(Original_CreateCompanyId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            // Original_CreateContactId sends a Guid in slot 61 when present. Its flag in slot 60
            // is still a boxed int, whatever the type of the value.
            if ((Original_CreateContactId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((System.Guid)(Original_CreateContactId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Original_AlternativeAddressId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[63].Value = ((int)(Original_AlternativeAddressId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Original_DestinationStoreId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[65].Value = ((int)(Original_DestinationStoreId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            // Original_DeliveryStoreId, in slots 66 and 67, closes the first run of pairs. With k
            // = 8, the 50 + 2k rule also gives 66, which confirms the arithmetic above.
            if ((Original_DeliveryStoreId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((int)(Original_DeliveryStoreId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            // Original_CreateTime is non-nullable and takes the single slot 68, which shifts every
            // later pair to start on an odd index: Original_CreateUserId uses 69 and 70, and
            // Original_DeliveryDate uses 71 and 72. Adding or removing a one-slot original here
            // would move every index after it.
            this.Adapter.UpdateCommand.Parameters[68].Value = ((System.DateTime)(Original_CreateTime));
            if ((Original_CreateUserId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[70].Value = ((System.Guid)(Original_CreateUserId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            // An absent Original_DeliveryDate gives [71]=1 and [72]=DBNull, while a present one
            // gives [71]=0 and the DateTime itself in slot 72. The flag alone records which of the
            // two cases applied.
            if ((Original_DeliveryDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[72].Value = ((System.DateTime)(Original_DeliveryDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // From slot 69 on, the pair for the m-th flagged original after CreateTime, counting
            // Original_CreateUserId as 0, starts at 69 + 2m. Original_OrderTypeId is m = 2 and
            // uses slots 73 and 74; Original_PaymentTypeId follows in 75 and 76.
            if ((Original_OrderTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[74].Value = ((int)(Original_OrderTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Original_PaymentTypeId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[76].Value = ((int)(Original_PaymentTypeId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_CertifyTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[78].Value = ((System.DateTime)(Original_CertifyTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            // Original_Notes takes the string form of the pair; with m = 5, the 69 + 2m rule gives
            // slot 79. A null Notes original sets [79]=1, so it is recorded apart from an empty
            // one, which sets [79]=0 and [80]="".
            if ((Original_Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[80].Value = ((string)(Original_Notes));
            }
            if ((Original_CloseTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[82].Value = ((System.DateTime)(Original_CloseTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_SupplierCompanyId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[84].Value = ((int)(Original_SupplierCompanyId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_ExpireTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[86].Value = ((System.DateTime)(Original_ExpireTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            // A false original is a present value: Original_IsInvoiceMandatory = false gives
            // [87]=0 and [88]=false. Only a missing bool sets the flag to 1, so NULL and false
            // stay distinguishable in the parameters.
            if ((Original_IsInvoiceMandatory.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[88].Value = ((bool)(Original_IsInvoiceMandatory.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((Original_PrintInvoice.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[90].Value = ((bool)(Original_PrintInvoice.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_CancelTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[92].Value = ((System.DateTime)(Original_CancelTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            // Decimal originals carry their exact value: Original_VoucherValue = 10.50m gives
            // [93]=0 and [94]=10.50. The method applies no rounding before writing it.
            if ((Original_VoucherValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[94].Value = ((decimal)(Original_VoucherValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            if ((Original_NetValueVatIncluded.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[96].Value = ((decimal)(Original_NetValueVatIncluded.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            if ((Original_LastActionIndex.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[98].Value = ((int)(Original_LastActionIndex.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[98].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalGrossValueVatExcluded.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[100].Value = ((decimal)(Original_TotalGrossValueVatExcluded.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[100].Value = global::System.DBNull.Value;
            }
            // Original_TrackingNumber is the string pair between two decimal pairs. With m = 16,
            // the 69 + 2m rule gives slot 101 for its flag and 102 for its text.
            if ((Original_TrackingNumber == null)) {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[102].Value = ((string)(Original_TrackingNumber));
            }
            if ((Original_GrossValueVatIncluded.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[104].Value = ((decimal)(Original_GrossValueVatIncluded.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[104].Value = global::System.DBNull.Value;
            }
            if ((Original_DiscountValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[106].Value = ((decimal)(Original_DiscountValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[106].Value = global::System.DBNull.Value;
            }
            if ((Original_AdvanceRequiredValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[108].Value = ((decimal)(Original_AdvanceRequiredValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[107].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[108].Value = global::System.DBNull.Value;
            }
            if ((Original_AdvancePayedValue.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[110].Value = ((decimal)(Original_AdvancePayedValue.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[110].Value = global::System.DBNull.Value;
            }
            if ((Original_CurrencyId == null)) {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[111].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[112].Value = ((string)(Original_CurrencyId));
            }
            // Original_SaleState sends a byte in slot 114 when present. Its flag in slot 113 is an
            // int like every other flag, so the flags share one type regardless of the value's
            // type.
            if ((Original_SaleState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[114].Value = ((byte)(Original_SaleState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[114].Value = global::System.DBNull.Value;
            }
            // Original_ModifyTime, Original_TransferTime and Original_ReceivedTime take slots
            // 115/116, 117/118 and 119/120. Each can be absent on its own, which gives flag 1 and
            // DBNull in just that pair.
            if ((Original_ModifyTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[116].Value = ((System.DateTime)(Original_ModifyTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[116].Value = global::System.DBNull.Value;
            }
            if ((Original_TransferTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[118].Value = ((System.DateTime)(Original_TransferTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[118].Value = global::System.DBNull.Value;
            }
            if ((Original_ReceivedTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[120].Value = ((System.DateTime)(Original_ReceivedTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[120].Value = global::System.DBNull.Value;
            }
            if ((Original_ReceivedState.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[122].Value = ((byte)(Original_ReceivedState.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[122].Value = global::System.DBNull.Value;
            }
            // Original_VatId, in slots 123 and 124, and Original_SessionId, in slots 125 and 126,
            // follow the int and string forms respectively. With m = 28, the rule gives slot 125
            // for the SessionId flag.
            if ((Original_VatId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[124].Value = ((int)(Original_VatId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[124].Value = global::System.DBNull.Value;
            }
            if ((Original_SessionId == null)) {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[126].Value = ((string)(Original_SessionId));
            }
            if ((Original_CancelReasonId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[128].Value = ((int)(Original_CancelReasonId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[128].Value = global::System.DBNull.Value;
            }
            // The four Original_PosAllow pairs run from slot 129 to slot 136 in signature order.
            // An unset original writes 1 and DBNull, while false writes 0 and false.
            if ((Original_PosAllowModifyContact.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[130].Value = ((bool)(Original_PosAllowModifyContact.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[130].Value = global::System.DBNull.Value;
            }
            if ((Original_PosAllowAddProducts.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[132].Value = ((bool)(Original_PosAllowAddProducts.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[132].Value = global::System.DBNull.Value;
            }
            if ((Original_PosAllowChangePrices.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[134].Value = ((bool)(Original_PosAllowChangePrices.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[134].Value = global::System.DBNull.Value;
            }
            if ((Original_PosAllowApplyPromotions.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[136].Value = ((bool)(Original_PosAllowApplyPromotions.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[136].Value = global::System.DBNull.Value;
            }
            // Original_VoucherCode uses slots 137 and 138; with m = 34, the 69 + 2m rule gives 137
            // for its flag.
            if ((Original_VoucherCode == null)) {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[138].Value = ((string)(Original_VoucherCode));
            }
            // The last pair, slots 139 and 140, closes the list: 48 new-value slots, 3 single-slot
            // originals and 45 flag/value pairs make 141 slots, indexes 0 to 140. Every branch
            // above writes both slots of its pair, so each call overwrites all 141 values and
            // nothing from an earlier call on the same command survives into this one.
            if ((Original_VoucherUnlockCode == null)) {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[140].Value = ((string)(Original_VoucherUnlockCode));
            }
            // The connection state is read before anything is opened, so that the finally block
            // can tell whether the connection was closed on entry and therefore opened by this
            // method.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enumeration, so the Open bit is tested with a mask
            // instead of comparing the whole state. A connection reporting Open together with
            // Executing or Fetching still counts as open and is not reopened, while Closed, whose
            // value is zero, leads to Open().
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // If Open throws, the exception leaves the method before the try block is entered,
                // so there is nothing to close and no command has run.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is assigned only inside the try block. On an exception the finally block
            // still runs and the method exits without returning, so a count comes back only when
            // the command completed.
            int returnValue;
            try {
                // ExecuteNonQuery reports the number of rows the update affected, and a result of
                // 0 means no row was changed. No exception is raised for that case here, so the
                // caller must check the count to notice it.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // The close runs even when ExecuteNonQuery throws, but only when the connection
                // was exactly Closed on entry. A connection the caller had already opened, for
                // example to run several commands in a row, is left open for its next use.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The count is returned unchanged; the method does not compare it with an expected
            // number of rows.
            return returnValue;
        }
    }
}
