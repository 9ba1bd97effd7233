namespace PromoEngine.PromoDataSetTableAdapters {
    using System;
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class OrderDetailsTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(
                    System.Guid OrderDetailId, 
                    System.Guid OrderId, 
                    global::System.Nullable<System.Guid> ParentOrderDetailId, 
                    global::System.Nullable<int> ItemTemplateId, 
                    global::System.Nullable<short> OrderDetailRowNumber, 
                    string RowType, 
                    string PrintType, 
                    string OperationType, 
                    string Barcode, 
                    string ProductCode, 
                    string ProductName, 
                    int StyleId, 
                    decimal OrderedQuantity, 
                    string UnitOfMeasureName, 
                    global::System.Nullable<decimal> GrossUnitValueVatIncluded, 
                    global::System.Nullable<decimal> DiscountValue, 
                    global::System.Nullable<decimal> NetRowValueVatIncluded, 
                    global::System.Nullable<int> VatId, 
                    global::System.Nullable<decimal> VatRate, 
                    global::System.Nullable<decimal> VatValue, 
                    global::System.Nullable<short> ActionIndex, 
                    global::System.Nullable<short> ActionIndexRowNumber, 
                    global::System.Nullable<decimal> ApprovedQuantity, 
                    global::System.Nullable<int> WorkApprovedQuantity, 
                    global::System.Nullable<System.DateTime> ApproveTime, 
                    global::System.Nullable<System.DateTime> ProcessTime, 
                    global::System.Nullable<System.DateTime> CloseTime, 
                    string PAContestCode, 
                    string PAProjectCode, 
                    string PADocumentCode, 
                    global::System.Nullable<System.DateTime> PADocumentDate, 
                    string PAType, 
                    string SN, 
                    string Attribute1, 
                    string Attribute2, 
                    string Attribute3, 
                    string Attribute4, 
                    string Attribute5, 
                    global::System.Nullable<bool> IsOriginalPriceChanged, 
                    global::System.Nullable<decimal> DeliveredQuantity, 
                    global::System.Nullable<decimal> ReturnedQuantity, 
                    global::System.Nullable<byte> SaleState, 
                    global::System.Nullable<byte> ProductionState, 
                    global::System.Nullable<byte> PurchaseState, 
                    string Notes, 
                    global::System.Nullable<decimal> OriginalPrice, 
                    global::System.Nullable<int> TransactionId, 
                    global::System.Nullable<System.DateTime> ModifyTime, 
                    global::System.Nullable<System.Guid> ModifyUserId, 
                    global::System.Nullable<System.DateTime> TransferTime, 
                    global::System.Nullable<System.DateTime> FirstTransferTime, 
                    global::System.Nullable<int> SupplierId, 
                    byte[] ProductImage, 
                    global::System.Nullable<int> FiscalExpenseTypeId, 
                    global::System.Nullable<bool> MedicalDevice) {
            this.Adapter.InsertCommand.Parameters[0].Value = ((System.Guid)(OrderDetailId));
            this.Adapter.InsertCommand.Parameters[1].Value = ((System.Guid)(OrderId));
            if ((ParentOrderDetailId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((System.Guid)(ParentOrderDetailId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((ItemTemplateId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(ItemTemplateId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((OrderDetailRowNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((short)(OrderDetailRowNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((RowType == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(RowType));
            }
            if ((PrintType == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(PrintType));
            }
            if ((OperationType == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(OperationType));
            }
            if ((Barcode == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(Barcode));
            }
            if ((ProductCode == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(ProductCode));
            }
            if ((ProductName == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(ProductName));
            }
            this.Adapter.InsertCommand.Parameters[11].Value = ((int)(StyleId));
            this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(OrderedQuantity));
            if ((UnitOfMeasureName == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(UnitOfMeasureName));
            }
            if ((GrossUnitValueVatIncluded.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(GrossUnitValueVatIncluded.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((DiscountValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(DiscountValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((NetRowValueVatIncluded.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(NetRowValueVatIncluded.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((VatId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((int)(VatId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((VatRate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(VatRate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((VatValue.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(VatValue.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((ActionIndex.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((short)(ActionIndex.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((ActionIndexRowNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((short)(ActionIndexRowNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((ApprovedQuantity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(ApprovedQuantity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((WorkApprovedQuantity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((int)(WorkApprovedQuantity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((ApproveTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((System.DateTime)(ApproveTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((ProcessTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((System.DateTime)(ProcessTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((CloseTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((System.DateTime)(CloseTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((PAContestCode == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(PAContestCode));
            }
            if ((PAProjectCode == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(PAProjectCode));
            }
            if ((PADocumentCode == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(PADocumentCode));
            }
            if ((PADocumentDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((System.DateTime)(PADocumentDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((PAType == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(PAType));
            }
            if ((SN == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(SN));
            }
            if ((Attribute1 == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(Attribute1));
            }
            if ((Attribute2 == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(Attribute2));
            }
            if ((Attribute3 == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(Attribute3));
            }
            if ((Attribute4 == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(Attribute4));
            }
            if ((Attribute5 == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(Attribute5));
            }
            if ((IsOriginalPriceChanged.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((bool)(IsOriginalPriceChanged.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((DeliveredQuantity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((decimal)(DeliveredQuantity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((ReturnedQuantity.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((decimal)(ReturnedQuantity.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((SaleState.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((byte)(SaleState.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((ProductionState.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((byte)(ProductionState.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((PurchaseState.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((byte)(PurchaseState.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((Notes == null)) {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = ((string)(Notes));
            }
            if ((OriginalPrice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(OriginalPrice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((TransactionId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((int)(TransactionId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((ModifyTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((System.DateTime)(ModifyTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((ModifyUserId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((System.Guid)(ModifyUserId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((TransferTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((System.DateTime)(TransferTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((FirstTransferTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((System.DateTime)(FirstTransferTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((SupplierId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((int)(SupplierId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((ProductImage == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((byte[])(ProductImage));
            }
            if ((FiscalExpenseTypeId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((int)(FiscalExpenseTypeId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((MedicalDevice.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((bool)(MedicalDevice.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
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
