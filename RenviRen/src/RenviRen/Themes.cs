/*
 * Names a theme by code and name. It exposes the products, buyer-plan products and promotion
 * details that point to it through their association-named references, and each of those
 * collections loads lazily.
 */
namespace RenviRen
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    public class Themes : XPLiteObject
    {
        int fThemeId;
        [Key(true)]
        public int ThemeId
        {
            get { return fThemeId; }
            set { SetPropertyValue<int>("ThemeId", ref fThemeId, value); }
        }
        /// <summary>
        /// Code has a length of 50 and no index, so nothing here keeps codes unique.
        /// </summary>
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
        [Association(@"ProductsReferencesThemes")]
        public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>("ProductsCollection"); } }
        [Association(@"BuyerPlanProductsReferencesThemes")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>("BuyerPlanProductsCollection"); } }
        [Association(@"PromotionDetailsReferencesThemes")]
        public XPCollection<PromotionDetails> PromotionDetailsCollection { get { return GetCollection<PromotionDetails>("PromotionDetailsCollection"); } }

        public Themes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Returns Name, so controls that display an object by its string form show the theme name;
        /// when Name is null the result is null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

}
