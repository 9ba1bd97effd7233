/*
 * Maps one persisted age band with integer bounds and a short code.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
	public class AgeRange : XPLiteObject {
        int fAgeRangeId;
        /// <summary>
        /// A plain Key without true means the key is not generated, so callers must assign a unique
        /// AgeRangeId before saving a new object.
        /// </summary>
        [Key]
        public int AgeRangeId {
            get { return fAgeRangeId; }
            set { SetPropertyValue<int>("AgeRangeId", ref fAgeRangeId, value); }
        }
        /// <summary>
        /// The bounds are independent integers, and nothing here checks that AgeRangeFrom is not
        /// greater than AgeRangeTo.
        /// </summary>
        int fAgeRangeFrom;
        public int AgeRangeFrom {
            get { return fAgeRangeFrom; }
            set { SetPropertyValue<int>("AgeRangeFrom", ref fAgeRangeFrom, value); }
        }
        int fAgeRangeTo;
        public int AgeRangeTo {
            get { return fAgeRangeTo; }
            set { SetPropertyValue<int>("AgeRangeTo", ref fAgeRangeTo, value); }
        }
        string fCode;
        [Size(10)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }
        public AgeRange(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
	}
}
