/*
 * Stores one member-level permission entry belonging to a SecuritySystemTypePermissionsObject: a
 * Guid key, a Members string, read and write flags and a Criteria string. The Owner reference is
 * the many side of the association whose collection end is
 * SecuritySystemTypePermissionsObject.SecuritySystemMemberPermissionsObjects.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    /// <summary>
    /// Unlike XPLiteObject, the XPCustomObject base keeps deferred deletion and optimistic locking.
    /// Delete therefore marks the row as deleted instead of removing it, and saving a stale copy
    /// after another session has changed the row raises a lock exception.
    /// </summary>
    public class SecuritySystemMemberPermissionsObject : XPCustomObject
    {
        private Guid fOid;
        private string fMembers;
        private bool fAllowRead;
        private bool fAllowWrite;
        private string fCriteria;
        private SecuritySystemTypePermissionsObject fOwner;

        public SecuritySystemMemberPermissionsObject(Session session)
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
        /// Size(-1) means unlimited length, so the column is created as the provider's largest text
        /// type.
        /// </summary>
        [Size(-1)]
        public string Members
        {
            get { return fMembers; }
            set { SetPropertyValue<string>(nameof(Members), ref fMembers, value); }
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

        [Size(-1)]
        public string Criteria
        {
            get { return fCriteria; }
            set { SetPropertyValue<string>(nameof(Criteria), ref fCriteria, value); }
        }

        [Association("SecuritySystemMemberPermissionsObjectReferencesSecuritySystemTypePermissionsObject")]
        public SecuritySystemTypePermissionsObject Owner
        {
            get { return fOwner; }
            set { SetPropertyValue<SecuritySystemTypePermissionsObject>(nameof(Owner), ref fOwner, value); }
        }
    }

}
