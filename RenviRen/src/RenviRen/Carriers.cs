/*
 * Maps a carrier record through XPO: code, name, postal address fields, country, owning company
 * and an external code. It also exposes the delivery documents, orders and buyer plans that refer
 * to it through the named associations. ToString returns Name, so string formatting of a carrier
 * shows its name.
 */
namespace RenviRen {
	using DevExpress.Xpo;
	using DevExpress.Data.Filtering;
	using DevExpress.Xpo.DB;

	public class Carriers : XPLiteObject {
		public Carriers(Session session) : base (session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		int fCarrierId;
		[Key(true)]
		public int CarrierId {
			get { return fCarrierId; }
			set { SetPropertyValue<int>("CarrierId", ref fCarrierId, value); }
		}
		string fCode;
		/// <summary>
		/// Size attributes fix the column lengths: 10 for Code, 6 for PostalCode, 2 for Province
		/// and 50 for City and ExternalCode. Name and Adress have none and use XPO's default string
		/// length.
		/// </summary>
		[Size(10)]
		public string Code {
			get { return fCode; }
			set { SetPropertyValue<string>("Code", ref fCode, value); }
		}
		string fName;
		public string Name {
			get { return fName; }
			set { SetPropertyValue<string>("Name", ref fName, value); }
		}
		string fAdress;
		public string Adress {
			get { return fAdress; }
			set { SetPropertyValue<string>("Adress", ref fAdress, value); }
		}
		string fPostalCode;
		[Size(6)]
		public string PostalCode {
			get { return fPostalCode; }
			set { SetPropertyValue<string>("PostalCode", ref fPostalCode, value); }
		}
		string fCity;
		[Size(50)]
		public string City {
			get { return fCity; }
			set { SetPropertyValue<string>("City", ref fCity, value); }
		}
		string fProvince;
		[Size(2)]
		public string Province {
			get { return fProvince; }
			set { SetPropertyValue<string>("Province", ref fProvince, value); }
		}
		Countries fCountryId;
		[Association(@"CarriersReferencesCountries")]
		public Countries CountryId {
			get { return fCountryId; }
			set { SetPropertyValue<Countries>("CountryId", ref fCountryId, value); }
		}
		Companies fCompanyId;
		[Association(@"CarriersReferencesCompanies")]
		public Companies CompanyId {
			get { return fCompanyId; }
			set { SetPropertyValue<Companies>("CompanyId", ref fCompanyId, value); }
		}
		string fExternalCode;
		[Size(50)]
		public string ExternalCode {
			get { return fExternalCode; }
			set { SetPropertyValue<string>("ExternalCode", ref fExternalCode, value); }
		}
		/// <summary>
		/// Each collection is filled from the reference on the other side whose Association
		/// attribute carries the same name, e.g. BuyerPlans.CarrierId for BuyerPlansCollection.
		/// </summary>
		[Association(@"DeliveryDocumentsReferencesCarriers")]
		public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection { get { return GetCollection<DeliveryDocuments>("DeliveryDocumentsCollection"); } }
		[Association(@"OrdersReferencesCarriers")]
		public XPCollection<Orders> OrdersCollection { get { return GetCollection<Orders>("OrdersCollection"); } }
		[Association(@"BuyerPlansReferencesCarriers")]
		public XPCollection<BuyerPlans> BuyerPlansCollection { get { return GetCollection<BuyerPlans>("BuyerPlansCollection"); } }
		/// <summary>
		/// Returns null when Name is unset.
		/// </summary>
		public override string ToString() { return Name; }
	}

}
