/*
 * Represents a security role: a Guid key filled in when a new role is created, a Name,
 * administrative and model-editing flags, and a five-character Code. Its collections reach the
 * role's permission links, type-permission entries, user links, reports, and parent and child role
 * links. Each collection is the inverse of a reference on the joining class, matched by
 * association name.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.Drawing;

namespace RenviRen
{
    public class SecuritySystemRole : XPLiteObject
    {
        private Guid fOid;
        private string fName;
        private bool fIsAdministrative;
        private bool fCanEditModel;
        private string fCode;

        public SecuritySystemRole(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
            // AfterConstruction runs only for objects created in code, not for roles loaded from
            // the database. Loaded roles keep their stored Oid, while a new role gets a fresh Guid
            // immediately instead of waiting for the save.
            Oid = XpoDefault.NewGuid();
        }

        [Key(true)]
        public Guid Oid
        {
            get { return fOid; }
            set { SetPropertyValue<Guid>(nameof(Oid), ref fOid, value); }
        }

        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }

        public bool IsAdministrative
        {
            get { return fIsAdministrative; }
            set { SetPropertyValue<bool>(nameof(IsAdministrative), ref fIsAdministrative, value); }
        }

        public bool CanEditModel
        {
            get { return fCanEditModel; }
            set { SetPropertyValue<bool>(nameof(CanEditModel), ref fCanEditModel, value); }
        }

        [Size(5)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }

        [Association("RolePermissionsPermissionsReferencesSecuritySystemRole")]
        public XPCollection<SecuritySystemRole_Permissions> RolePermissions
        {
            get { return GetCollection<SecuritySystemRole_Permissions>(nameof(RolePermissions)); }
        }

        /// <summary>
        /// This collection pairs with the ChildRoles end of the link table. It holds the links in
        /// which this role is the child, so each row's ParentRoles names one of this role's
        /// parents.
        /// </summary>
        [Association("SecuritySystemRoleParentRoles_SecuritySystemRoleChildRolesReferencesSecuritySystemRole")]
        public XPCollection<SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoles> SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoless
        {
            get { return GetCollection<SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoles>(nameof(SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoless)); }
        }

        /// <summary>
        /// This collection pairs with the ParentRoles end. It holds the links in which this role is
        /// the parent, so each row's ChildRoles names one of its children.
        /// </summary>
        [Association("SecuritySystemRoleParentRoles_SecuritySystemRoleChildRolesReferencesSecuritySystemRole1")]
        public XPCollection<SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoles> SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoless1
        {
            get { return GetCollection<SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoles>(nameof(SecuritySystemRoleParentRoles_SecuritySystemRoleChildRoless1)); }
        }

        [Association("SecuritySystemTypePermissionsObjectReferencesSecuritySystemRole")]
        public XPCollection<SecuritySystemTypePermissionsObject> SecuritySystemTypePermissionsObjects
        {
            get { return GetCollection<SecuritySystemTypePermissionsObject>(nameof(SecuritySystemTypePermissionsObjects)); }
        }

        [Association("UserRolesReferencesSecuritySystemRole")]
        public XPCollection<SecuritySystemUserUsers_SecuritySystemRoleRoles> UserRoles
        {
            get { return GetCollection<SecuritySystemUserUsers_SecuritySystemRoleRoles>(nameof(UserRoles)); }
        }

        [Association("ReportsReferencesSecuritySystemRole")]
        public XPCollection<Reports> ReportsCollection
        {
            get { return GetCollection<Reports>(nameof(ReportsCollection)); }
        }
    }

}
