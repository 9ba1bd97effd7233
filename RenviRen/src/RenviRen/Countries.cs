/*
 * Maps a country row for XPO. Scalar columns hold codes, name, a flag image and flags, and two
 * references point to one currency and one language. Each XPCollection property is the many end of
 * an association whose other end is a reference back to a country on the named type, so XPO fills
 * it from those references. Instances are created and loaded through the Session passed to the
 * constructor, and AfterConstruction only runs base logic, so a new country starts with CLR
 * default values.
 */
using DevExpress.Office.History;
using DevExpress.Xpo;

namespace RenviRen
{
	public class Countries : XPLiteObject
	{
		int fCountryId;
		[Key(true)]
		public int CountryId
		{
			get { return fCountryId; }
			set { SetPropertyValue<int>(nameof(CountryId), ref fCountryId, value); }
		}
		string fCode;
		/// <summary>
		/// The unique index rejects a second country with the same Code when changes are committed;
		/// Size caps the column at 50 characters.
		/// </summary>
		[Indexed(Name = "IdxCountries_Code", Unique = true), Size(50)]
		public string Code
		{
			get { return fCode; }
			set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
		}
		string fName;
		[Size(500)]
		public string Name
		{
			get { return fName; }
			set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
		}
		byte[] fFlagPhoto;
		/// <summary>
		/// Unlimited size maps the image bytes to a large-object column instead of the default
		/// column length.
		/// </summary>
		[Size(SizeAttribute.Unlimited)]
		[MemberDesignTimeVisibility(true)]
		public byte[] FlagPhoto
		{
			get { return fFlagPhoto; }
			set { SetPropertyValue(nameof(FlagPhoto), ref fFlagPhoto, value); }
		}
		Currencies fCurrencyId;
		/// <summary>
		/// The property holds a Currencies object, not its key; Size(3) sizes the foreign-key
		/// column to match the three-character string key of Currencies.
		/// </summary>
		[Size(3), Association("CountriesReferencesCurrencies")]
		public Currencies CurrencyId
		{
			get { return fCurrencyId; }
			set { SetPropertyValue<Currencies>(nameof(CurrencyId), ref fCurrencyId, value); }
		}
		Languages fLanguageId;
		/// <summary>
		/// Same pattern as the currency reference, with a five-character foreign-key column for
		/// Languages.
		/// </summary>
		[Size(5), Association("CountriesReferencesLanguages")]
		public Languages LanguageId
		{
			get { return fLanguageId; }
			set { SetPropertyValue<Languages>(nameof(LanguageId), ref fLanguageId, value); }
		}
		string fCodeISO3;
		[Size(3)]
		public string CodeISO3
		{
			get { return fCodeISO3; }
			set { SetPropertyValue<string>(nameof(CodeISO3), ref fCodeISO3, value); }
		}
		string fCodeISO2;
		[Size(2)]
		public string CodeISO2
		{
			get { return fCodeISO2; }
			set { SetPropertyValue<string>(nameof(CodeISO2), ref fCodeISO2, value); }
		}
		int fNumericCode;
		public int NumericCode
		{
			get { return fNumericCode; }
			set { SetPropertyValue<int>(nameof(NumericCode), ref fNumericCode, value); }
		}
		bool fIsUE;
		public bool IsUE
		{
			get { return fIsUE; }
			set { SetPropertyValue<bool>(nameof(IsUE), ref fIsUE, value); }
		}
		/// <summary>
		/// Each collection below lists rows whose reference of the same association name points at
		/// this country; adding an item to one sets that item's reference to this country.
		/// </summary>
		[Association("AlternativeAddressesReferencesCountries")]
		public XPCollection<AlternativeAddresses> AlternativeAddressesCollection { get { return GetCollection<AlternativeAddresses>(nameof(AlternativeAddressesCollection)); } }
		[Association("BanksReferencesCountries")]
		public XPCollection<Banks> BanksCollection { get { return GetCollection<Banks>(nameof(BanksCollection)); } }
		[Association("CitiesReferencesCountries")]
		public XPCollection<Cities> CitiesCollection { get { return GetCollection<Cities>(nameof(CitiesCollection)); } }
		[Association("CompaniesReferencesCountries")]
		public XPCollection<Companies> CompaniesCollection { get { return GetCollection<Companies>(nameof(CompaniesCollection)); } }
		[Association("ContactsReferencesCountries")]
		public XPCollection<Contacts> ContactsCollection { get { return GetCollection<Contacts>(nameof(ContactsCollection)); } }
		[Association("CountryVatsReferencesCountries")]
		public XPCollection<CountryVats> CountryVatsCollection { get { return GetCollection<CountryVats>(nameof(CountryVatsCollection)); } }
		[Association("CountryVatRulesReferencesCountries")]
		public XPCollection<CountryVatRules> CountryVatRulesCollection { get { return GetCollection<CountryVatRules>(nameof(CountryVatRulesCollection)); } }
		[Association("DiscountCausesReferencesCountries")]
		public XPCollection<DiscountCauses> DiscountCausesCollection { get { return GetCollection<DiscountCauses>(nameof(DiscountCausesCollection)); } }
		[Association("PromotionsReferencesCountries")]
		public XPCollection<Promotions> PromotionsCollection { get { return GetCollection<Promotions>(nameof(PromotionsCollection)); } }
		/// <summary>
		/// Unlike the named associations around it, this one gives no name, and the store layouts
		/// collection below does the same.
		/// </summary>
		[Association]
		public XPCollection<Prescribers> StorePrescribersCollection { get { return GetCollection<Prescribers>(nameof(StorePrescribersCollection)); } }
		[Association("StoresReferencesCountries")]
		public XPCollection<Stores> StoresCollection { get { return GetCollection<Stores>(nameof(StoresCollection)); } }
		[Association]
		public XPCollection<StoreLayouts> StoreLayoutsCollection { get { return GetCollection<StoreLayouts>(nameof(StoreLayoutsCollection)); } }
		[Association("CarriersReferencesCountries")]
		public XPCollection<Carriers> CarriersCollection { get { return GetCollection<Carriers>(nameof(CarriersCollection)); } }
		/// <summary>
		/// Lists and lookups show the country's Name; a country with no Name set shows null.
		/// </summary>
		public override string ToString() { return Name; }
		public Countries(Session session) 
			: base(session) { }
		/// <summary>
		/// Runs only for objects created in code, not for ones loaded from the database; it sets no
		/// defaults, so a new country starts with zero, null and false values.
		/// </summary>
		public override void AfterConstruction() { 
      base.AfterConstruction(); 
    }
	}
}
