/*
 * Describes a named preparation zone with an enable flag and the address of a non-fiscal printer.
 * The zone is tied to a store by a plain integer rather than an XPO association.
 */
using DevExpress.Xpo;
namespace RenviRen
{
	public class PreparationZones : XPLiteObject
	{
		int fPreparationZoneId;
		[Key(true)]
		public int PreparationZoneId {
			get { return fPreparationZoneId; }
			set { SetPropertyValue<int>(nameof(PreparationZoneId), ref fPreparationZoneId, value); }
		}
		string fName;
		public string Name {
			get { return fName; }
			set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
		}
		string fDescription;
		public string Description {
			get { return fDescription; }
			set { SetPropertyValue<string>(nameof(Description), ref fDescription, value); }
		}
		bool fIsEnabled;
		public bool IsEnabled {
			get { return fIsEnabled; }
			set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
		}
		string fNonFiscalPrinterIp;
		public string NonFiscalPrinterIp {
			get { return fNonFiscalPrinterIp; }
			set { SetPropertyValue<string>(nameof(NonFiscalPrinterIp), ref fNonFiscalPrinterIp, value); }
		}
		/// <summary>
		/// As a plain int, this loads no Stores object and has no collection on the store side. A
		/// new object holds 0 until the value is set.
		/// </summary>
		int fStoreId;
		public int StoreId {
			get { return fStoreId; }
			set { SetPropertyValue<int>(nameof(StoreId), ref fStoreId, value); }
		}
		public PreparationZones(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
	}
}
