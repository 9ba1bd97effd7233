/*
 * Maps a cash register row with a Guid key, the register's number and the store it belongs to.
 * StoreId is a plain integer column, not an association, so no Stores object is loaded or linked
 * back.
 */
namespace RenviRen {
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo.DB;
	using System;

	public class CashRegisters : XPLiteObject {
		public CashRegisters(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		Guid fCashRegisterId;
		[Key(true)]
		public Guid CashRegisterId {
			get { return fCashRegisterId; }
			set { SetPropertyValue<Guid>("CashRegisterId", ref fCashRegisterId, value); }
		}
		int fStoreId;
		public int StoreId {
			get { return fStoreId; }
			set { SetPropertyValue<int>("StoreId", ref fStoreId, value); }
		}
		int fCashRegisterNumber;
		public int CashRegisterNumber {
			get { return fCashRegisterNumber; }
			set { SetPropertyValue<int>("CashRegisterNumber", ref fCashRegisterNumber, value); }
		}
	}

}
