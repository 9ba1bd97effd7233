/*
 * Maps a default-cause entry for XPO. A source and a destination, each given by company and store
 * types and by Companies and Stores references, are tied to the Causes used for outgoing, transit,
 * incoming and correction movements. IsDefault and DocumentTypeId are plain columns, and
 * InCorrectionNegativeCauseIdList is kept as one string. Because several properties point at the
 * same type, each reference has its own association name and pairs with a separate collection on
 * Companies, Stores or Causes.
 */
using DevExpress.Xpo;

namespace RenviRen
{
	public class DefaultCauses : XPLiteObject
	{
		int fDefaultCauseId;
		[Key(true)]
		public int DefaultCauseId
		{
			get { return fDefaultCauseId; }
			set { SetPropertyValue<int>(nameof(DefaultCauseId), ref fDefaultCauseId, value); }
		}
		string fSourceCompanyType;
		[Size(5)]
		public string SourceCompanyType
		{
			get { return fSourceCompanyType; }
			set { SetPropertyValue<string>(nameof(SourceCompanyType), ref fSourceCompanyType, value); }
		}
		string fSourceStoreType;
		[Size(5)]
		public string SourceStoreType
		{
			get { return fSourceStoreType; }
			set { SetPropertyValue<string>(nameof(SourceStoreType), ref fSourceStoreType, value); }
		}
		Companies fSourceCompanyId;
		/// <summary>
		/// Source references use the association names ending in 1 and destination references use
		/// the names without a suffix, so Companies and Stores keep source and destination links in
		/// separate collections.
		/// </summary>
		[Association("DefaultCausesReferencesCompanies1")]
		public Companies SourceCompanyId
		{
			get { return fSourceCompanyId; }
			set { SetPropertyValue<Companies>(nameof(SourceCompanyId), ref fSourceCompanyId, value); }
		}
		Stores fSourceStoreId;
		[Association("DefaultCausesReferencesStores1")]
		public Stores SourceStoreId
		{
			get { return fSourceStoreId; }
			set { SetPropertyValue<Stores>(nameof(SourceStoreId), ref fSourceStoreId, value); }
		}
		string fDestinationCompanyType;
		[Size(5)]
		public string DestinationCompanyType
		{
			get { return fDestinationCompanyType; }
			set { SetPropertyValue<string>(nameof(DestinationCompanyType), ref fDestinationCompanyType, value); }
		}
		string fDestinationStoreType;
		[Size(5)]
		public string DestinationStoreType
		{
			get { return fDestinationStoreType; }
			set { SetPropertyValue<string>(nameof(DestinationStoreType), ref fDestinationStoreType, value); }
		}
		Companies fDestinationCompanyId;
		[Association("DefaultCausesReferencesCompanies")]
		public Companies DestinationCompanyId
		{
			get { return fDestinationCompanyId; }
			set { SetPropertyValue<Companies>(nameof(DestinationCompanyId), ref fDestinationCompanyId, value); }
		}
		Stores fDestinationStoreId;
		[Association("DefaultCausesReferencesStores")]
		public Stores DestinationStoreId
		{
			get { return fDestinationStoreId; }
			set { SetPropertyValue<Stores>(nameof(DestinationStoreId), ref fDestinationStoreId, value); }
		}
		/// <summary>
		/// The six Causes references each use a different association name, so a cause's
		/// collections show the role in which each entry uses it.
		/// </summary>
		Causes fOutCauseId;
		[Association("DefaultCausesReferencesCauses2")]
		public Causes OutCauseId
		{
			get { return fOutCauseId; }
			set { SetPropertyValue<Causes>(nameof(OutCauseId), ref fOutCauseId, value); }
		}
		Causes fTransitCauseId;
		[Association("DefaultCausesReferencesCauses3")]
		public Causes TransitCauseId
		{
			get { return fTransitCauseId; }
			set { SetPropertyValue<Causes>(nameof(TransitCauseId), ref fTransitCauseId, value); }
		}
		Causes fInCauseId;
		[Association("DefaultCausesReferencesCauses")]
		public Causes InCauseId
		{
			get { return fInCauseId; }
			set { SetPropertyValue<Causes>(nameof(InCauseId), ref fInCauseId, value); }
		}
		Causes fInCorrectionCauseId;
		[Association("DefaultCausesReferencesCauses1")]
		public Causes InCorrectionCauseId
		{
			get { return fInCorrectionCauseId; }
			set { SetPropertyValue<Causes>(nameof(InCorrectionCauseId), ref fInCorrectionCauseId, value); }
		}
		bool fIsDefault;
		public bool IsDefault
		{
			get { return fIsDefault; }
			set { SetPropertyValue<bool>(nameof(IsDefault), ref fIsDefault, value); }
		}
		/// <summary>
		/// A plain int column, not an association, so no related object is loaded or checked for
		/// it.
		/// </summary>
		int fDocumentTypeId;
		public int DocumentTypeId
		{
			get { return fDocumentTypeId; }
			set { SetPropertyValue<int>(nameof(DocumentTypeId), ref fDocumentTypeId, value); }
		}
		Causes fOutCorrectionCauseId;
		[Association("DefaultCausesOutCorrectionCauseId")]
		public Causes OutCorrectionCauseId
		{
			get { return fOutCorrectionCauseId; }
			set { SetPropertyValue<Causes>(nameof(OutCorrectionCauseId), ref fOutCorrectionCauseId, value); }
		}
		string fInCorrectionNegativeCauseIdList;
		/// <summary>
		/// Stored as one string with no Size, so it gets XPO's default string column length;
		/// nothing here splits it into separate ids.
		/// </summary>
		public string InCorrectionNegativeCauseIdList
		{
			get { return fInCorrectionNegativeCauseIdList; }
			set { SetPropertyValue(nameof(InCorrectionNegativeCauseIdList), ref fInCorrectionNegativeCauseIdList, value); }
		}
		public DefaultCauses(Session session) 
			: base(session) { }
		/// <summary>
		/// Only base logic runs, so a new entry starts with IsDefault false, DocumentTypeId zero
		/// and every reference null.
		/// </summary>
		public override void AfterConstruction()
		{
			base.AfterConstruction();
		}
	}
}
