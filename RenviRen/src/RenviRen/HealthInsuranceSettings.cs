/*
 * Holds, through DevExpress XPO, one set of health insurance connection settings: environment,
 * region and office codes, login values, and VAT and fiscal codes. Two separate associations point
 * at Companies, one for the owning company and one for the sender, so one company can fill both
 * roles or each role can name a different one. Every string column is capped by its Size
 * attribute, and all values are stored as given without checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class HealthInsuranceSettings : XPLiteObject
    {
        int fHealthInsuranceSettingsId;
        [Key(true)]
        public int HealthInsuranceSettingsId
        {
            get { return fHealthInsuranceSettingsId; }
            set { SetPropertyValue<int>("HealthInsuranceSettingsId", ref fHealthInsuranceSettingsId, value); }
        }

        Companies fCompanyId;
        /// <summary>
        /// This association name differs from the one on SenderCompanyId so XPO can tell the two
        /// Companies links apart; each pairs with its own differently named collection on the
        /// Companies side.
        /// </summary>
        [Association(@"HealthInsuranceSettingsCompanyId")]
        public Companies CompanyId
        {
            get { return fCompanyId; }
            set { SetPropertyValue<Companies>("CompanyId", ref fCompanyId, value); }
        }

        string fOwnerType;
        [Size(100)]
        public string OwnerType
        {
            get { return fOwnerType; }
            set { SetPropertyValue<string>("OwnerType", ref fOwnerType, value); }
        }

        string fEnvironment;
        [Size(500)]
        public string Environment
        {
            get { return fEnvironment; }
            set { SetPropertyValue<string>("Environment", ref fEnvironment, value); }
        }

        string fRegionCode;
        [Size(500)]
        public string RegionCode
        {
            get { return fRegionCode; }
            set { SetPropertyValue<string>("RegionCode", ref fRegionCode, value); }
        }

        string fSSACode;
        [Size(500)]
        public string SSACode
        {
            get { return fSSACode; }
            set { SetPropertyValue<string>("SSACode", ref fSSACode, value); }
        }

        string fASLCode;
        [Size(500)]
        public string ASLCode
        {
            get { return fASLCode; }
            set { SetPropertyValue<string>("ASLCode", ref fASLCode, value); }
        }

        string fUser;
        [Size(500)]
        public string User
        {
            get { return fUser; }
            set { SetPropertyValue<string>("User", ref fUser, value); }
        }

        /// <summary>
        /// Password and PIN are stored as ordinary string columns like the other settings; nothing
        /// in this class transforms them before they are persisted.
        /// </summary>
        string fPassword;
        [Size(500)]
        public string Password
        {
            get { return fPassword; }
            set { SetPropertyValue<string>("Password", ref fPassword, value); }
        }

        string fPIN;
        [Size(500)]
        public string PIN
        {
            get { return fPIN; }
            set { SetPropertyValue<string>("PIN", ref fPIN, value); }
        }

        /// <summary>
        /// SenderCompanyId may be null or the same object as CompanyId; nothing here constrains it.
        /// </summary>
        Companies fSenderCompanyId;
        [Association(@"HealthInsuranceSettingsSenderCompanyId")]
        public Companies SenderCompanyId
        {
            get { return fSenderCompanyId; }
            set { SetPropertyValue<Companies>("SenderCompanyId", ref fSenderCompanyId, value); }
        }

        string fVatCode;
        [Size(500)]
        public string VatCode
        {
            get { return fVatCode; }
            set { SetPropertyValue<string>("VatCode", ref fVatCode, value); }
        }

        string fFiscalCode;
        [Size(500)]
        public string FiscalCode
        {
            get { return fFiscalCode; }
            set { SetPropertyValue<string>("FiscalCode", ref fFiscalCode, value); }
        }

        public HealthInsuranceSettings(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
