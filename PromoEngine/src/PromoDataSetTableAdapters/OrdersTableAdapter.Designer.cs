#pragma warning disable 1591

namespace PromoEngine.PromoDataSetTableAdapters {
    
    
    public partial class OrdersTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        ///Insert new row
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(System.Guid OrderId, int OrderNumber, string Name, string ExternalCode, string Barcode, System.Nullable<int> CreateStoreId, System.Nullable<int> CreateCompanyId, System.Nullable<global::System.Guid> CreateContactId, System.Nullable<int> AlternativeAddressId, System.Nullable<int> DestinationStoreId, System.Nullable<int> DeliveryStoreId, System.DateTime CreateTime, System.Nullable<global::System.Guid> CreateUserId, System.Nullable<System.DateTime> DeliveryDate, System.Nullable<int> OrderTypeId, System.Nullable<int> PaymentTypeId, System.Nullable<System.DateTime> CertifyTime, string Notes, System.Nullable<System.DateTime> CloseTime, System.Nullable<int> SupplierCompanyId, System.Nullable<System.DateTime> ExpireTime, System.Nullable<bool> IsInvoiceMandatory, System.Nullable<bool> PrintInvoice, System.Nullable<System.DateTime> CancelTime, System.Nullable<decimal> VoucherValue, System.Nullable<decimal> NetValueVatIncluded, System.Nullable<int> LastActionIndex, System.Nullable<decimal> TotalGrossValueVatExcluded, string TrackingNumber, System.Nullable<decimal> GrossValueVatIncluded, System.Nullable<decimal> DiscountValue, System.Nullable<decimal> AdvanceRequiredValue, System.Nullable<decimal> AdvancePayedValue, string CurrencyId, System.Nullable<byte> SaleState, System.Nullable<System.DateTime> ModifyTime, System.Nullable<System.DateTime> TransferTime, System.Nullable<System.DateTime> ReceivedTime, System.Nullable<byte> ReceivedState, System.Nullable<int> VatId, string SessionId, System.Nullable<int> CancelReasonId, System.Nullable<bool> PosAllowModifyContact, System.Nullable<bool> PosAllowAddProducts, System.Nullable<bool> PosAllowChangePrices, System.Nullable<bool> PosAllowApplyPromotions, string VoucherCode, string VoucherUnlockCode) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((System.Guid)(OrderId));
            this.Adapter.InsertCommand.Parameters[1].Value = ((int)(OrderNumber));
            if ((Name == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(Name));
            }
            if ((ExternalCode == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(ExternalCode));
            }
            if ((Barcode == null)) {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(Barcode));
            }
            if ((CreateStoreId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(CreateStoreId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((CreateCompanyId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(CreateCompanyId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((CreateContactId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((System.Guid)(CreateContactId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((AlternativeAddressId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((int)(AlternativeAddressId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((DestinationStoreId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((int)(DestinationStoreId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((DeliveryStoreId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((int)(DeliveryStoreId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[11].Value = ((System.DateTime)(CreateTime));
            if ((CreateUserId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((System.Guid)(CreateUserId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((DeliveryDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((System.DateTime)(DeliveryDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((OrderTypeId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((int)(OrderTypeId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((PaymentTypeId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(PaymentTypeId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((CertifyTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((System.DateTime)(CertifyTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Notes == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(Notes));
            }
            if ((CloseTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((System.DateTime)(CloseTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((SupplierCompanyId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((int)(SupplierCompanyId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((ExpireTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((System.DateTime)(ExpireTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((IsInvoiceMandatory.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((bool)(IsInvoiceMandatory.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((PrintInvoice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((bool)(PrintInvoice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((CancelTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((System.DateTime)(CancelTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((VoucherValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(VoucherValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((NetValueVatIncluded.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(NetValueVatIncluded.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((LastActionIndex.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(LastActionIndex.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((TotalGrossValueVatExcluded.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(TotalGrossValueVatExcluded.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((TrackingNumber == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(TrackingNumber));
            }
            if ((GrossValueVatIncluded.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((decimal)(GrossValueVatIncluded.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((DiscountValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((decimal)(DiscountValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((AdvanceRequiredValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((decimal)(AdvanceRequiredValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((AdvancePayedValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(AdvancePayedValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((CurrencyId == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(CurrencyId));
            }
            if ((SaleState.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((byte)(SaleState.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((ModifyTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((System.DateTime)(ModifyTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((TransferTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((System.DateTime)(TransferTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((ReceivedTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((System.DateTime)(ReceivedTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((ReceivedState.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((byte)(ReceivedState.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((VatId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(VatId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((SessionId == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(SessionId));
            }
            if ((CancelReasonId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((int)(CancelReasonId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((PosAllowModifyContact.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((bool)(PosAllowModifyContact.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((PosAllowAddProducts.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((bool)(PosAllowAddProducts.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((PosAllowChangePrices.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((bool)(PosAllowChangePrices.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((PosAllowApplyPromotions.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((bool)(PosAllowApplyPromotions.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((VoucherCode == null)) {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = ((string)(VoucherCode));
            }
            if ((VoucherUnlockCode == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(VoucherUnlockCode));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
