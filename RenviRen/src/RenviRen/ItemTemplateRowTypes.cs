/*
 * Maps a lookup table of row types keyed by a short string, each with a name and an unlimited
 * criteria text. ItemTemplateDetails rows point at it through the association whose name matches
 * the collection here.
 */
namespace RenviRen {
    using System.Drawing;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;
    using DevExpress.Data.Filtering;
    public class ItemTemplateRowTypes : XPLiteObject {
        private string fRowType;
        private string fName;
        private string fCriteria;
        public ItemTemplateRowTypes(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// Key() without true means XPO does not generate this key. The caller must assign a unique
        /// string of up to 5 characters before saving, and it must fit the matching Size(5) column
        /// in ItemTemplateDetails.
        /// </summary>
        [DevExpress.Xpo.Key()]
        [DevExpress.Xpo.Size(5)]
        public string RowType {
            get {
                return fRowType;
            }
            set {
                SetPropertyValue<string>(nameof(RowType), ref fRowType, value);
            }
        }
        [DevExpress.Xpo.Size(-1)]
        public string Name {
            get {
                return fName;
            }
            set {
                SetPropertyValue<string>(nameof(Name), ref fName, value);
            }
        }
        /// <summary>
        /// Free text of unlimited length, stored without parsing.
        /// </summary>
        [DevExpress.Xpo.Size(-1)]
        public string Criteria {
            get {
                return fCriteria;
            }
            set {
                SetPropertyValue<string>(nameof(Criteria), ref fCriteria, value);
            }
        }

        /// <summary>
        /// Lists every ItemTemplateDetails whose RowType points here. Adding an item sets that
        /// item's RowType to this object.
        /// </summary>
        [DevExpress.Xpo.Association("ItemTemplateDetailsReferencesItemTemplateRowTypes")]
        public XPCollection<ItemTemplateDetails> ItemTemplateDetailsCollection {
            get {
                return GetCollection<ItemTemplateDetails>(nameof(ItemTemplateDetailsCollection));
            }
        }
    }

}
