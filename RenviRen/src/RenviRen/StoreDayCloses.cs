/*
 * Holds the close of one store's business day: store, day, cash register, the closing user,
 * certify, transfer and receive times, cash difference, net sales and an attached document. Its
 * Guid key is generated by XPO, and money movements attach to it through the
 * MoneyMovementsCollection association.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Security.Permissions;

namespace RenviRen {
	public class StoreDayCloses : XPLiteObject {
		private Guid fStoreDayCloseId;
		private Stores fStoreId;
		private DateTime fDay;
		private SecuritySystemUser fUserId;
		/// <summary>
		/// The DateTime fields are not nullable, so a time not yet set reads DateTime.MinValue
		/// rather than null.
		/// </summary>
		private DateTime fCertifyTime;
		private DateTime fTransferTime;
		private string fNotes;
		private DateTime fReceivedTime;
		/// <summary>
		/// CashRegister is a byte, so register numbers range from 0 to 255.
		/// </summary>
		private byte fCashRegister;
		private byte[] fDocument;
		private decimal fCashDifferenceValue;
		private int? fRegistrationNumber;
		private decimal fNetSalesValue;
		public StoreDayCloses(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key(true)]
		public Guid StoreDayCloseId {
			get { return fStoreDayCloseId; }
			set { SetPropertyValue("StoreDayCloseId", ref fStoreDayCloseId, value); }
		}
		[Association(@"StoreDayClosesReferencesStores")]
		public Stores StoreId {
			get { return fStoreId; }
			set { SetPropertyValue("StoreId", ref fStoreId, value); }
		}
		public DateTime Day {
			get { return fDay; }
			set { SetPropertyValue("Day", ref fDay, value); }
		}
		[Association(@"StoreDayClosesReferencesSecuritySystemUser")]
		public SecuritySystemUser UserId {
			get { return fUserId; }
			set { SetPropertyValue("UserId", ref fUserId, value); }
		}
		public DateTime CertifyTime {
			get { return fCertifyTime; }
			set { SetPropertyValue("CertifyTime", ref fCertifyTime, value); }
		}
		public DateTime TransferTime {
			get { return fTransferTime; }
			set { SetPropertyValue("TransferTime", ref fTransferTime, value); }
		}
		[Size(500)]
		public string Notes {
			get { return fNotes; }
			set { SetPropertyValue("Notes", ref fNotes, value); }
		}
		public DateTime ReceivedTime {
			get { return fReceivedTime; }
			set { SetPropertyValue("ReceivedTime", ref fReceivedTime, value); }
		}
		public byte CashRegister {
			get { return fCashRegister; }
			set { SetPropertyValue("CashRegister", ref fCashRegister, value); }
		}
		/// <summary>
		/// Size(-1) gives an unlimited binary column, and Delayed(true) keeps XPO from loading the
		/// document bytes with the rest of the row; they are fetched on the first get through
		/// GetDelayedPropertyValue and written through SetDelayedPropertyValue.
		/// </summary>
		[Size(-1), MemberDesignTimeVisibility(true), Delayed(true)]
		public byte[] Document {
			get { return GetDelayedPropertyValue<byte[]>("Document"); }
			set { SetDelayedPropertyValue<byte[]>("Document", value); }
		}
		public decimal CashDifferenceValue {
			get { return fCashDifferenceValue; }
			set { SetPropertyValue("CashDifferenceValue", ref fCashDifferenceValue, value); }
		}
		/// <summary>
		/// RegistrationNumber is nullable, so a close can be saved before a number is assigned.
		/// </summary>
		public int? RegistrationNumber {
			get { return fRegistrationNumber; }
			set { SetPropertyValue("RegistrationNumber", ref fRegistrationNumber, value); }
		}
		public decimal NetSalesValue {
			get { return fNetSalesValue; }
			set { SetPropertyValue("NetSalesValue", ref fNetSalesValue, value); }
		}
		[Association(@"MoneyMovementsReferencesStoreDayCloses")]
		public XPCollection<MoneyMovements> MoneyMovementsCollection { get { return GetCollection<MoneyMovements>("MoneyMovementsCollection"); } }
	}

}
