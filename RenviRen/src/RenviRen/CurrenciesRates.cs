/*
 * Maps a decimal rate for a pair of currency codes, stored under a compound key of two
 * three-character columns.
 */
using DevExpress.Xpo;

namespace RenviRen
{
	public class CurrenciesRates : XPLiteObject
	{
		/// <summary>
		/// Key(false) leaves the struct key to the caller, and the Persistent names on its members
		/// map them to the CurrencyId and RefCurrencyId columns.
		/// </summary>
		[Key(false)]
		[Persistent]
		public CompoundKey1Struct CompoundKey1;
		public struct CompoundKey1Struct
		{
			[Size(3), Persistent("CurrencyId")]
			public string CurrencyId { get; set; }
			[Size(3), Persistent("RefCurrencyId")]
			public string RefCurrencyId { get; set; }
		}
		decimal fRate;
		public decimal Rate
		{
			get { return fRate; }
			set { SetPropertyValue<decimal>(nameof(Rate), ref fRate, value); }
		}
		public CurrenciesRates(Session session) 
			: base(session)	{ }
		public override void AfterConstruction() { 
      base.AfterConstruction(); 
    }
	}
}
