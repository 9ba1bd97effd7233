using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace RenviRen{
	public class AccountTypes : XPLiteObject{
		int fAccountTypeId;
		[Key(true)]
		public int AccountTypeId{
			get { return fAccountTypeId; }
			set { SetPropertyValue<int>("AccountTypeId", ref fAccountTypeId, value); }
		}

		string fName;
		[DevExpress.Xpo.SizeAttribute(500)]
		public string Name {
			get { return fName; }
			set { SetPropertyValue<string>("Name", ref fName, value); }
		}
		string fCode;
		[DevExpress.Xpo.SizeAttribute(50)]
		public string Code {
			get { return fCode; }
			set { SetPropertyValue<string>("Code", ref fCode, value); }
		}
		byte[] fImageIcon;
		[DevExpress.Xpo.MemberDesignTimeVisibility(true)]//to ensure Property will be shown at design time
		[DevExpress.Xpo.Size(DevExpress.Xpo.SizeAttribute.Unlimited)]//defines that image in desc can be very big
		public byte[] ImageIcon{
			get { return fImageIcon; }
			set { SetPropertyValue<byte[]>("ImageIcon", ref fImageIcon, value); }
		}
		/// <summary>
		/// XPO fills this collection from AccountantKeys objects whose reference carries the same
		/// association name, so the name must match on both ends.
		/// </summary>
		[DevExpress.Xpo.Association("AccountantKeysReferencesAccountTypes")]
		public XPCollection<AccountantKeys> AccountantKeysCollection{
			get { return GetCollection<AccountantKeys>("AccountantKeysCollection"); }
		}
		/// <summary>
		/// Objects are bound to the session passed in, and that session tracks their changes until
		/// they are saved.
		/// </summary>
		public AccountTypes(Session session) : base(session){}
		public override void AfterConstruction(){
			base.AfterConstruction();
		}
	}
}
