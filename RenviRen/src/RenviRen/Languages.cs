/*
 * Maps a language row keyed by a short text code, with a display name and culture code, and
 * exposes the countries and translations that reference it through named XPO associations.
 */
using DevExpress.Xpo;

namespace RenviRen
{
    public class Languages : XPLiteObject
    {
        string fLanguageId;
        string fDisplayName;
        string fCultureCode;

        public Languages(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// The key is not generated by the database, so a new Languages object needs LanguageId
        /// assigned before it is saved, and at most five characters fit.
        /// </summary>
        [Size(5), Key]
        public string LanguageId
        {
            get { return fLanguageId; }
            set { SetPropertyValue(nameof(LanguageId), ref fLanguageId, value); }
        }
        public string DisplayName
        {
            get { return fDisplayName; }
            set { SetPropertyValue(nameof(DisplayName), ref fDisplayName, value); }
        }
        [Size(20)]
        public string CultureCode
        {
            get { return fCultureCode; }
            set { SetPropertyValue(nameof(CultureCode), ref fCultureCode, value); }
        }

        /// <summary>
        /// This name has to match the association on the Countries side, or XPO cannot pair the two
        /// ends of the relation.
        /// </summary>
        [DevExpress.Xpo.Association("CountriesReferencesLanguages")]
        public XPCollection<Countries> CountriesCollection { get { return GetCollection<Countries>(nameof(CountriesCollection)); } }

        [DevExpress.Xpo.Association("TranslationsReferencesLanguages")]
        public XPCollection<Translations> TranslationsCollection { get { return GetCollection<Translations>(nameof(TranslationsCollection)); } }
    }
}
