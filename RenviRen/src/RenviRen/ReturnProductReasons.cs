/*
 * Lists the reasons a product can be returned. Each reason has a name, a unique code, a
 * one-character type, an enabled flag and a movement cause. Movements, orders and order details
 * refer back to a reason through XPO associations, which appear here as collections.
 */
using System;
using DevExpress.Xpo;

namespace RenviRen {
    public class ReturnProductReasons : XPLiteObject {
        int fReturnProductReasonId;
        [Key(true)]
        public int ReturnProductReasonId {
            get { return fReturnProductReasonId; }
            set { SetPropertyValue(nameof(ReturnProductReasonId), ref fReturnProductReasonId, value); }
        }
        
        string fName;
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }
        
        string fCode;
        /// <summary>
        /// The unique index IX_ReturnProductReasons makes the database reject a second reason with
        /// the same Code when it is saved.
        /// </summary>
        [Indexed(Name = "IX_ReturnProductReasons", Unique = true), Size(50)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue(nameof(Code), ref fCode, value); }
        }

        char fType;
        [Size(1)]
        public char Type {
            get { return fType; }
            set { SetPropertyValue(nameof(Type), ref fType, value); }
        }

        /// <summary>
        /// MovementCauseId has no Association attribute, so it is a one-way reference and no
        /// collection of reasons is paired with it on Causes.
        /// </summary>
        Causes fMovementCauseId;
        public Causes MovementCauseId {
            get { return fMovementCauseId; }
            set { SetPropertyValue(nameof(MovementCauseId), ref fMovementCauseId, value); }
        }

        bool fIsEnabled;
        public bool IsEnabled
        {
            get { return fIsEnabled; }
            set { SetPropertyValue(nameof(IsEnabled), ref fIsEnabled, value); }
        }

        [Association(@"MovementsReferencesReturnProductReasons")]
        public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>(nameof(MovementsCollection)); } }

        [Association(@"OrdersReferencesReturnProductReasons")]
        public XPCollection<Orders> OrdersCollection { get { return GetCollection<Orders>(nameof(OrdersCollection)); } }

        [Association(@"OrderDetailsReferencesReturnProductReasons")]
        public XPCollection<OrderDetails> OrderDetailsCollection { get { return GetCollection<OrderDetails>(nameof(OrderDetailsCollection)); } }

        public ReturnProductReasons(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }

        /// <summary>
        /// Returns Name for display, so a reason whose name is unset shows as null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
