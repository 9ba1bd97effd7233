/*
 * Maps one row of an item template to XPO. It links the row to its owning ItemTemplates and to an
 * ItemTemplateRowTypes entry, and stores quantities, a text criteria and an optional price. The
 * owner and row type each pair with a collection on the other class through matching association
 * names. The class only stores values and validates none of them.
 */
namespace RenviRen {
    using System;
    using System.Drawing;
    using DevExpress.Xpo;
    using DevExpress.Xpo.Metadata;
    using DevExpress.Xpo.Metadata.Helpers;
    using DevExpress.Data.Filtering;
    /// <summary>
    /// Derives from XPLiteObject, so it has no optimistic-locking column and is deleted
    /// immediately.
    /// </summary>
    public class ItemTemplateDetails : XPLiteObject {
        private int fItemTemplateDetailId;
        private ItemTemplates fItemTemplateId;
        private ItemTemplateRowTypes fRowType;
        private decimal fMinQuantity;
        private decimal fQuantity;
        private string fProductsCriteria;
        /// <summary>
        /// Nullable, unlike the decimal quantities, so "no price" is kept as null and stays
        /// distinct from a price of zero.
        /// </summary>
        private System.Nullable<decimal> fPrice;
        public ItemTemplateDetails(Session session)
            : base(session) {
        }
        /// <summary>
        /// Runs only for new objects and adds nothing to the base, so new rows start with zero
        /// quantities and a null price.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [DevExpress.Xpo.Key(true)]
        public int ItemTemplateDetailId {
            get {
                return fItemTemplateDetailId;
            }
            set {
                SetPropertyValue<int>(nameof(ItemTemplateDetailId), ref fItemTemplateDetailId, value);
            }
        }
        [DevExpress.Xpo.Association("ItemTemplateDetailsReferencesItemTemplates")]
        public ItemTemplates ItemTemplateId {
            get {
                return fItemTemplateId;
            }
            set {
                SetPropertyValue<ItemTemplates>(nameof(ItemTemplateId), ref fItemTemplateId, value);
            }
        }
        /// <summary>
        /// Size(5) matches the 5-character string key of ItemTemplateRowTypes, so the foreign-key
        /// column can hold any RowType value.
        /// </summary>
        [DevExpress.Xpo.Size(5)]
        [DevExpress.Xpo.Association("ItemTemplateDetailsReferencesItemTemplateRowTypes")]
        public ItemTemplateRowTypes RowType {
            get {
                return fRowType;
            }
            set {
                SetPropertyValue<ItemTemplateRowTypes>(nameof(RowType), ref fRowType, value);
            }
        }
        /// <summary>
        /// MinQuantity and Quantity are separate columns. Nothing here requires Quantity to be at
        /// least MinQuantity.
        /// </summary>
        public decimal MinQuantity {
            get {
                return fMinQuantity;
            }
            set {
                SetPropertyValue<decimal>(nameof(MinQuantity), ref fMinQuantity, value);
            }
        }
        public decimal Quantity {
            get {
                return fQuantity;
            }
            set {
                SetPropertyValue<decimal>(nameof(Quantity), ref fQuantity, value);
            }
        }
        /// <summary>
        /// Unlimited-length text. It is stored as given, and nothing in this class parses or
        /// validates it.
        /// </summary>
        [DevExpress.Xpo.Size(-1)]
        public string ProductsCriteria {
            get {
                return fProductsCriteria;
            }
            set {
                SetPropertyValue<string>(nameof(ProductsCriteria), ref fProductsCriteria, value);
            }
        }
        public System.Nullable<decimal> Price {
            get {
                return fPrice;
            }
            set {
                SetPropertyValue<System.Nullable<decimal>>(nameof(Price), ref fPrice, value);
            }
        }
    }

}
