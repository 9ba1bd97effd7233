/*
 * Maps a linkage with a code, a name, optional start and end dates and an optional season, and
 * exposes the products and buyer-plan products that reference it. ComputedField builds a display
 * label from the code, the name and the season.
 */
using System;
using DevExpress.Xpo;

namespace RenviRen
{
    /// <summary>
    /// Declares a composite index over Code and SeasonId. The unique index on Code alone still
    /// forbids two linkages from sharing a code, even in different seasons.
    /// </summary>
    [Indices(@"Code;SeasonId")]
    public class Linkages : XPLiteObject
    {
        int fLinkageId;
        string fCode;
        string fName;
        DateTime? fStartDate;
        DateTime? fEndDate;
        Seasons fSeasonId;
        string fComputedField;

        public Linkages(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(true)]
        public int LinkageId
        {
            get { return fLinkageId; }
            set { SetPropertyValue(nameof(LinkageId), ref fLinkageId, value); }
        }
        [Size(50), Indexed(Name = "IdxLinkages_Code", Unique = true)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue(nameof(Code), ref fCode, value); }
        }
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }
        public DateTime? StartDate
        {
            get { return fStartDate; }
            set { SetPropertyValue(nameof(StartDate), ref fStartDate, value); }
        }
        public DateTime? EndDate
        {
            get { return fEndDate; }
            set { SetPropertyValue(nameof(EndDate), ref fEndDate, value); }
        }
        [Association("LinkagesReferencesSeasons")]
        public Seasons SeasonId
        {
            get { return fSeasonId; }
            set { SetPropertyValue(nameof(SeasonId), ref fSeasonId, value); }
        }

        /// <summary>
        /// Has no setter, so XPO does not store it, and it is rebuilt on every read. With Code "L1"
        /// and Name "Spring" it returns "L1 - Spring", and with a season named "Summer" it returns
        /// "L1 - Spring - Summer". A null Code or Name is joined in as empty text.
        /// </summary>
        public string ComputedField
        {
            get
            {
                return SeasonId == null ? Code + " - " + Name : Code + " - " + Name + " - " + SeasonId.Name;
            }
        }

        [DevExpress.Xpo.Association("ProductsReferencesLinkages")]
        public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>(nameof(ProductsCollection)); } }


        [DevExpress.Xpo.Association("BuyerPlanProductsReferencesLinkages")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection)); } }

        /// <summary>
        /// Shows only Name, without the code or season that ComputedField adds, and a null Name
        /// gives null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }


    }
}
