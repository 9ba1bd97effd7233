using DevExpress.Xpo;

namespace RenviRen
{
	public class CurrencyDivisions : XPLiteObject
	{
		int fCurrencyDivisionId;
		[Key(true)]
		public int CurrencyDivisionId
		{
			get { return fCurrencyDivisionId; }
			set { SetPropertyValue<int>(nameof(CurrencyDivisionId), ref fCurrencyDivisionId, value); }
		}
		Currencies fCurrencyId;
		/// <summary>
		/// Size(3) matches the foreign-key column to the three-character Currencies key.
		/// </summary>
		[Size(3), Association("CurrencyDivisionsReferencesCurrencies")]
		public Currencies CurrencyId
		{
			get { return fCurrencyId; }
			set { SetPropertyValue<Currencies>(nameof(CurrencyId), ref fCurrencyId, value); }
		}
		decimal fValue;
		public decimal Value
		{
			get { return fValue; }
			set { SetPropertyValue<decimal>(nameof(Value), ref fValue, value); }
		}		
		bool fIsEnabled;
		public bool IsEnabled
		{
			get { return fIsEnabled; }
			set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
		}
		[Association("FiscalDayCurrencyDivisionsReferencesCurrencyDivisions")]
		public XPCollection<FiscalDayCurrencyDivisions> FiscalDayCurrencyDivisionsCollection { get { return GetCollection<FiscalDayCurrencyDivisions>(nameof(FiscalDayCurrencyDivisionsCollection)); } }
		public CurrencyDivisions(Session session) 
			: base(session) {	}
		public override void AfterConstruction() { 
      base.AfterConstruction(); 
    }
	}
}
