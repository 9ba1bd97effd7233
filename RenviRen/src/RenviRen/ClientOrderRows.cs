/*
 * Defines a persistent XPO record for one line of a client order: the style ordered, the quantity,
 * a gross unit value that includes VAT, and a discount value with an optional discount cause. Each
 * row belongs to one ClientOrders record through ClientOrderId, which pairs with
 * ClientOrders.ClientOrderRowsCollection. Nothing here computes totals; every value is stored
 * exactly as set.
 */
using DevExpress.Xpo;

namespace RenviRen
{
    public class ClientOrderRows : XPLiteObject
    {
        int fClientOrderRowId;
        /// <summary>
        /// The database generates the key on insert, so an unsaved row reads 0.
        /// </summary>
        [Key(true)]
        public int ClientOrderRowId
        {
            get { return fClientOrderRowId; }
            set { SetPropertyValue<int>(nameof(ClientOrderRowId), ref fClientOrderRowId, value); }
        }
        ClientOrders fClientOrderId;
        /// <summary>
        /// Shares its association name with ClientOrders.ClientOrderRowsCollection, so setting this
        /// reference also adds the row to that order's collection.
        /// </summary>
        [Association(@"ClientOrderRowsReferencesClientOrders")]
        public ClientOrders ClientOrderId
        {
            get { return fClientOrderId; }
            set { SetPropertyValue<ClientOrders>(nameof(ClientOrderId), ref fClientOrderId, value); }
        }
        Styles fStyleId;
        [Association(@"ClientOrderRowsReferencesStyles")]
        public Styles StyleId
        {
            get { return fStyleId; }
            set { SetPropertyValue<Styles>(nameof(StyleId), ref fStyleId, value); }
        }
        /// <summary>
        /// Quantity and the two decimal values are stored as given; no sign check or multiplication
        /// happens here.
        /// </summary>
        int fQuantity;
        public int Quantity
        {
            get { return fQuantity; }
            set { SetPropertyValue<int>(nameof(Quantity), ref fQuantity, value); }
        }
        decimal fGrossUnitValueVatIncluded;
        public decimal GrossUnitValueVatIncluded
        {
            get { return fGrossUnitValueVatIncluded; }
            set { SetPropertyValue<decimal>(nameof(GrossUnitValueVatIncluded), ref fGrossUnitValueVatIncluded, value); }
        }
        decimal fDiscountValue;
        public decimal DiscountValue
        {
            get { return fDiscountValue; }
            set { SetPropertyValue<decimal>(nameof(DiscountValue), ref fDiscountValue, value); }
        }
        DiscountCauses fDiscountCauseId;
        /// <summary>
        /// Links the row to an optional DiscountCauses record; null leaves the discount without a
        /// cause.
        /// </summary>
        [Association(@"ClientOrderRowsReferencesDiscountCauses")]
        public DiscountCauses DiscountCauseId
        {
            get { return fDiscountCauseId; }
            set { SetPropertyValue<DiscountCauses>(nameof(DiscountCauseId), ref fDiscountCauseId, value); }
        }
        public ClientOrderRows(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
