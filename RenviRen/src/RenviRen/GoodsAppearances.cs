using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class GoodsAppearances : XPLiteObject
    {
        int fGoodAppearanceId;
        [Key(true)]
        public int GoodAppearanceId
        {
            get { return fGoodAppearanceId; }
            set { SetPropertyValue<int>("GoodAppearanceId", ref fGoodAppearanceId, value); }
        }

        string fName;
        [Size(1000)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }

        public GoodsAppearances(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Returns Name so the object displays as its name wherever it is turned into text; this is
        /// null when Name has not been set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

}
