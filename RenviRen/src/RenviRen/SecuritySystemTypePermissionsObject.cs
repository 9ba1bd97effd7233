/*
 * Stores a per-type permission entry owned by a SecuritySystemRole: a Guid key, a TargetType
 * string, and flags for read, write, create, delete and navigate. Finer-grained entries hang below
 * it in two collections, holding SecuritySystemMemberPermissionsObject rows and
 * SecuritySystemObjectPermissionsObject rows whose Owner references point here. The Owner
 * reference here pairs with SecuritySystemRole.SecuritySystemTypePermissionsObjects.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    public class SecuritySystemTypePermissionsObject : XPCustomObject
    {
        private Guid fOid;
        private string fTargetType;
        private bool fAllowRead;
        private bool fAllowWrite;
        private bool fAllowCreate;
        private bool fAllowDelete;
        private bool fAllowNavigate;
        private SecuritySystemRole fOwner;

        public SecuritySystemTypePermissionsObject(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public Guid Oid
        {
            get { return fOid; }
            set { SetPropertyValue<Guid>(nameof(Oid), ref fOid, value); }
        }

        /// <summary>
        /// TargetType is unlimited-length text and is not checked against any loaded type here, so
        /// a misspelled type name is stored as given.
        /// </summary>
        [Size(-1)]
        public string TargetType
        {
            get { return fTargetType; }
            set { SetPropertyValue<string>(nameof(TargetType), ref fTargetType, value); }
        }

        public bool AllowRead
        {
            get { return fAllowRead; }
            set { SetPropertyValue<bool>(nameof(AllowRead), ref fAllowRead, value); }
        }

        public bool AllowWrite
        {
            get { return fAllowWrite; }
            set { SetPropertyValue<bool>(nameof(AllowWrite), ref fAllowWrite, value); }
        }

        public bool AllowCreate
        {
            get { return fAllowCreate; }
            set { SetPropertyValue<bool>(nameof(AllowCreate), ref fAllowCreate, value); }
        }

        public bool AllowDelete
        {
            get { return fAllowDelete; }
            set { SetPropertyValue<bool>(nameof(AllowDelete), ref fAllowDelete, value); }
        }

        public bool AllowNavigate
        {
            get { return fAllowNavigate; }
            set { SetPropertyValue<bool>(nameof(AllowNavigate), ref fAllowNavigate, value); }
        }

        /// <summary>
        /// Changing Owner moves this entry from one role's SecuritySystemTypePermissionsObjects to
        /// the other's, for whichever of those collections are loaded. The member and object
        /// entries below keep pointing at this object, so they move with it.
        /// </summary>
        [Association("SecuritySystemTypePermissionsObjectReferencesSecuritySystemRole")]
        public SecuritySystemRole Owner
        {
            get { return fOwner; }
            set { SetPropertyValue<SecuritySystemRole>(nameof(Owner), ref fOwner, value); }
        }

        /// <summary>
        /// There is no Aggregated attribute, so deleting this object does not delete the member or
        /// object entries that reference it.
        /// </summary>
        [Association("SecuritySystemMemberPermissionsObjectReferencesSecuritySystemTypePermissionsObject")]
        public XPCollection<SecuritySystemMemberPermissionsObject> SecuritySystemMemberPermissionsObjects
        {
            get { return GetCollection<SecuritySystemMemberPermissionsObject>(nameof(SecuritySystemMemberPermissionsObjects)); }
        }

        [Association("SecuritySystemObjectPermissionsObjectReferencesSecuritySystemTypePermissionsObject")]
        public XPCollection<SecuritySystemObjectPermissionsObject> SecuritySystemObjectPermissionsObjects
        {
            get { return GetCollection<SecuritySystemObjectPermissionsObject>(nameof(SecuritySystemObjectPermissionsObjects)); }
        }
    }

}
