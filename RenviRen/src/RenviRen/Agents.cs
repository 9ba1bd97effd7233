/*
 * Links an auto-keyed agent row to one store and one company. Each link uses a named association
 * whose other end is a collection on Stores or Companies.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
	public class Agents : XPLiteObject {
        int fAgentId;
		[Key(true)]
        public int AgentId {
            get { return fAgentId; }
            set { SetPropertyValue<int>("AgentId", ref fAgentId, value); }
        }
        Stores fStoreId;
        [Association("AgentsReferencesStores")]
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }
        Companies fCompanyId;
        [Association("AgentsReferencesCompanies")]
        public Companies CompanyId {
            get { return fCompanyId; }
            set { SetPropertyValue<Companies>("CompanyId", ref fCompanyId, value); }
        }

		public Agents(Session session) : base(session){}
		/// <summary>
		/// AfterConstruction runs only for newly created objects, and it adds nothing beyond the
		/// base call.
		/// </summary>
		public override void AfterConstruction(){ base.AfterConstruction();
		}
	}
}
