/*
 * Links one OrderActions row to one OrderDetails row as a persistent XPO object with its own Guid
 * key, forming a join between the two. Each reference carries its own association name, so XPO
 * pairs it with the matching collection on that side and keeps the collection updated when the
 * reference is set.
 */
namespace RenviRen {
    
    
    public class OrderActionDetails : DevExpress.Xpo.XPLiteObject {
        
        private System.Guid fOrderActionDetailId;
        
        private OrderActions fOrderActionId;
        
        private OrderDetails fOrderDetailId;
        
        public OrderActionDetails(DevExpress.Xpo.Session session) : 
                base(session) {
        }
        
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
        /// <summary>
        /// XPO generates this Guid for a new object, so a link needs no key from callers.
        /// </summary>
        [DevExpress.Xpo.KeyAttribute(true)]
        public System.Guid OrderActionDetailId {
            get {
                return this.fOrderActionDetailId;
            }
            set {
                SetPropertyValue<System.Guid>("OrderActionDetailId", ref this.fOrderActionDetailId, value);
            }
        }
        
        [DevExpress.Xpo.AssociationAttribute("OrderActionDetailsReferencesOrderActions")]
        public OrderActions OrderActionId {
            get {
                return this.fOrderActionId;
            }
            set {
                SetPropertyValue<OrderActions>("OrderActionId", ref this.fOrderActionId, value);
            }
        }
        
        [DevExpress.Xpo.AssociationAttribute("OrderActionDetailsReferencesOrderDetails")]
        public OrderDetails OrderDetailId {
            get {
                return this.fOrderDetailId;
            }
            set {
                SetPropertyValue<OrderDetails>("OrderDetailId", ref this.fOrderDetailId, value);
            }
        }
    }
}
