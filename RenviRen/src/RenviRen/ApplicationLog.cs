/*
 * Records one persisted application log entry. It holds a store number, a cash register number, an
 * operation and a log type, server and local times, text, read and transfer times, and a success
 * flag. The store is kept as a plain integer, not a Stores reference, so no association ties it to
 * a store row.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
	public class ApplicationLog : XPLiteObject {
        int fApplicationLogId;
        [Key(true)]
        public int ApplicationLogId {
            get { return fApplicationLogId; }
            set { SetPropertyValue<int>("ApplicationLogId", ref fApplicationLogId, value); }
        }
        int fStoreId;
        public int StoreId {
            get { return fStoreId; }
            set { SetPropertyValue<int>("StoreId", ref fStoreId, value); }
        }
        int fCashRegister;
        public int CashRegister {
            get { return fCashRegister; }
            set { SetPropertyValue<int>("CashRegister", ref fCashRegister, value); }
        }
        /// <summary>
        /// OperationId and ApplicationLogType have no Size attribute, so they take the default
        /// string column length.
        /// </summary>
        string fOperationId;
        public string OperationId {
            get { return fOperationId; }
            set { SetPropertyValue<string>("OperationId", ref fOperationId, value); }
        }
        string fApplicationLogType;
        public string ApplicationLogType {
            get { return fApplicationLogType; }
            set { SetPropertyValue<string>("ApplicationLogType", ref fApplicationLogType, value); }
        }
        DateTime fServerTime;
        /// <summary>
        /// Indexed so that queries and sorts by server time can use the IDX_ApplicationLog index.
        /// </summary>
        [Indexed(Name = "IDX_ApplicationLog")]
        public DateTime ServerTime {
            get { return fServerTime; }
            set { SetPropertyValue<DateTime>("ServerTime", ref fServerTime, value); }
        }
        DateTime fLocalTime;
        public DateTime LocalTime {
            get { return fLocalTime; }
            set { SetPropertyValue<DateTime>("LocalTime", ref fLocalTime, value); }
        }
        string fText;
        /// <summary>
        /// The Size attribute caps Text at 1000 characters.
        /// </summary>
        [Size(1000)]
        public string Text {
            get { return fText; }
            set { SetPropertyValue<string>("Text", ref fText, value); }
        }
        DateTime fReadTime;
        /// <summary>
        /// ReadTime has its own index. As a non-nullable DateTime, it holds DateTime.MinValue on a
        /// new entry until it is set, and TransferTime behaves the same way.
        /// </summary>
        [Indexed(Name = "IDX_ApplicationLog_ReadTime")]
        public DateTime ReadTime {
            get { return fReadTime; }
            set { SetPropertyValue<DateTime>("ReadTime", ref fReadTime, value); }
        }
        DateTime fTransferTime;
        public DateTime TransferTime {
            get { return fTransferTime; }
            set { SetPropertyValue<DateTime>("TransferTime", ref fTransferTime, value); }
        }
        bool fIsOk;
        public bool IsOk {
            get { return fIsOk; }
            set { SetPropertyValue<bool>("IsOk", ref fIsOk, value); }
        }
        public ApplicationLog(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
	}
}
