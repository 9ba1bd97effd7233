/*
 * Maps a store brand row to an XPO persistent object holding a name, a short code and an enabled
 * flag, and links one brand to many stores, fidelity card types and products through named
 * one-to-many associations. Every setter goes through SetPropertyValue so the session tracks
 * changes for the next commit.
 */
using DevExpress.Xpo;
using System.Drawing;

namespace RenviRen {
    public class StoreBrands : XPLiteObject {
        int fStoreBrandId;
        string fName;
        string fCode;
        bool fIsEnabled;
        public StoreBrands(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        /// <summary>
        /// Key(true) lets the database assign the integer identity on first save, so StoreBrandId
        /// reads 0 until the object is committed.
        /// </summary>
        [Key(true)]
        public int StoreBrandId {
            get { return fStoreBrandId; }
            set { SetPropertyValue<int>(nameof(StoreBrandId), ref fStoreBrandId, value); }
        }
        [Size(100)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        [Size(50)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        public bool IsEnabled {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
        }
        /// <summary>
        /// The association name must match the one on the Stores reference end; GetCollection loads
        /// the related rows lazily on first access.
        /// </summary>
        [Association("StoreBrandsReferencesStores")]
        public XPCollection<Stores> StoreCollection { get { return GetCollection<Stores>(nameof(StoreCollection)); } }
        [Association("StoreBrandsReferencesFidelityCardTypes")]
        public XPCollection<FidelityCardTypes> FidelityCardTypesGeneratorsCollection { get { return GetCollection<FidelityCardTypes>(nameof(FidelityCardTypesGeneratorsCollection)); } }
        [Association("ProductsReferencesStoreBrands_StoreBrandId")]
        public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>(nameof(ProductsCollection)); } }
    }
}
