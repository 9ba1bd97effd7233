/*
 * Persists package appearance lookup rows through XPO, each an integer id with a description of up
 * to 500 characters.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace RenviRen
{
    public class PackageAppearances : XPLiteObject
    {
        public PackageAppearances(Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        int fPackageAppearanceId;
        [Key]
        public int PackageAppearanceId
        {
            get { return fPackageAppearanceId; }
            set { SetPropertyValue<int>("PackageAppearanceId", ref fPackageAppearanceId, value); }
        }

        string fDescription;
        [Size(500)]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue<string>("Description", ref fDescription, value); }
        }

    }

}
