/*
 * Maps a material with a name and a code, and lists the products and buyer-plan products that
 * reference it through named XPO associations.
 */
using DevExpress.Xpo;

namespace RenviRen
{
    public class Materials : XPLiteObject
    {
        int fMaterialId;
        string fName;
        string fCode;
        /// <summary>
        /// Returns Name alone, so anything that calls ToString shows no code, and a null Name gives
        /// null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        public Materials(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The database generates the id on save, so a new object reads zero until then.
        /// </summary>
        [Key(true)]
        public int MaterialId
        {
            get { return fMaterialId; }
            set { SetPropertyValue(nameof(MaterialId), ref fMaterialId, value); }
        }
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }
        /// <summary>
        /// Code has no index or uniqueness rule here, so duplicate codes are accepted.
        /// </summary>
        [Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue(nameof(Code), ref fCode, value); }
        }


        [DevExpress.Xpo.Association("ProductsReferencesMaterials")]
        public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>(nameof(ProductsCollection)); } }

        [DevExpress.Xpo.Association("BuyerPlanProductsReferencesMaterials")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection)); } }
    }
}
