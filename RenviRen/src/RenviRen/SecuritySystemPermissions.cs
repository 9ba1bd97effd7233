/*
 * Defines a named permission, unique by Name, with a description, a category and the list of role
 * links that grant it. The public Associated field is marked NonPersistent. It is never loaded
 * from or saved to the database and holds only what code assigns on this instance.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using System.ComponentModel;
using System.Drawing;

namespace RenviRen
{
    public class SecuritySystemPermissions : XPLiteObject
    {
        private Guid fOid;
        private string fName;
        private string fDescription;
        /// <summary>
        /// Associated is a plain field rather than a property, so assigning it raises no change
        /// notification and does not mark the object modified.
        /// </summary>
        [NonPersistent]
        public Boolean Associated;
        private SecuritySystemPermissionsCategories fCategoryId;

        public SecuritySystemPermissions(Session session)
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
        /// Name has no Size attribute, so XPO gives it the default string length of 100. The unique
        /// index IX_SecuritySystemPermissions rejects a second permission with the same Name at
        /// commit.
        /// </summary>
        [Indexed(Name = @"IX_SecuritySystemPermissions", Unique = true)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }

        [Size(500)]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue<string>(nameof(Description), ref fDescription, value); }
        }

        [Association("SecuritySystemPermissionsReferencesSecuritySystemPermissionsCategories")]
        public SecuritySystemPermissionsCategories CategoryId
        {
            get { return fCategoryId; }
            set { SetPropertyValue<SecuritySystemPermissionsCategories>(nameof(CategoryId), ref fCategoryId, value); }
        }

        [Association("RolePermissionsReferencesSecuritySystemPermissions")]
        public XPCollection<SecuritySystemRole_Permissions> RolePermissions
        {
            get { return GetCollection<SecuritySystemRole_Permissions>(nameof(RolePermissions)); }
        }
    }

}
