/*
 * Links one SecuritySystemRole to one SecuritySystemPermissions record, keyed by its own Guid. A
 * role's RolePermissions and a permission's RolePermissions are both lists of these rows.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class SecuritySystemRole_Permissions : XPLiteObject
    {
        private SecuritySystemPermissions fPermissionId;
        private SecuritySystemRole fRoleId;
        private Guid fOID;
        public SecuritySystemRole_Permissions(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// No index here covers PermissionId and RoleId together, so nothing at this level stops
        /// two rows from linking the same role and permission.
        /// </summary>
        [Association("RolePermissionsReferencesSecuritySystemPermissions")]
        public SecuritySystemPermissions PermissionId
        {
            get { return fPermissionId; }
            set { SetPropertyValue<SecuritySystemPermissions>(nameof(PermissionId), ref fPermissionId, value); }
        }

        [Association("RolePermissionsPermissionsReferencesSecuritySystemRole")]
        public SecuritySystemRole RoleId
        {
            get { return fRoleId; }
            set { SetPropertyValue<SecuritySystemRole>(nameof(RoleId), ref fRoleId, value); }
        }

        [Key(true)]
        public Guid OID
        {
            get { return fOID; }
            set { SetPropertyValue<Guid>(nameof(OID), ref fOID, value); }
        }
    }

}
