/*
 * Persists origin country lookup rows through XPO, each with a generated integer key, a code and a
 * name. Two named associations expose the products and buyer plan products that reference a
 * country.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace RenviRen
{
    public class OriginCountries : XPLiteObject
    {
        public OriginCountries(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        int fOriginCountryId;
        /// <summary>
        /// Key(true) lets the key be generated, so new rows leave it unset.
        /// </summary>
        [Key(true)]
        public int OriginCountryId
        {
            get { return fOriginCountryId; }
            set { SetPropertyValue<int>("OriginCountryId", ref fOriginCountryId, value); }
        }

        string fCode;
        [Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }

        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }

        /// <summary>
        /// Each association name must match the one on the referencing property in Products or
        /// BuyerPlanProducts, so XPO can pair the two ends.
        /// </summary>
        [Association("ProductsReferencesOriginCountries")]
        public XPCollection<Products> ProductsCollection
        {
            get
            {
                return GetCollection<Products>("ProductsCollection");
            }
        }

        [Association("BuyerPlanProductsReferencesOriginCountries")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection
        {
            get
            {
                return GetCollection<BuyerPlanProducts>("BuyerPlanProductsCollection");
            }
        }
    }

}
