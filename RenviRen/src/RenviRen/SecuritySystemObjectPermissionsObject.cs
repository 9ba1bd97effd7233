/*
 * Stores one criteria-based permission entry under a SecuritySystemTypePermissionsObject owner: a
 * Guid key, an unlimited-length Criteria string, and flags for read, write, delete and navigate.
 * The Owner reference pairs with the owner's SecuritySystemObjectPermissionsObjects collection
 * through their shared association name.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    public class SecuritySystemObjectPermissionsObject : XPCustomObject
    {
        private Guid fOid;
        private string fCriteria;
        private bool fAllowRead;
        private bool fAllowWrite;
        private bool fAllowDelete;
        private bool fAllowNavigate;
        /// <summary>
        /// Owner is the only link to the type entry, so a row whose Owner is null is not reached
        /// from any SecuritySystemTypePermissionsObject collection.
        /// </summary>
        private SecuritySystemTypePermissionsObject fOwner;

        public SecuritySystemObjectPermissionsObject(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Key(true) on a Guid makes XPO generate the value for a new object before the insert, so
        /// the constructor does not need to set it.
        /// </summary>
        [Key(true)]
        public Guid Oid
        {
            get { return fOid; }
            set { SetPropertyValue<Guid>(nameof(Oid), ref fOid, value); }
        }

        /// <summary>
        /// Criteria is held as plain text and is not parsed here, so an invalid expression is
        /// stored exactly as given.
        /// </summary>
        [Size(-1)]
        public string Criteria
        {
            get { return fCriteria; }
            set { SetPropertyValue<string>(nameof(Criteria), ref fCriteria, value); }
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


        [Association("SecuritySystemObjectPermissionsObjectReferencesSecuritySystemTypePermissionsObject")]
        public SecuritySystemTypePermissionsObject Owner
        {
            get { return fOwner; }
            set { SetPropertyValue<SecuritySystemTypePermissionsObject>(nameof(Owner), ref fOwner, value); }
        }
    }

}
