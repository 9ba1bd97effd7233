/*
 * Defines a lookup record with a 20-character Code and a 500-character Name, keyed by a
 * database-generated integer. It has four one-to-many collections back to Products,
 * BuyerPlanProducts, Seasons and PromotionDetails. Each collection is the inverse of a reference
 * property on that class, matched by association name. GetCollection builds each collection on
 * first access and then reuses it for this object.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    public class Seasonalities : XPLiteObject
    {
        private int fSeasonalityId;
        private string fCode;
        private string fName;

        public Seasonalities(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public int SeasonalityId
        {
            get { return fSeasonalityId; }
            set { SetPropertyValue<int>(nameof(SeasonalityId), ref fSeasonalityId, value); }
        }

        /// <summary>
        /// Size(20) sets the length of the database column; the setter itself does not check the
        /// string's length.
        /// </summary>
        [Size(20)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }

        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }

        /// <summary>
        /// Loading this collection queries the Products whose reference in this association points
        /// at this object. There is no Aggregated attribute, so deleting a Seasonalities object
        /// does not delete those rows.
        /// </summary>
        [Association("ProductsReferencesSeasonalities")]
        public XPCollection<Products> ProductsCollection
        {
            get { return GetCollection<Products>(nameof(ProductsCollection)); }
        }

        [Association("BuyerPlanProductsReferencesSeasonalities")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection
        {
            get { return GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection)); }
        }

        [Association("SeasonsReferencesSeasonalities")]
        public XPCollection<Seasons> SeasonsCollection
        {
            get { return GetCollection<Seasons>(nameof(SeasonsCollection)); }
        }

        [Association("PromotionDetailsReferencesSeasonalities")]
        public XPCollection<PromotionDetails> PromotionDetailsCollection
        {
            get { return GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection)); }
        }
    }

}
