/*
 * Describes a persisted alert kind with a type code, a description, an optional minimum value and
 * an optional visibility flag. Its text form is the description.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen {
    public class AlertTypes : XPLiteObject {
        int fAlertId;
        [Key(true)]
        public Int32 AlertId {
            get { return fAlertId; }
            set { SetPropertyValue<Int32>("AlertId", ref fAlertId, value); }
        }
        string fAlertType;
        [Size(50)]
		public string AlertType {
            get { return fAlertType; }
            set { SetPropertyValue<string>("AlertType", ref fAlertType, value); }
        }
        string fAlertDescription;
        [Size(500)]
        public string AlertDescription
        {
            get { return fAlertDescription; }
            set { SetPropertyValue<string>("AlertDescription", ref fAlertDescription, value); }
        }
        decimal? fMinValue;
        public decimal? MinValue
        {
            get { return fMinValue; }
            set { SetPropertyValue<decimal?>("MinValue", ref fMinValue, value); }
        }
        /// <summary>
        /// This is a nullable bool, so a row can hold true, false or no value, and callers must
        /// treat null separately from false.
        /// </summary>
        bool? fIsVisible;
        public bool? IsVisible {
            get { return fIsVisible; }
            set { SetPropertyValue<bool?>("IsVisible", ref fIsVisible, value); }
        }

        /// <summary>
        /// Returns the description as stored, so a row without one yields null. Any list or control
        /// that shows the object through ToString shows this text.
        /// </summary>
        public override string ToString(){

            return fAlertDescription;

        }

        public AlertTypes(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        
    }
}
