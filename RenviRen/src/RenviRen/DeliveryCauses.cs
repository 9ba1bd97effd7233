using DevExpress.Xpo;

namespace RenviRen
{
	public class DeliveryCauses : XPLiteObject
	{
		int fDeliveryCauseId;
		[Key(true)]
		public int DeliveryCauseId
		{
			get { return fDeliveryCauseId; }
			set { SetPropertyValue<int>(nameof(DeliveryCauseId), ref fDeliveryCauseId, value); }
		}
		string fDestinationType;
		/// <summary>
		/// No Size is given, so DestinationType uses XPO's default string column length, unlike the
		/// ten-character DestinationTypeCode.
		/// </summary>
		public string DestinationType
		{
			get { return fDestinationType; }
			set { SetPropertyValue<string>(nameof(DestinationType), ref fDestinationType, value); }
		}
		string fDestinationTypeCode;
		[Size(10)]
		public string DestinationTypeCode
		{
			get { return fDestinationTypeCode; }
			set { SetPropertyValue<string>(nameof(DestinationTypeCode), ref fDestinationTypeCode, value); }
		}
		Causes fUnloadCauseId;
		[Association("DeliveryCausesReferencesCauses1")]
		public Causes UnloadCauseId
		{
			get { return fUnloadCauseId; }
			set { SetPropertyValue<Causes>(nameof(UnloadCauseId), ref fUnloadCauseId, value); }
		}
		Causes fLoadCauseId;
		[Association("DeliveryCausesReferencesCauses")]
		public Causes LoadCauseId
		{
			get { return fLoadCauseId; }
			set { SetPropertyValue<Causes>(nameof(LoadCauseId), ref fLoadCauseId, value); }
		}
		public DeliveryCauses(Session session) 
			: base(session) {	}
		public override void AfterConstruction() { 
      base.AfterConstruction(); 
    }
	}
}
