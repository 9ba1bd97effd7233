/*
 * Maps three tables through DevExpress XPO: stored files with their metadata, the list of
 * attachment kinds, and codes issued for a store and user that record creation, expiry and later
 * use. Every setter goes through SetPropertyValue, so the owning Session tracks the change and
 * writes it on commit. A reference and a collection whose Association attributes share a name form
 * the two ends of one link, as Attachments.AttachmentTypeId and
 * AttachmentTypes.AttachmentsCollection do. The classes derive from XPLiteObject, so a delete
 * removes the row instead of marking it.
 */
using System;
using DevExpress.Xpo;
namespace RenviRen;

/// <summary>
/// One stored file with its bytes, name, date, user and type, plus TableName and TableKey, which
/// name some other row as text.
/// </summary>
public class Attachments : XPLiteObject {
    private Guid fAttachmentId;
    /// <summary>
    /// Key(true) makes XPO generate the Guid itself, so callers need not assign AttachmentId.
    /// </summary>
    [Key(true)]
    public Guid AttachmentId { get => fAttachmentId; set => SetPropertyValue(nameof(AttachmentId), ref fAttachmentId, value); }
    public Attachments(Session session) : base(session) { }
    /// <summary>
    /// Only calls the base, so a new instance keeps CLR defaults: Date is DateTime.MinValue and
    /// every reference is null until set.
    /// </summary>
    public override void AfterConstruction() { base.AfterConstruction(); }
    String fName;
    [Size(500)]
    public String Name { get => fName; set => SetPropertyValue(nameof(Name), ref fName, value); }
    DateTime fDate;
    public DateTime Date { get => fDate; set => SetPropertyValue(nameof(Date), ref fDate, value); }
    SecuritySystemUser fUserId;
    public SecuritySystemUser UserId { get => fUserId; set => SetPropertyValue(nameof(UserId), ref fUserId, value); }
    AttachmentTypes fAttachmentTypeId;
    [Association(@"AttachmentsReferencesAttachmentTypes")]
    public AttachmentTypes AttachmentTypeId { get => fAttachmentTypeId; set => SetPropertyValue(nameof(AttachmentTypeId), ref fAttachmentTypeId, value); }
    Byte[] fBinaryData;
    /// <summary>
    /// Unlimited size gives the column a large binary type, and since the property has no Delayed
    /// attribute the bytes are read whenever an Attachments object is loaded.
    /// </summary>
    [Size(SizeAttribute.Unlimited)]
    [MemberDesignTimeVisibility(true)]
    public Byte[] BinaryData { get => fBinaryData; set => SetPropertyValue(nameof(BinaryData), ref fBinaryData, value); }
    /// <summary>
    /// TableName and TableKey are plain strings rather than an association, so they can address a
    /// row of any table with its key held as text, and no foreign key constrains them.
    /// </summary>
    String fTableName;
    [Size(500)]
    public String TableName { get => fTableName; set => SetPropertyValue(nameof(TableName), ref fTableName, value); }
    String fTableKey;
    [Size(500)]
    public String TableKey { get => fTableKey; set => SetPropertyValue(nameof(TableKey), ref fTableKey, value); }
    Stores fStoreId;
    [Association]
    public Stores StoreId { get => fStoreId; set => SetPropertyValue(nameof(StoreId), ref fStoreId, value); }
    Layouts fLayoutId;
    [Association(@"AttachmentsReferencesLayouts")]
    public Layouts LayoutId { get => fLayoutId; set => SetPropertyValue(nameof(LayoutId), ref fLayoutId, value); }
    String fLayoutType;
    [Size(10)]
    public String LayoutType { get => fLayoutType; set => SetPropertyValue(nameof(LayoutType), ref fLayoutType, value); }
}
public class AttachmentTypes : XPLiteObject {
    private int fAttachmentTypeId;
    [Key(true)]
    public int AttachmentTypeId { get => fAttachmentTypeId; set => SetPropertyValue(nameof(AttachmentTypeId), ref fAttachmentTypeId, value); }
    public AttachmentTypes(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    String fDescription;
    [Size(50)]
    public String Description { get => fDescription; set => SetPropertyValue(nameof(Description), ref fDescription, value); }
    /// <summary>
    /// Built on first access by GetCollection; adding an Attachments here sets its AttachmentTypeId
    /// to this object, since both ends share the association name.
    /// </summary>
    [Association(@"AttachmentsReferencesAttachmentTypes")]
    public XPCollection<Attachments> AttachmentsCollection { get { return GetCollection<Attachments>(nameof(AttachmentsCollection)); } }
}
/// <summary>
/// A code issued for a store and user with creation and expiry times; the Use fields hold the time,
/// user, store and register of its use.
/// </summary>
public class Authorizations : XPLiteObject {
    private int fAuthorizationId;
    [Key(true)]
    public int AuthorizationId { get => fAuthorizationId; set => SetPropertyValue(nameof(AuthorizationId), ref fAuthorizationId, value); }
    public Authorizations(Session session) : base(session) { }
    public override void AfterConstruction() { base.AfterConstruction(); }
    Stores fStoreId;
    [Association(@"AuthorizationsReferencesStores")]
    public Stores StoreId { get => fStoreId; set => SetPropertyValue(nameof(StoreId), ref fStoreId, value); }
    SecuritySystemUser fUserId;
    [Association(@"AuthorizationsReferencesSecuritySystemUser")]
    public SecuritySystemUser UserId { get => fUserId; set => SetPropertyValue(nameof(UserId), ref fUserId, value); }
    String fCode;
    [Size(50)]
    public String Code { get => fCode; set => SetPropertyValue(nameof(Code), ref fCode, value); }
    String fName;
    [Size(500)]
    public String Name { get => fName; set => SetPropertyValue(nameof(Name), ref fName, value); }
    DateTime fCreateTime;
    public DateTime CreateTime { get => fCreateTime; set => SetPropertyValue(nameof(CreateTime), ref fCreateTime, value); }
    DateTime fExpireTime;
    public DateTime ExpireTime { get => fExpireTime; set => SetPropertyValue(nameof(ExpireTime), ref fExpireTime, value); }
    String fUseNotes;
    [Size(SizeAttribute.Unlimited)]
    public String UseNotes { get => fUseNotes; set => SetPropertyValue(nameof(UseNotes), ref fUseNotes, value); }
    DateTime fUseTime;
    public DateTime UseTime { get => fUseTime; set => SetPropertyValue(nameof(UseTime), ref fUseTime, value); }
    SecuritySystemUser fUseUserId;
    /// <summary>
    /// A second link to SecuritySystemUser needs its own association name, hence the trailing 1,
    /// because each name pairs one reference with one collection; the same holds for UseStoreId.
    /// </summary>
    [Association(@"AuthorizationsReferencesSecuritySystemUser1")]
    public SecuritySystemUser UseUserId { get => fUseUserId; set => SetPropertyValue(nameof(UseUserId), ref fUseUserId, value); }
    Stores fUseStoreId;
    [Association(@"AuthorizationsReferencesStores1")]
    public Stores UseStoreId { get => fUseStoreId; set => SetPropertyValue(nameof(UseStoreId), ref fUseStoreId, value); }
    /// <summary>
    /// A byte, so the register number ranges from 0 to 255.
    /// </summary>
    byte fUseCashRegisterId;
    public byte UseCashRegisterId { get => fUseCashRegisterId; set => SetPropertyValue(nameof(UseCashRegisterId), ref fUseCashRegisterId, value); }
}
