/*
 * Forms a tree of permission categories, where each category has a manually assigned integer key,
 * a Name and an optional ParentId pointing at another category. ParentId and
 * SecuritySystemPermissionsCategoriesCollection share an association name, so that collection
 * lists this category's direct children. A second collection lists the SecuritySystemPermissions
 * whose CategoryId is this category.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class SecuritySystemPermissionsCategories : XPLiteObject
    {
        private int fCategoryId;
        private string fName;
        private SecuritySystemPermissionsCategories fParentId;

        public SecuritySystemPermissionsCategories(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// This is a plain Key without true, so XPO does not generate the value. Code must assign a
        /// distinct CategoryId before saving; a new object left at 0 collides with any other row
        /// keyed 0.
        /// </summary>
        [Key]
        public int CategoryId
        {
            get { return fCategoryId; }
            set { SetPropertyValue<int>(nameof(CategoryId), ref fCategoryId, value); }
        }

        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }

        [Association("SecuritySystemPermissionsCategoriesReferencesSecuritySystemPermissionsCategories")]
        public SecuritySystemPermissionsCategories ParentId
        {
            get { return fParentId; }
            set { SetPropertyValue<SecuritySystemPermissionsCategories>(nameof(ParentId), ref fParentId, value); }
        }

        [Association("SecuritySystemPermissionsReferencesSecuritySystemPermissionsCategories")]
        public XPCollection<SecuritySystemPermissions> SecuritySystemPermissionsCollection
        {
            get { return GetCollection<SecuritySystemPermissions>(nameof(SecuritySystemPermissionsCollection)); }
        }

        [Association("SecuritySystemPermissionsCategoriesReferencesSecuritySystemPermissionsCategories")]
        public XPCollection<SecuritySystemPermissionsCategories> SecuritySystemPermissionsCategoriesCollection
        {
            get { return GetCollection<SecuritySystemPermissionsCategories>(nameof(SecuritySystemPermissionsCategoriesCollection)); }
        }
    }

}
