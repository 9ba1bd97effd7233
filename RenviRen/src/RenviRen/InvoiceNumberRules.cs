using DevExpress.Xpo;
namespace RenviRen
{
	// Definisce la regola di numerazione per il documento fiscale
	// a seconda del tipo di documento, della nazione di destinazione, del fatto
	// che il destnatario sia persona fisica o legale, del fatto che il documento sia
	// prodotto da un punto vendita
	// Formato Esempio MG{YYYY}/{Q-count:10}  -- PR{YYYY}/{Value:10}
	public class InvoiceNumberRules : XPLiteObject
	{
		private int fInvoiceNumberRuleId;
		[Key(true)]
		public int InvoiceNumberRuleId {
			get { return fInvoiceNumberRuleId; }
			set { SetPropertyValue<int>(nameof(InvoiceNumberRuleId), ref fInvoiceNumberRuleId, value); }
		}
		private string fDocumentType;
		[Indexed]
		[Size(50)] // MGFISC
		public string DocumentType {
			get { return fDocumentType; }
			set { SetPropertyValue<string>(nameof(DocumentType), ref fDocumentType, value); }
		}
		private bool? fIsLegalPerson;
		public bool? IsLegalPerson {
			get { return fIsLegalPerson;}
			set { SetPropertyValue<bool?>(nameof(IsLegalPerson), ref fIsLegalPerson, value); }
		}
		private string fDeliveryRegion;
		[Size(50)]
		public string DeliveryRegion {
			get { return fDeliveryRegion; }
            set { SetPropertyValue(nameof(DeliveryRegion), ref fDeliveryRegion, value); }
        }
		private string fProgressiveName; // MG2023 -- PR2023
		[Size(100)]
		public string ProgressiveName {
			get { return fProgressiveName; }
			set { SetPropertyValue<string>(nameof(ProgressiveName), ref fProgressiveName, value); }
		}
		private string fInvoiceNumberFormat; // {YYYY}/{Q-count:10}
		[Size(50)]
		public string InvoiceNumberFormat {
			get { return fInvoiceNumberFormat; }
			set { SetPropertyValue<string>(nameof(InvoiceNumberFormat), ref fInvoiceNumberFormat, value); }
		}
		private byte? fProgressiveCharCount; // 10
		public byte? ProgressiveCharCount {
			get { return fProgressiveCharCount; }
			set { SetPropertyValue<byte?>(nameof(ProgressiveCharCount), ref fProgressiveCharCount, value); }
		}
		private Stores fStoreId;
		[Association("InvoiceNumberRulesReferencesStores")]
		public Stores StoreId {
			get { return fStoreId; }
			set { SetPropertyValue<Stores>(nameof(StoreId), ref fStoreId, value); }
		}
		private Companies fCompanyId;
		[Association("InvoiceNumberRulesReferencesCompanies")]
		public Companies CompanyId {
			get { return fCompanyId; }
			set { SetPropertyValue<Companies>(nameof(CompanyId), ref fCompanyId, value); }
		}
		public InvoiceNumberRules(Session session) : base(session) { }
    }
}
