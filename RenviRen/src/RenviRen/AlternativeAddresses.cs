/*
 * Holds one persisted address linked to a company, a supplier, a contact, a country and a store.
 * It builds a single display line from the address parts. Company and supplier both point to
 * Companies through two distinct associations. The address is also the target of three collections
 * listing the companies, delivery documents and orders that refer to it. Each collection is
 * matched by association name to a reference on those classes.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
	public class AlternativeAddresses : XPLiteObject {
        int fAlternativeAddressId;
        [Key(true)]
        public int AlternativeAddressId {
            get { return fAlternativeAddressId; }
            set { SetPropertyValue<int>("AlternativeAddressId", ref fAlternativeAddressId, value); }
        }

        Companies fCompanyId;
        [Association("AlternativeAddresses-Company")]
        public Companies CompanyId {
            get { return fCompanyId; }
            set { SetPropertyValue<Companies>("CompanyId", ref fCompanyId, value); }
        }
        /// <summary>
        /// Both company links use Companies. Separate association names keep XPO from merging them,
        /// so the company side and the supplier side each get their own collection.
        /// </summary>
        Companies fSupplierId;
        [Association("AlternativeAddresses-Supplier")]
        public Companies SupplierId {
            get { return fSupplierId; }
            set { SetPropertyValue<Companies>("SupplierId", ref fSupplierId, value); }
        }
        Contacts fContactId;
        [Association("AlternativeAddressesReferencesContacts")]
        public Contacts ContactId {
            get { return fContactId; }
            set { SetPropertyValue<Contacts>("ContactId", ref fContactId, value); }
        }

        string fCode;
        [Size(50)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }
        string fName;
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        /// <summary>
        /// With no Size attribute, this column takes XPO's default string length rather than the
        /// 500 used by the other text fields.
        /// </summary>
        string fStreetName;
        public string StreetName {
            get { return fStreetName; }
            set { SetPropertyValue<string>("StreetName", ref fStreetName, value); }
        }
        string fPostalCode;
        [Size(500)]
        public string PostalCode {
            get { return fPostalCode; }
            set { SetPropertyValue<string>("PostalCode", ref fPostalCode, value); }
        }
        string fCity;
        [Size(500)]
        public string City {
            get { return fCity; }
            set { SetPropertyValue<string>("City", ref fCity, value); }
        }
        /// <summary>
        /// Region code is limited to 5 characters, far shorter than the other address fields.
        /// </summary>
        string fRegionCode;
        [Size(5)]
        public string RegionCode {
            get { return fRegionCode; }
            set { SetPropertyValue<string>("RegionCode", ref fRegionCode, value); }
        }
        Countries fCountryId;
        [Association("AlternativeAddressesReferencesCountries")]
        public Countries CountryId {
            get { return fCountryId; }
            set { SetPropertyValue<Countries>("CountryId", ref fCountryId, value); }
        }
        bool fRestrictedTrafficZone;
        public bool RestrictedTrafficZone {
            get { return fRestrictedTrafficZone; }
            set { SetPropertyValue<bool>("RestrictedTrafficZone", ref fRestrictedTrafficZone, value); }
        }
        bool fLift;
        public bool Lift {
            get { return fLift; }
            set { SetPropertyValue<bool>("Lift", ref fLift, value); }
        }
        string fTel;
        [Size(500)]
        public string Tel {
            get { return fTel; }
            set { SetPropertyValue<string>("Tel", ref fTel, value); }
        }
        string fFax;
        [Size(500)]
        public string Fax {
            get { return fFax; }
            set { SetPropertyValue<string>("Fax", ref fFax, value); }
        }
        string fEmail;
        [Size(500)]
        public string Email {
            get { return fEmail; }
            set { SetPropertyValue<string>("Email", ref fEmail, value); }
        }
        string fStreetNumber;
        [Size(50)]
        public string StreetNumber {
            get { return fStreetNumber; }
            set { SetPropertyValue<string>("StreetNumber", ref fStreetNumber, value); }
        }
        string fApartmentNumber;
        [Size(50)]
        public string ApartmentNumber {
            get { return fApartmentNumber; }
            set { SetPropertyValue<string>("ApartmentNumber", ref fApartmentNumber, value); }
        }
        /// <summary>
        /// This is a plain reference with no Association attribute, so Stores has no collection of
        /// these addresses through this property.
        /// </summary>
        Stores fStoreId;
        public Stores StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }
        /// <summary>
        /// Computed on each read and never stored. Each part is appended only when it is present,
        /// with its own separator. The country name comes from the referenced Countries row when
        /// one is set.
        /// </summary>
        [NonPersistent]
        public string FullAddress { 
            get {
                // For example, street A, number 5, city B, region C, postal code D and no country
                // give "A, No. 5, B (C), D". An empty street with number 5 gives a string that
                // starts with ", No. 5".
                string FullAddress = "";
                if (!string.IsNullOrEmpty(fStreetName)) FullAddress += fStreetName;
                if (!string.IsNullOrEmpty(fStreetNumber)) FullAddress += ", No. " + fStreetNumber;

                if (!string.IsNullOrEmpty(fCity)) FullAddress += ", " + fCity;
                if (!string.IsNullOrEmpty(fRegionCode)) FullAddress += " (" + fRegionCode + ")";
                if (!string.IsNullOrEmpty(fPostalCode)) FullAddress += ", " + fPostalCode;

                // The check is on the reference, not the name, so a country with a null Name adds
                // a trailing ", ".
                if (this.fCountryId != null) FullAddress += ", " + this.fCountryId.Name;
                return FullAddress;
            } 
        }
		/// <summary>
		/// Each collection is filled from the other class's reference that carries the same
		/// association name, so renaming one side breaks the link.
		/// </summary>
		[Association("CompaniesReferencesAlternativeAddresses")]
        public XPCollection<Companies> CompaniesCollection { get { return GetCollection<Companies>("CompaniesCollection"); } }
        [Association("DeliveryDocumentsReferencesAlternativeAddresses")]
        public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection { get { return GetCollection<DeliveryDocuments>("DeliveryDocumentsCollection"); } }
        [Association("OrdersReferencesAlternativeAddresses")]
        public XPCollection<Orders> OrdersCollection { get { return GetCollection<Orders>("OrdersCollection"); } }
        public AlternativeAddresses(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
	}
}
