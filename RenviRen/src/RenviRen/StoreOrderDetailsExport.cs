/*
 * Records one exported line of a store order: the order, store and style it came from, its
 * barcode, ordered, approved and stock quantities, and when the export happened. The row keeps its
 * own text copies of the store code and name next to the object references. Setting StoreOrderId
 * puts the row in that order's StoreOrderDetailsExports collection, since both ends share one
 * association name.
 */
using DevExpress.Xpo;
using System;
using System.Drawing;

namespace RenviRen {
    public class StoreOrderDetailsExport : XPLiteObject {
        int fRecordId;
        StoreOrders fStoreOrderId;
        Stores fStoreId;
        string fStoreCode;
        string fName;
        Styles fStyleId;
        string fBarcode;
        decimal fOrderedQuantity;
        decimal fApprovedQuantity;
        decimal fStockQuantity;
        DateTime fExportTime;
        public StoreOrderDetailsExport(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// The integer key is generated by the database on insert, so a new row reads 0 until it is
        /// committed.
        /// </summary>
        [Key(true)]
        public int RecordId {
            get { return fRecordId; }
            set { SetPropertyValue<int>(nameof(RecordId), ref fRecordId, value); }
        }
        [Association("StoreOrderDetailsExportReferencesStoreOrders")]
        public StoreOrders StoreOrderId {
            get { return fStoreOrderId; }
            set { SetPropertyValue<StoreOrders>(nameof(StoreOrderId), ref fStoreOrderId, value); }
        }
        [Association("StoreOrderDetailsExportReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
        }
        /// <summary>
        /// StoreCode is plain text rather than a value read through StoreId, so later edits to the
        /// referenced store do not change what was written at export.
        /// </summary>
        [Size(50)]
        public string StoreCode {
            get { return fStoreCode; }
            set { SetPropertyValue<string>(nameof(StoreCode), ref fStoreCode, value); }
        }
        /// <summary>
        /// With no Size attribute, XPO maps this string to its default column length of 100
        /// characters.
        /// </summary>
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        [Association("StoreOrderDetailsExportReferencesStyles")]
        public Styles StyleId {
            get { return fStyleId; }
            set { SetPropertyValue<Styles>(nameof(StyleId), ref fStyleId, value); }
        }
        [Size(50)]
        public string Barcode {
            get { return fBarcode; }
            set { SetPropertyValue<string>(nameof(Barcode), ref fBarcode, value); }
        }
        public decimal OrderedQuantity {
            get { return fOrderedQuantity; }
            set { SetPropertyValue<decimal>(nameof(OrderedQuantity), ref fOrderedQuantity, value); }
        }
        public decimal ApprovedQuantity {
            get { return fApprovedQuantity; }
            set { SetPropertyValue<decimal>(nameof(ApprovedQuantity), ref fApprovedQuantity, value); }
        }
        public decimal StockQuantity {
            get { return fStockQuantity; }
            set { SetPropertyValue<decimal>(nameof(StockQuantity), ref fStockQuantity, value); }
        }
        /// <summary>
        /// ExportTime is a non-nullable DateTime, so a row that is never given a time holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ExportTime {
            get { return fExportTime; }
            set { SetPropertyValue<DateTime>(nameof(ExportTime), ref fExportTime, value); }
        }
    }
}
