/*
 * Lookup table of company types, keyed by a short string code. Each type lists the companies whose
 * Type property points at it.
 */
using DevExpress.Xpo;
using System.Drawing;

namespace RenviRen
{
    public class CompanyTypes : XPLiteObject
    {
        string fCode;
        /// <summary>
        /// The key is not generated, so Code must be set before saving and must not repeat an
        /// existing type's code.
        /// </summary>
        [Size(5), Key]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue("Code", ref fCode, value); }
        }
        string fName;
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue("Name", ref fName, value); }
        }

        [Association("CompaniesReferencesCompanyTypes")]
        public XPCollection<Companies> CompaniesCollection { get { return GetCollection<Companies>("CompaniesCollection"); } }

        public CompanyTypes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }
}
