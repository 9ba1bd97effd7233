/*
 * Defines a persistent XPO record for a single cause. It holds a name, a sign, several flags,
 * related-entity strings and an external code, plus references to one CauseGroups and one
 * WarehouseTypes record. Setters route through SetPropertyValue, so the session tracks each change
 * until commit. Most members are the many side of associations: collections of DefaultCauses,
 * DeliveryCauses, DeliveryDocuments, Movements and ProductContainers records that point back at
 * this cause. Several collections share an element type but use different association names,
 * because each one pairs with a separate reference property on the other class.
 */
using DevExpress.Xpo;

namespace RenviRen
{
    public class Causes : XPLiteObject
    {
        int fCauseId;
        /// <summary>
        /// The database generates the key on insert, so a new cause reads 0 here until its session
        /// commits.
        /// </summary>
        [Key(true)]
        public int CauseId
        {
            get { return fCauseId; }
            set { SetPropertyValue<int>(nameof(CauseId), ref fCauseId, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        /// <summary>
        /// Any short value is stored as given; the setter checks no range.
        /// </summary>
        short fCauseSign;
        public short CauseSign
        {
            get { return fCauseSign; }
            set { SetPropertyValue<short>(nameof(CauseSign), ref fCauseSign, value); }
        }
        CauseGroups fCauseGroupId;
        /// <summary>
        /// Shares its association name with CauseGroups.CausesCollection, so setting a group here
        /// adds this cause to that group's collection; null leaves the cause without a group.
        /// </summary>
        [Association(@"CausesReferencesCauseGroups")]
        public CauseGroups CauseGroupId
        {
            get { return fCauseGroupId; }
            set { SetPropertyValue<CauseGroups>(nameof(CauseGroupId), ref fCauseGroupId, value); }
        }
        bool fIsSystemReserved;
        public bool IsSystemReserved
        {
            get { return fIsSystemReserved; }
            set { SetPropertyValue<bool>(nameof(IsSystemReserved), ref fIsSystemReserved, value); }
        }
        bool fIsEnabled;
        public bool IsEnabled
        {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
        }
        string fRelatedEntityFilter;
        /// <summary>
        /// The column holds at most two characters; the setter itself does not check length.
        /// </summary>
        [Size(2)]
        public string RelatedEntityFilter
        {
            get { return fRelatedEntityFilter; }
            set { SetPropertyValue<string>(nameof(RelatedEntityFilter), ref fRelatedEntityFilter, value); }
        }
        bool fIsManualMovementAllowed;
        public bool IsManualMovementAllowed
        {
            get { return fIsManualMovementAllowed; }
            set { SetPropertyValue<bool>(nameof(IsManualMovementAllowed), ref fIsManualMovementAllowed, value); }
        }
        string fRelatedEntityType;
        /// <summary>
        /// RelatedEntityType and ExternalCode below both map to 50-character columns.
        /// </summary>
        [Size(50)]
        public string RelatedEntityType
        {
            get { return fRelatedEntityType; }
            set { SetPropertyValue<string>(nameof(RelatedEntityType), ref fRelatedEntityType, value); }
        }
        string fExternalCode;
        [Size(50)]
        public string ExternalCode
        {
            get { return fExternalCode; }
            set { SetPropertyValue<string>(nameof(ExternalCode), ref fExternalCode, value); }
        }
        WarehouseTypes fWarehouseTypeId;
        /// <summary>
        /// Reference to a WarehouseTypes record, paired by this association string with a
        /// collection of the same name on that class.
        /// </summary>
        [Association(@"CausesReferencesWarehouseTypes")]
        public WarehouseTypes WarehouseTypeId
        {
            get { return fWarehouseTypeId; }
            set { SetPropertyValue<WarehouseTypes>(nameof(WarehouseTypeId), ref fWarehouseTypeId, value); }
        }
        bool fIsAuthorizationRequired;
        public bool IsAuthorizationRequired
        {
            get { return fIsAuthorizationRequired; }
            set { SetPropertyValue<bool>(nameof(IsAuthorizationRequired), ref fIsAuthorizationRequired, value); }
        }
        /// <summary>
        /// DefaultCauses points at a cause through several separate references, and each one needs
        /// its own association name and collection. One DefaultCauses record can therefore show up
        /// in more than one of these lists for the same cause.
        /// </summary>
        [Association(@"DefaultCausesOutCorrectionCauseId", typeof(DefaultCauses))]
        
        public XPCollection<DefaultCauses> DefaultCausesOutCorrectionCollection { get { return GetCollection<DefaultCauses>(nameof(DefaultCausesOutCorrectionCollection)); } }
        [Association(@"DeliveryCausesReferencesCauses")]
        
        public XPCollection<DeliveryCauses> DeliveryCausesCollection { get { return GetCollection<DeliveryCauses>(nameof(DeliveryCausesCollection)); } }
        /// <summary>
        /// The numeric suffix marks a second, independent DeliveryCauses reference to this cause;
        /// this is a different link from DeliveryCausesCollection and not a copy of it.
        /// </summary>
        [Association(@"DeliveryCausesReferencesCauses1")]
        
        public XPCollection<DeliveryCauses> DeliveryCausesCollection1 { get { return GetCollection<DeliveryCauses>(nameof(DeliveryCausesCollection1)); } }
        [Association(@"DeliveryDocumentsReferencesCauses")]
        
        public XPCollection<DeliveryDocuments> DeliveryDocumentsCollection { get { return GetCollection<DeliveryDocuments>(nameof(DeliveryDocumentsCollection)); } }
        [Association(@"MovementsReferencesCauses")]
        
        public XPCollection<Movements> MovementsCollection { get { return GetCollection<Movements>(nameof(MovementsCollection)); } }
        [Association(@"ProductContainersReferencesCauses")]
        
        public XPCollection<ProductContainers> ProductContainersCollection { get { return GetCollection<ProductContainers>(nameof(ProductContainersCollection)); } }
        /// <summary>
        /// This collection and the three numbered ones after it each follow a different reference
        /// on DefaultCauses, apart from the out-correction link above.
        /// </summary>
        [Association(@"DefaultCausesReferencesCauses")]
        
        public XPCollection<DefaultCauses> DefaultCausesCollection { get { return GetCollection<DefaultCauses>(nameof(DefaultCausesCollection)); } }
        [Association(@"DefaultCausesReferencesCauses1")]
        
        public XPCollection<DefaultCauses> DefaultCausesCollection1 { get { return GetCollection<DefaultCauses>(nameof(DefaultCausesCollection1)); } }
        [Association(@"DefaultCausesReferencesCauses2")]
        
        public XPCollection<DefaultCauses> DefaultCausesCollection2 { get { return GetCollection<DefaultCauses>(nameof(DefaultCausesCollection2)); } }
        [Association(@"DefaultCausesReferencesCauses3")]
        
        public XPCollection<DefaultCauses> DefaultCausesCollection3 { get { return GetCollection<DefaultCauses>(nameof(DefaultCausesCollection3)); } }
        public Causes(Session session)
            : base(session)
        {
        }
        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database. Defaults for a new cause belong after the base call; none are set here.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }
        /// <summary>
        /// Returns Name for display, or null when no name was set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
