using DevExpress.Xpo;
using DevExpress.Spreadsheet;

namespace RenviRen
{
	public class CountryVats : XPLiteObject
	{
		int fCountryVatId;
		[Key(true)]
		public int CountryVatId
		{
			get { return fCountryVatId; }
			set { SetPropertyValue<int>(nameof(CountryVatId), ref fCountryVatId, value); }
		}
		string fCode;
		[Size(50)]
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
		Vats fVatId;
		/// <summary>
		/// The index covers VatId together with CountryId, so each VAT and country pair can occur
		/// only once; a second CountryVats for the same pair fails when committed.
		/// </summary>
		[Indexed("CountryId", Name = "IDX_CountryVats_CountryId_VatId_Unique", Unique = true), Association("CountryVatsReferencesVats")]
		public Vats VatId
		{
			get { return fVatId; }
			set { SetPropertyValue<Vats>(nameof(VatId), ref fVatId, value); }
		}
		Countries fCountryId;
		[Association("CountryVatsReferencesCountries")]
		public Countries CountryId
		{
			get { return fCountryId; }
			set { SetPropertyValue<Countries>(nameof(CountryId), ref fCountryId, value); }
		}
		float fRate;
		public float Rate
		{
			get { return fRate; }
			set { SetPropertyValue<float>(nameof(Rate), ref fRate, value); }
		}
		short fFiscalPrinterDepartment;
		public short FiscalPrinterDepartment
		{
			get { return fFiscalPrinterDepartment; }
			set { SetPropertyValue<short>(nameof(FiscalPrinterDepartment), ref fFiscalPrinterDepartment, value); }
		}
		bool fIsPosVisible;
		public bool IsPosVisible
		{
			get { return fIsPosVisible; }
			set { SetPropertyValue<bool>(nameof(IsPosVisible), ref fIsPosVisible, value); }
		}
		string fEIVatExemptionCode;
		[Size(2)]
		public string EIVatExemptionCode
		{
			get { return fEIVatExemptionCode; }
			set { SetPropertyValue<string>(nameof(EIVatExemptionCode), ref fEIVatExemptionCode, value); }
		}
		[Association("ContactsReferencesCountryVats")]
		public XPCollection<Contacts> ContactsCollection { get { return GetCollection<Contacts>(nameof(ContactsCollection)); } }
		/// <summary>
		/// Both collections come from CountryVatRules but through separate associations, so a rule
		/// appears in the WO list, the POS list or both, depending on which of its references point
		/// here.
		/// </summary>
		[Association("CountryVatRulesWOReferencesCountryVats")]
		public XPCollection<CountryVatRules> CountryVatRulesWOCollection { get { return GetCollection<CountryVatRules>(nameof(CountryVatRulesWOCollection)); } }
		[Association("CountryVatRulesPOSReferencesCountryVats")]
		public XPCollection<CountryVatRules> CountryVatRulesPOSCollection { get { return GetCollection<CountryVatRules>(nameof(CountryVatRulesPOSCollection)); } }
		

		public CountryVats(Session session) 
			: base(session) { 
		}
		public override void AfterConstruction() { 
      base.AfterConstruction(); 
    }
	}
}
