/*
 * Names an attribute that styles can carry and exposes the styles using it. StylesCollection
 * shares its association name with Styles.AttributeId, so XPO fills it with the Styles rows whose
 * AttributeId points here, loading them when first read.
 */
namespace RenviRen
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    public class StyleAttributes : XPLiteObject
    {
        int fAttributeId;
        [Key(true)]
        public int AttributeId
        {
            get { return fAttributeId; }
            set { SetPropertyValue<int>("AttributeId", ref fAttributeId, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        [Association(@"StylesReferencesStyleAttributes")]
        public XPCollection<Styles> StylesCollection { get { return GetCollection<Styles>("StylesCollection"); } }

        public StyleAttributes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
