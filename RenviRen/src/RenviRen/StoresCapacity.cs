/*
 * Holds a quantity for a store combined with a product family and a subfamily. None of the three
 * references has an Association attribute, so no collection on Stores, ProductFamilies or
 * ProductSubfamilies lists these rows; they are reached by querying this class.
 */
namespace RenviRen
{
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    public class StoresCapacity : XPLiteObject
    {
        int fStoreCapacityId;
        [Key(true)]
        public int StoreCapacityId
        {
            get { return fStoreCapacityId; }
            set { SetPropertyValue<int>("StoreCapacityId", ref fStoreCapacityId, value); }
        }
        Stores fStoreId;
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }
        /// <summary>
        /// Nothing here ties the subfamily to the family, so any pairing of the two can be saved.
        /// </summary>
        ProductFamilies fProductFamilyId;
        public ProductFamilies ProductFamilyId
        {
            get { return fProductFamilyId; }
            set { SetPropertyValue<ProductFamilies>("ProductFamilyId", ref fProductFamilyId, value); }
        }
        ProductSubfamilies fProductSubfamilyId;
        public ProductSubfamilies ProductSubfamilyId
        {
            get { return fProductSubfamilyId; }
            set { SetPropertyValue<ProductSubfamilies>("ProductSubfamilyId", ref fProductSubfamilyId, value); }
        }
        int fQuantity;
        public int Quantity
        {
            get { return fQuantity; }
            set { SetPropertyValue<int>("Quantity", ref fQuantity, value); }
        }

        public StoresCapacity(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
