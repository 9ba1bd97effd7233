/*
 * Maps a saved layout: a binary blob plus cube, name, type and code text, an owning user, a
 * last-update time and an enabled flag. It also lists the optometry records, store links and
 * attachments that point back to it. Every persistent property goes through SetPropertyValue, so
 * the session tracks changes until it commits them.
 */
using System;
using DevExpress.Xpo;

namespace RenviRen
{
    public class Layouts : XPLiteObject
    {
        int fLayoutId;
        string fCube;
        string fName;
        byte[] fLayout;
        string fType;
        SecuritySystemUser fUserId;
        string fCode;
        DateTime fLastUpdateTime;
        string fExtraProperties;
        bool fIsEnabled;

        public Layouts(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Key(true) lets the database generate the id, so a new object reads zero until it is
        /// saved.
        /// </summary>
        [Key(true)]
        public int LayoutId
        {
            get { return fLayoutId; }
            set { SetPropertyValue(nameof(LayoutId), ref fLayoutId, value); }
        }

        /// <summary>
        /// With no Size attribute, XPO's default string length applies to this column.
        /// </summary>
        public string Cube
        {
            get { return fCube; }
            set { SetPropertyValue(nameof(Cube), ref fCube, value); }
        }

        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue(nameof(Name), ref fName, value); }
        }

        /// <summary>
        /// Unlimited size maps the blob to a large binary column, not a fixed-length one, so
        /// layouts of any size fit.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        [MemberDesignTimeVisibility(true)]
        public byte[] Layout
        {
            get { return fLayout; }
            set { SetPropertyValue(nameof(Layout), ref fLayout, value); }
        }

        [Size(50)]
        public string Type
        {
            get { return fType; }
            set { SetPropertyValue(nameof(Type), ref fType, value); }
        }

        [Association("LayoutsReferencesSecuritySystemUser")]
        public SecuritySystemUser UserId
        {
            get { return fUserId; }
            set { SetPropertyValue(nameof(UserId), ref fUserId, value); }
        }
        [Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue(nameof(Code), ref fCode, value); }
        }
        public DateTime LastUpdateTime
        {
            get { return fLastUpdateTime; }
            set { SetPropertyValue(nameof(LastUpdateTime), ref fLastUpdateTime, value); }
        }
        /// <summary>
        /// A public field marked NonPersistent lives only in memory, so it starts false each time
        /// the object is loaded and is never written back.
        /// </summary>
        [NonPersistent]
        public bool IsDefaultLayout;

        [Size(500)]
        public string ExtraProperties
        {
            get { return fExtraProperties; }
            set { SetPropertyValue(nameof(ExtraProperties), ref fExtraProperties, value); }
        }
        public bool IsEnabled
        {
            get { return fIsEnabled; }
            set { SetPropertyValue(nameof(IsEnabled), ref fIsEnabled, value); }
        }
        [Association("OptometryReferencesLayouts")]
        public XPCollection<Optometry> Optometries { get { return GetCollection<Optometry>(nameof(Optometries)); } }

        /// <summary>
        /// With no name given, XPO pairs this collection by type with the Layouts reference
        /// declared in StoreLayouts.
        /// </summary>
        [Association]
        public XPCollection<StoreLayouts> StoreLayoutsCollection { get { return GetCollection<StoreLayouts>(nameof(StoreLayoutsCollection)); } }

        [Association("AttachmentsReferencesLayouts")]
        public XPCollection<Attachments> AttachmentsCollection { get { return GetCollection<Attachments>(nameof(AttachmentsCollection)); } }

    }
}
