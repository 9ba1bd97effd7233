/*
 * Persists one configuration parameter per row for a store, optionally narrowed to a cash
 * register, with a description, a default value, a current value and a system flag. Each setter
 * goes through SetPropertyValue, so the XPO session tracks the change and writes it on commit. The
 * StoreId reference shares its association name with a collection on Stores, which links the two
 * ends.
 */
namespace RenviRen
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo.DB;

    public class StoreSetup : XPLiteObject
    {
        int fParameterId;
        /// <summary>
        /// Key(true) makes XPO generate the integer key when the object is first saved, so callers
        /// leave it unset.
        /// </summary>
        [Key(true)]
        public int ParameterId
        {
            get { return fParameterId; }
            set { SetPropertyValue<int>("ParameterId", ref fParameterId, value); }
        }
        Stores fStoreId;
        /// <summary>
        /// The unique index covers StoreId, CashRegister, ParameterName and ParameterAttribute
        /// together, so a second row with the same four values is rejected by the database on
        /// commit.
        /// </summary>
        [Indexed("CashRegister;ParameterName;ParameterAttribute", Unique = true,
            Name = "Idx_StoreSetup_Unique")]
        [Association(@"StoreSetupReferencesStores")]
        public Stores StoreId
        {
            get { return fStoreId; }
            set { SetPropertyValue<Stores>("StoreId", ref fStoreId, value); }
        }
        /// <summary>
        /// Nullable, so a row may carry no register number at all; byte limits values to 0–255.
        /// </summary>
        byte? fCashRegister;
        public byte? CashRegister
        {
            get { return fCashRegister; }
            set { SetPropertyValue<byte?>("CashRegister", ref fCashRegister, value); }
        }
        string fParameterName;
        [Size(50)]
        public string ParameterName
        {
            get { return fParameterName; }
            set { SetPropertyValue<string>("ParameterName", ref fParameterName, value); }
        }
        string fParameterAttribute;
        [Size(50)]
        public string ParameterAttribute
        {
            get { return fParameterAttribute; }
            set { SetPropertyValue<string>("ParameterAttribute", ref fParameterAttribute, value); }
        }
        string fParameterDescription;
        [Size(500)]
        public string ParameterDescription
        {
            get { return fParameterDescription; }
            set { SetPropertyValue<string>("ParameterDescription", ref fParameterDescription, value); }
        }
        /// <summary>
        /// Neither value column has a Size attribute, so XPO's default string length applies;
        /// values are kept as text and any conversion is left to the reader.
        /// </summary>
        string fParameterDefaultValue;
        public string ParameterDefaultValue
        {
            get { return fParameterDefaultValue; }
            set { SetPropertyValue<string>("ParameterDefaultValue", ref fParameterDefaultValue, value); }
        }
        string fParameterValue;
        public string ParameterValue
        {
            get { return fParameterValue; }
            set { SetPropertyValue<string>("ParameterValue", ref fParameterValue, value); }
        }
        bool fIsSystemSetting;
        public bool IsSystemSetting
        {
            get { return fIsSystemSetting; }
            set { SetPropertyValue<bool>("IsSystemSetting", ref fIsSystemSetting, value); }
        }

        public StoreSetup(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
