/*
 * Maps a storage location with a barcode, a name, a bay number and level text, and exposes the
 * product containers and jobs that reference it through named XPO associations.
 */
using DevExpress.Xpo;
namespace RenviRen
{
    public class Locations : XPLiteObject
    {
        int fLocationId;
        string fBarcode;
        string fName;
        int fBayId;
        string fLevel; 

        public Locations(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// The database generates the id, so a new object reads zero until it is saved.
        /// </summary>
        [Key(true)]
        public int LocationId
        {
            get { return fLocationId; }
            set { SetPropertyValue(nameof(LocationId), ref fLocationId, value); }
        }
        [Size(50)]
        public string Barcode
        {
            get { return fBarcode; }
            set { SetPropertyValue(nameof(Barcode), ref fBarcode, value); }
        }
        [Size(50)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }
        /// <summary>
        /// BayId is a plain integer column, not an XPO reference, so no bay object is loaded and no
        /// association keeps the number consistent.
        /// </summary>
        public int BayId
        {
            get { return fBayId; }
            set { SetPropertyValue(nameof(BayId), ref fBayId, value); }
        }
        /// <summary>
        /// Level is text of up to 50 characters, not a number.
        /// </summary>
        [Size(50)]
        public string Level
        {
            get { return fLevel; }
            set { SetPropertyValue(nameof(Level), ref fLevel, value); }
        }


        [DevExpress.Xpo.Association("ProductContainersReferencesLocations")]
        public XPCollection<ProductContainers> ProductContainersCollection { get { return GetCollection<ProductContainers>(nameof(ProductContainersCollection)); } }

        [DevExpress.Xpo.Association("JobsReferencesLocations")]
        public XPCollection<Jobs> JobsCollection { get { return GetCollection<Jobs>(nameof(JobsCollection)); } }
    }
}
