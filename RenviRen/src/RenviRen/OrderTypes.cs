/*
 * Persists order type lookup rows through XPO. Each row has a generated integer key, a short code
 * and a description. Two named associations expose the orders and buyer plans that point to a
 * type.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace RenviRen
{
    public class OrderTypes : XPLiteObject
    {
        public OrderTypes(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        int fOrderTypeId;
        [Key(true)]
        public int OrderTypeId
        {
            get { return fOrderTypeId; }
            set { SetPropertyValue<int>("OrderTypeId", ref fOrderTypeId, value); }
        }

        string fCode;
        [Size(5)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }

        string fDescription;
        [Size(500)]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue<string>("Description", ref fDescription, value); }
        }

        /// <summary>
        /// The association name must match the one on Orders.OrderTypeId, because XPO pairs the two
        /// ends by that name. Orders.IsReadOnly reads this type's Code.
        /// </summary>
        [Association("OrdersReferencesOrderTypes")]
        public XPCollection<Orders> OrdersCollection
        {
            get
            {
                return GetCollection<Orders>("OrdersCollection");
            }
        }

        /// <summary>
        /// Shows the description wherever the object is turned into text, so an unset Description
        /// gives null.
        /// </summary>
        public override string ToString()
        {
            return this.Description;
        }

        [Association("BuyerPlansReferencesOrderTypes")]
        public XPCollection<BuyerPlans> BuyerPlansCollection
        {
            get
            {
                return GetCollection<BuyerPlans>("BuyerPlansCollection");
            }
        }
    }

}
