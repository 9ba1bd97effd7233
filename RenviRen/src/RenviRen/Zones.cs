/*
 * Maps a zone lookup row with a generated integer key, a code of up to 50 characters and a name of
 * up to 500. It also exposes the companies that refer to the zone.
 */
namespace RenviRen {
    using DevExpress.Xpo;
    
    public class Zones : XPLiteObject {
        private int fZoneId;
        private string fCode;
        private string fName;
        public Zones(Session session) : 
                base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// The database assigns this key on the first save.
        /// </summary>
        [Key(true)]
        public int ZoneId {
            get {
                return this.fZoneId;
            }
            set {
                SetPropertyValue<int>("ZoneId", ref this.fZoneId, value);
            }
        }
        [Size(50)]
        public string Code {
            get {
                return this.fCode;
            }
            set {
                SetPropertyValue<string>("Code", ref this.fCode, value);
            }
        }
        [Size(500)]
        public string Name {
            get {
                return this.fName;
            }
            set {
                SetPropertyValue<string>("Name", ref this.fName, value);
            }
        }
        /// <summary>
        /// XPO loads this collection lazily. It lists the Companies whose reference in
        /// CompaniesReferencesZones points to this zone, and adding a company sets that reference.
        /// </summary>
        [Association(@"CompaniesReferencesZones")]
        public XPCollection<Companies> CompaniesCollection {
            get {
                return GetCollection<Companies>("CompaniesCollection");
            }
        }
    }
}
