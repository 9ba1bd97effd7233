/*
 * Maps an item template: a code, a name, an optional product, a price, flags and a type code. It
 * owns two child collections, OrderDetails and ItemTemplateDetails, each paired by association
 * name with a reference on the child class. ToString returns the Name, so anything that formats
 * the object as text shows the template name.
 */
namespace RenviRen {
    using System;
    using System.Drawing;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;
    using DevExpress.Data.Filtering;
    /// <summary>
    /// XPLiteObject base: no version column for concurrent edits and no deferred deletion.
    /// </summary>
    public class ItemTemplates : XPLiteObject {
        private int fItemTemplateId;
        private string fCode;
        private string fName;
        private Products fProductId;
        private decimal fPrice;
        private System.DateTime fModifyTime;
        private bool fIsEnabled;
        private int fMinimumAdvanceRequired;
        private string fTemplateType;
        public ItemTemplates(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// Key(true) makes the integer key generated on save, so callers leave it unset.
        /// </summary>
        [DevExpress.Xpo.Key(true)]
        public int ItemTemplateId {
            get {
                return fItemTemplateId;
            }
            set {
                SetPropertyValue<int>(nameof(ItemTemplateId), ref fItemTemplateId, value);
            }
        }
        [DevExpress.Xpo.Size(20)]
        public string Code {
            get {
                return fCode;
            }
            set {
                SetPropertyValue<string>(nameof(Code), ref fCode, value);
            }
        }
        /// <summary>
        /// Has no Size attribute, so XPO maps it with its default string length of 100 characters.
        /// </summary>
        public string Name {
            get {
                return fName;
            }
            set {
                SetPropertyValue<string>(nameof(Name), ref fName, value);
            }
        }
        /// <summary>
        /// Size(4) sizes the foreign-key column that stores the Products key for this reference.
        /// </summary>
        [DevExpress.Xpo.Size(4)]
        [DevExpress.Xpo.Association("ItemTemplatesReferencesProducts")]
        public Products ProductId {
            get {
                return fProductId;
            }
            set {
                SetPropertyValue<Products>(nameof(ProductId), ref fProductId, value);
            }
        }
        /// <summary>
        /// Non-nullable here, while ItemTemplateDetails.Price is nullable. A template always has a
        /// numeric price, defaulting to zero.
        /// </summary>
        public decimal Price {
            get {
                return fPrice;
            }
            set {
                SetPropertyValue<decimal>(nameof(Price), ref fPrice, value);
            }
        }
        /// <summary>
        /// Not updated by the setters. It changes only when a caller assigns it.
        /// </summary>
        public System.DateTime ModifyTime {
            get {
                return fModifyTime;
            }
            set {
                SetPropertyValue<System.DateTime>(nameof(ModifyTime), ref fModifyTime, value);
            }
        }
        public bool IsEnabled {
            get {
                return fIsEnabled;
            }
            set {
                SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value);
            }
        }
        /// <summary>
        /// Stored as a plain integer with no range check.
        /// </summary>
        public int MinimumAdvanceRequired {
            get {
                return fMinimumAdvanceRequired;
            }
            set {
                SetPropertyValue<int>(nameof(MinimumAdvanceRequired), ref fMinimumAdvanceRequired, value);
            }
        }
        [DevExpress.Xpo.Size(5)]
        public string TemplateType {
            get {
                return fTemplateType;
            }
            set {
                SetPropertyValue<string>(nameof(TemplateType), ref fTemplateType, value);
            }
        }

        /// <summary>
        /// Order detail rows that reference this template. The collection is loaded lazily on first
        /// access.
        /// </summary>
        [DevExpress.Xpo.Association("OrderDetailsReferencesItemTemplates")]
        public XPCollection<OrderDetails> OrderDetailsCollection {
            get {
                return GetCollection<OrderDetails>(nameof(OrderDetailsCollection));
            }
        }

        /// <summary>
        /// Pairs with ItemTemplateDetails.ItemTemplateId through the shared association name. It is
        /// not Aggregated, so deleting a template does not delete its rows through XPO.
        /// </summary>
        [DevExpress.Xpo.Association("ItemTemplateDetailsReferencesItemTemplates")]
        public XPCollection<ItemTemplateDetails> ItemTemplateDetailsCollection {
            get {
                return GetCollection<ItemTemplateDetails>(nameof(ItemTemplateDetailsCollection));
            }
        }
        /// <summary>
        /// Returns Name unchanged. If Name is null, ToString returns null too.
        /// </summary>
        public override string ToString() {
            return Name;
        }
    }

}
