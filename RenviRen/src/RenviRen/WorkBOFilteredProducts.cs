/*
 * Stores product links grouped by an integer RequestId. Each row has a generated key, the request
 * number and a reference to a Products row.
 */
namespace RenviRen {
    using DevExpress.Xpo;
    
    public class WorkBOFilteredProducts : XPLiteObject {
        private int fWorkBOFIlteredProductId;
        private int fRequestId;
        private Products fProductId;
        public WorkBOFilteredProducts(Session session) : 
                base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Key(true)]
        public int WorkBOFIlteredProductId {
            get {
                return this.fWorkBOFIlteredProductId;
            }
            set {
                SetPropertyValue<int>("WorkBOFIlteredProductId", ref this.fWorkBOFIlteredProductId, value);
            }
        }
        /// <summary>
        /// RequestId is a plain int, not a reference, and rows that share a number form one group.
        /// Nothing here prevents the same product from appearing twice in a group.
        /// </summary>
        public int RequestId {
            get {
                return this.fRequestId;
            }
            set {
                SetPropertyValue<int>("RequestId", ref this.fRequestId, value);
            }
        }
        /// <summary>
        /// The association name contains a hyphen, and the collection on Products must use the
        /// identical string.
        /// </summary>
        [Association(@"WorkBOFilteredProducts-Product"), Size(4)]
        public Products ProductId {
            get {
                return this.fProductId;
            }
            set {
                SetPropertyValue<Products>("ProductId", ref this.fProductId, value);
            }
        }
    }
}
