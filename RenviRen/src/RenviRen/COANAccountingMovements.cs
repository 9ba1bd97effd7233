/*
 * Records one persisted accounting movement. The movement ties a value to an account in
 * COANChartOfAccounts and to a center in COANCostRevenueCenters. It also carries an optional date,
 * a name, a short type and an import key.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
	public class COANAccountingMovements : XPLiteObject {
        int fMovementId;
        [Key(true)]
        public int MovementId {
            get { return fMovementId; }
            set { SetPropertyValue<int>("MovementId", ref fMovementId, value); }
        }

        /// <summary>
        /// Both references use named associations whose collection ends live on
        /// COANCostRevenueCenters and COANChartOfAccounts. Either reference may be null, since
        /// nothing here requires it.
        /// </summary>
        COANCostRevenueCenters fCostRevenueCenterId;
        [Association("AccountingMovementsReferencesCostRevenueCenters")]
        public COANCostRevenueCenters CostRevenueCenterId {
            get { return fCostRevenueCenterId; }
            set { SetPropertyValue<COANCostRevenueCenters>("CostRevenueCenterId", ref fCostRevenueCenterId, value); }
        }
        
        COANChartOfAccounts fAccountId;
        [Association("AccountingMovementsReferencesChartOfAccounts")]
        public COANChartOfAccounts AccountId {
            get { return fAccountId; }
            set { SetPropertyValue<COANChartOfAccounts>("AccountId", ref fAccountId, value); }
        }
        
        /// <summary>
        /// MovementDate is nullable, while MovementValue is a plain decimal that reads 0 on a new
        /// object.
        /// </summary>
        DateTime? fMovementDate;
        public DateTime? MovementDate {
            get { return fMovementDate; }
            set { SetPropertyValue<DateTime?>("MovementDate", ref fMovementDate, value); }
        }
        decimal fMovementValue;
        public decimal MovementValue {
            get { return fMovementValue; }
            set { SetPropertyValue<decimal>("MovementValue", ref fMovementValue, value); }
        }
        string fName;
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }



        /// <summary>
        /// Type and ImportKey are each capped at 10 characters, so longer values do not fit the
        /// column.
        /// </summary>
        string fType;
        [Size(10)]
        public string Type
        {
            get { return fType; }
            set { SetPropertyValue<string>("Type", ref fType, value); }
        }
        string fImportKey;
        [Size(10)]
        public string ImportKey
        {
            get { return fImportKey; }
            set { SetPropertyValue<string>("ImportKey", ref fImportKey, value); }
        }


        /// <summary>
        /// Ties the object to the given session, which tracks its changes until they are committed.
        /// </summary>
        public COANAccountingMovements(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
	}

}
