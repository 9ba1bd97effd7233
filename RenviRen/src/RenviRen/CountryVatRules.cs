using DevExpress.Xpo;

namespace RenviRen
{
	public class CountryVatRules : XPLiteObject
	{
		int fCountryVatRuleId;
		[Key(true)]
		public int CountryVatRuleId
		{
			get { return fCountryVatRuleId; }
			set { SetPropertyValue<int>(nameof(CountryVatRuleId), ref fCountryVatRuleId, value); }
		}
		Countries fCountryId;
		[Association("CountryVatRulesReferencesCountries")]
		public Countries CountryId
		{
			get { return fCountryId; }
			set { SetPropertyValue<Countries>(nameof(CountryId), ref fCountryId, value); }
		}
		ProductSubfamilies fProductSubfamilyId;
		[Association("CountryVatRulesReferencesProductSubfamilies")]
		public ProductSubfamilies ProductSubfamilyId
		{
			get { return fProductSubfamilyId; }
			set { SetPropertyValue<ProductSubfamilies>(nameof(ProductSubfamilyId), ref fProductSubfamilyId, value); }
		}
		CountryVats fWOCountryVatId;
		/// <summary>
		/// WO and POS use separate association names, so CountryVats can list the rules for each
		/// role in its own collection.
		/// </summary>
		[Association("CountryVatRulesWOReferencesCountryVats")]
		public CountryVats WOCountryVatId
		{
			get { return fWOCountryVatId; }
			set { SetPropertyValue<CountryVats>(nameof(WOCountryVatId), ref fWOCountryVatId, value); }
		}
		CountryVats fPOSCountryVatId;
		[Association("CountryVatRulesPOSReferencesCountryVats")]
		public CountryVats POSCountryVatId
		{
			get { return fPOSCountryVatId; }
			set { SetPropertyValue<CountryVats>(nameof(POSCountryVatId), ref fPOSCountryVatId, value); }
		}
		public CountryVatRules(Session session) 
			: base(session) { 
		}
		public override void AfterConstruction() { 
      base.AfterConstruction(); 
    }
	}
}
