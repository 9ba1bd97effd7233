/*
 * Defines a persistent XPO record that holds one named setting as a pair of strings, each limited
 * to 50 characters.
 */
using DevExpress.Xpo;

namespace RenviRen
{
    public class ClinicalParameters : XPLiteObject
    {
        int fClinicalParameterId;
        [Key(true)]
        public int ClinicalParameterId
        {
            get { return fClinicalParameterId; }
            set { SetPropertyValue<int>(nameof(ClinicalParameterId), ref fClinicalParameterId, value); }
        }
        string fName;
        [Size(50)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        /// <summary>
        /// Value is kept as text, so a caller that needs a number or flag must parse it.
        /// </summary>
        string fValue;
        [Size(50)]
        public string Value
        {
            get { return fValue; }
            set { SetPropertyValue<string>(nameof(Value), ref fValue, value); }
        }
        public ClinicalParameters(Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
    }
}
