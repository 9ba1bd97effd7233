/*
 * Persists one parent-to-child link between two SecuritySystemRole objects, keyed by its own Guid.
 * ChildRoles and ParentRoles each pair with a different collection on SecuritySystemRole, so one
 * row appears in the child's parent list and in the parent's child list.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoles : XPLiteObject
    {
        private SecuritySystemRole fChildRoles;
        private SecuritySystemRole fParentRoles;
        private Guid fOID;

        public SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoles(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// The unique index covers ChildRoles and ParentRoles together. A given child-parent pair
        /// can be stored only once, but one child can still have several parents.
        /// </summary>
        [Indexed("ParentRoles", Name = @"iChildRolesParentRoles_SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoles", Unique = true)]
        [Association("SecuritySystemRoleParentRoles_SecuritySystemRoleChildRolesReferencesSecuritySystemRole")]
        public SecuritySystemRole ChildRoles
        {
            get { return fChildRoles; }
            set { SetPropertyValue<SecuritySystemRole>(nameof(ChildRoles), ref fChildRoles, value); }
        }

        [Association("SecuritySystemRoleParentRoles_SecuritySystemRoleChildRolesReferencesSecuritySystemRole1")]
        public SecuritySystemRole ParentRoles
        {
            get { return fParentRoles; }
            set { SetPropertyValue<SecuritySystemRole>(nameof(ParentRoles), ref fParentRoles, value); }
        }

        [Key(true)]
        public Guid OID
        {
            get { return fOID; }
            set { SetPropertyValue<Guid>(nameof(OID), ref fOID, value); }
        }
    }

}
