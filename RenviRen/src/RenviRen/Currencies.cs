/*
 * Maps a currency for XPO, keyed by a three-character string that the caller supplies, with a
 * name, a decimal count and an enabled flag. The collections are the many ends of associations
 * from countries, divisions, orders, invoices, price lists and other types. Each one is filled
 * from rows whose currency reference carries the same association name. Referring types size their
 * foreign-key columns to three characters to match this key, as Countries and CurrencyDivisions
 * do.
 */
using DevExpress.Xpo;

namespace RenviRen
{
	public class Currencies : XPLiteObject
	{
		string fCurrencyId;
		/// <summary>
		/// Key(false) means XPO does not generate the key: CurrencyId must be set before saving,
		/// and a second currency with the same value conflicts on commit.
		/// </summary>
		[Key(false), Size(3)]
		public string CurrencyId
		{
			get { return fCurrencyId; }
			set { SetPropertyValue<string>(nameof(CurrencyId), ref fCurrencyId, value); }
		}
		string fName;
		[Size(500)]
		public string Name
		{
			get { return fName; }
			set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
		}
		/// <summary>
		/// Decimals is a byte, so it holds values from 0 to 255.
		/// </summary>
		byte fDecimals;
		public byte Decimals
		{
			get { return fDecimals; }
			set { SetPropertyValue<byte>(nameof(Decimals), ref fDecimals, value); }
		}		
		bool fIsEnabled;
		public bool IsEnabled
		{
			get { return fIsEnabled; }
			set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
		}
		[Association("CountriesReferencesCurrencies")]
		public XPCollection<Countries> CountriesCollection { get { return GetCollection<Countries>(nameof(CountriesCollection)); } }
		[Association("CurrencyDivisionsReferencesCurrencies")]
		public XPCollection<CurrencyDivisions> CurrencyDivisionsCollection { get { return GetCollection<CurrencyDivisions>(nameof(CurrencyDivisionsCollection)); } }
		[Association("EntranceGoodsOrderDetailsReferencesCurrencies")]
		public XPCollection<EntranceGoodsOrderDetails> EntranceGoodsOrderDetailsCollection { get { return GetCollection<EntranceGoodsOrderDetails>(nameof(EntranceGoodsOrderDetailsCollection)); } }
		[Association("InvoicesReferencesCurrencies")]
		public XPCollection<Invoices> InvoicesCollection { get { return GetCollection<Invoices>(nameof(InvoicesCollection)); } }
		[Association("MovementsReferencesCurrencies")]
		public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>(nameof(MovementsCollection)); } }
		/// <summary>
		/// Movements has two separate references to Currencies. MovementsCollection lists rows
		/// linked through the first association and MovementsCollection1 lists rows linked through
		/// the second, so one movement can appear in both.
		/// </summary>
		[Association("MovementsReferencesCurrencies1")]
		public XPCollection<Movements> MovementsCollection1 { get { return GetCollection<Movements>(nameof(MovementsCollection1)); } }
		[Association("OrdersReferencesCurrencies")]
		public XPCollection<Orders> OrdersCollection { get { return GetCollection<Orders>(nameof(OrdersCollection)); } }
		[Association("PriceListsReferencesCurrencies")]
		public XPCollection<PriceLists> PriceListsCollection { get { return GetCollection<PriceLists>(nameof(PriceListsCollection)); } }
		[Association("PriceRulesReferencesCurrencies")]
		public XPCollection<PriceRules> PriceRulesCollection { get { return GetCollection<PriceRules>(nameof(PriceRulesCollection)); } }
		[Association("PurchaseOrdersReferencesCurrencies")]
		public XPCollection<PurchaseOrders> PurchaseOrdersCollection { get { return GetCollection<PurchaseOrders>(nameof(PurchaseOrdersCollection)); } }
		[Association("VouchersReferencesCurrencies")]
		public XPCollection<Vouchers> VouchersCollection { get { return GetCollection<Vouchers>(nameof(VouchersCollection)); } }
		[Association("BuyerPlansReferencesCurrencies")]
		public XPCollection<BuyerPlans> BuyerPlansCollection { get { return GetCollection<BuyerPlans>(nameof(BuyerPlansCollection)); } }
		public Currencies(Session session) 
			: base(session) { }
		public override void AfterConstruction() { 
      base.AfterConstruction(); 
    }
	}
}
