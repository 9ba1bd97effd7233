/*
 * Persistent composition record with names and a code. It lists the products and buyer plan
 * products that reference it through two associations.
 */
using DevExpress.Xpo;
using System.Drawing;

namespace RenviRen
{
    public class Compositions : XPLiteObject
    {
        int fCompositionId;
        /// <summary>
        /// Generated by the database on insert, so it reads 0 until the unit of work commits.
        /// </summary>
        [Key(true)]
        public int CompositionId
        {
            get { return fCompositionId; }
            set { SetPropertyValue("CompositionId", ref fCompositionId, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue("Name", ref fName, value); }
        }
        string fCode;
        /// <summary>
        /// Unlike Companies.Code, there is no unique index here, so two compositions may share a
        /// code.
        /// </summary>
        [Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue("Code", ref fCode, value); }
        }
        string fEnglishName;
        [Size(500)]
        public string EnglishName
        {
            get { return fEnglishName; }
            set { SetPropertyValue("EnglishName", ref fEnglishName, value); }
        }
        
        /// <summary>
        /// Both collections load on first access and list the rows whose reference carries the
        /// matching association name.
        /// </summary>
        [Association("ProductsReferencesCompositions")]
        public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>("ProductsCollection"); } }
        [Association("BuyerPlanProductsReferencesCompositions")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>("BuyerPlanProductsCollection"); } }
        public Compositions(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
