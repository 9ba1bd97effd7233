/*
 * Holds one serial-number row as a persistent XPO object that points back to a single Movements
 * row. The association name it shares with Movements.MovementSNs makes XPO treat the two as one
 * one-to-many link, so each movement can list its serial numbers.
 */
namespace RenviRen {
    
    
    public class MovementSN : DevExpress.Xpo.XPLiteObject {
        
        private System.Guid fMovementSNId;
        
        private Movements fMovementId;
        
        private string fSN;
        
        public MovementSN(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        [DevExpress.Xpo.KeyAttribute(true)]
        public System.Guid MovementSNId {
            get {
                return this.fMovementSNId;
            }
            set {
                SetPropertyValue<System.Guid>("MovementSNId", ref this.fMovementSNId, value);
            }
        }
        
        /// <summary>
        /// Setting this reference through SetPropertyValue lets XPO add the object to, or remove it
        /// from, the owning movement's MovementSNs collection. A null leaves it unattached.
        /// </summary>
        [DevExpress.Xpo.AssociationAttribute("MovementSNReferencesMovements")]
        public Movements MovementId {
            get {
                return this.fMovementId;
            }
            set {
                SetPropertyValue<Movements>("MovementId", ref this.fMovementId, value);
            }
        }
        
        public string SN {
            get {
                return this.fSN;
            }
            set {
                SetPropertyValue<string>("SN", ref this.fSN, value);
            }
        }
    }
}
