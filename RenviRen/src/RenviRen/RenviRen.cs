/*
 * Maps a set of lookup tables (cluster categories, cluster indexes, clusters, color groups and
 * colors) to DevExpress XPO persistent classes. Each class derives from XPLiteObject and stores
 * its values in private fields that are written through SetPropertyValue, so XPO can track changes
 * and raise notifications. One-to-many links are declared in pairs: a collection on the "one" side
 * and a reference on the "many" side, joined by an identical Association name. ColorGroups and
 * Colors form such a pair, while the other collections here point at classes that must declare the
 * matching association name on their reference side.
 */
namespace RenviRen {
    using System;
    using DevExpress.Xpo;
    using DevExpress.Xpo.DB;
    using DevExpress.Xpo.DB.Helpers;
    using DevExpress.Data.Filtering;
    
    
    // 
    // ClusterCategories
    // 
    public class ClusterCategories : XPLiteObject {
        /// <summary>
        /// XPO calls this constructor both when it loads an existing row and when code creates a
        /// new object, so it must stay free of initialisation logic; the object belongs to the
        /// given session.
        /// </summary>
        public ClusterCategories(Session session) : base(session) {
        }
        /// <summary>
        /// XPO runs AfterConstruction only for newly created objects, not for ones loaded from the
        /// database, so default values for new rows belong here; at present it only calls the base
        /// class.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// ClusterCategoryId
        /// </summary>
        int fClusterCategoryId;
        /// <summary>
        /// Key(true) makes the database generate the key, so the property stays 0 until the object
        /// is first saved.
        /// </summary>
        [Key(true)]
        public int ClusterCategoryId {
            get {
                return fClusterCategoryId;
            }
            set {
                // SetPropertyValue compares the new value with the field, assigns it and raises
                // the change notification only when the two differ, which is what marks the object
                // as modified for the next commit.
                SetPropertyValue<int>("ClusterCategoryId", ref fClusterCategoryId, value);
            }
        }
        string fName;
        /// <summary>
        /// Size sets the length of the column XPO creates for this string, here 500 characters.
        /// </summary>
        [Size(500)]
        public string Name {
            get {
                return fName;
            }
            set {
                SetPropertyValue<string>("Name", ref fName, value);
            }
        }
        string fCode;
        [Size(50)]
        public string Code {
            get {
                return fCode;
            }
            set {
                SetPropertyValue<string>("Code", ref fCode, value);
            }
        }
        /// <summary>
        /// StoreClustersReferencesClusterCategories
        /// </summary>
        [Association("StoreClustersReferencesClusterCategories")]
        public XPCollection<StoreClusters> StoreClustersCollection {
            get {
                // The string passed to GetCollection must equal the property name exactly, or XPO
                // cannot resolve the association member.
                return GetCollection<StoreClusters>("StoreClustersCollection");
            }
        }
        /// <summary>
        /// ContactClustersReferencesClusterCategories
        /// </summary>
        [Association("ContactClustersReferencesClusterCategories")]
        public XPCollection<ContactClusters> ContactClustersCollection {
            get {
                return GetCollection<ContactClusters>("ContactClustersCollection");
            }
        }
        /// <summary>
        /// BuyerPlansReferencesClusterCategories
        /// </summary>
        [Association("BuyerPlansReferencesClusterCategories")]
        public XPCollection<BuyerPlans> BuyerPlanClusterCategoriesCollection {
            get {
                // The property name does not follow the class name, so the literal here has to
                // repeat the property name rather than the related type's name.
                return GetCollection<BuyerPlans>("BuyerPlanClusterCategoriesCollection");
            }
        }
        /// <summary>
        /// Lookup editors and lists show this text; it yields null when Name has not been set.
        /// </summary>
        public override string ToString() {
            return Name;
        }
        /// <summary>
        /// SeasonPlanningReferencesStoreClusterCategories
        /// </summary>
        [Association("SeasonPlanningReferencesStoreClusterCategories")]
        public XPCollection<SeasonPlanning> SeasonPlanningClusterCategoriesCollection {
            get {
                return GetCollection<SeasonPlanning>("SeasonPlanningClusterCategoriesCollection");
            }
        }
    }

    // 
    // ClusterIndexes
    // 
    public class ClusterIndexes : XPLiteObject {
        public ClusterIndexes(Session session) : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// CompoundKey1
        /// </summary>
        public struct CompoundKey1Struct {
            /// <summary>
            /// Persistent fixes the column names that the two struct members map to inside the
            /// compound key.
            /// </summary>
            [Persistent("ClusterId")]
            public int ClusterId { get; set; }
            [Persistent("ClusterIndex")]
            public short ClusterIndex { get; set; }
        }
        /// <summary>
        /// Key() without true means nothing is generated: the caller must fill both ClusterId and
        /// ClusterIndex before saving, and together they must be unique per row.
        /// </summary>
        [Key()]
        [Persistent] 
        public CompoundKey1Struct CompoundKey1;
        string fName;
        [Size(500)]
        public string Name {
            get {
                return fName;
            }
            set {
                SetPropertyValue<string>("Name", ref fName, value);
            }
        }
    }

    
    // 
    // Clusters
    // 
    public class Clusters : XPLiteObject {
        public Clusters(Session session) : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        int fClusterId;
        [Key(true)]
        public int ClusterId {
            get {
                return fClusterId;
            }
            set {
                SetPropertyValue<int>("ClusterId", ref fClusterId, value);
            }
        }
        string fName;
        [Size(500)]
        public string Name {
            get {
                return fName;
            }
            set {
                SetPropertyValue<string>("Name", ref fName, value);
            }
        }
        string fType;
        /// <summary>
        /// Size(4) limits the Type column to four characters.
        /// </summary>
        [Size(4)]
        public string Type {
            get {
                return fType;
            }
            set {
                SetPropertyValue<string>("Type", ref fType, value);
            }
        }
        int fTypeKey;
        /// <summary>
        /// TypeKey carries no attribute, so it maps to a plain integer column named after the
        /// property.
        /// </summary>
        public int TypeKey {
            get {
                return fTypeKey;
            }
            set {
                SetPropertyValue<int>("TypeKey", ref fTypeKey, value);
            }
        }
        bool fIsDefault;
        /// <summary>
        /// IsDefault defaults to false for new objects, since AfterConstruction sets nothing.
        /// </summary>
        public bool IsDefault {
            get {
                return fIsDefault;
            }
            set {
                SetPropertyValue<bool>("IsDefault", ref fIsDefault, value);
            }
        }
    }

    
    // 
    // ColorGroups
    // 
    public class ColorGroups : XPLiteObject {
        public ColorGroups(Session session) : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        int fColorGroupId;
        /// <summary>
        /// The key is database generated; ColorsCollection uses it to find the colors whose
        /// ColorGroupId references this group.
        /// </summary>
        [Key(true)]
        public int ColorGroupId {
            get {
                return fColorGroupId;
            }
            set {
                SetPropertyValue<int>("ColorGroupId", ref fColorGroupId, value);
            }
        }
        string fCode;
        [Size(50)]
        public string Code {
            get {
                return fCode;
            }
            set {
                SetPropertyValue<string>("Code", ref fCode, value);
            }
        }
        string fName;
        [Size(500)]
        public string Name {
            get {
                return fName;
            }
            set {
                SetPropertyValue<string>("Name", ref fName, value);
            }
        }
        /// <summary>
        /// ColorsReferencesColorGroups
        /// </summary>
        [Association("ColorsReferencesColorGroups")]
        public XPCollection<Colors> ColorsCollection {
            get {
                // Each color in this collection has this group in its ColorGroupId; adding a color
                // here sets that reference.
                return GetCollection<Colors>("ColorsCollection");
            }
        }
        public override string ToString() {
            return Name;
        }
    }

    
    // 
    // Colors
    // 
    public class Colors : XPLiteObject {
        public Colors(Session session) : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        int fColorId;
        [Key(true)]
        public int ColorId {
            get {
                return fColorId;
            }
            set {
                SetPropertyValue<int>("ColorId", ref fColorId, value);
            }
        }
        string fCode;
        [Size(50)]
        [Indexed(Name = "IdxColors_Code", Unique = true)]
        public string Code {
            get {
                return fCode;
            }
            set {
                SetPropertyValue<string>("Code", ref fCode, value);
            }
        }
        string fName;
        [Size(500)]
        public string Name {
            get {
                return fName;
            }
            set {
                SetPropertyValue<string>("Name", ref fName, value);
            }
        }
        string fEnglishName;
        [Size(500)]
        public string EnglishName {
            get {
                return fEnglishName;
            }
            set {
                SetPropertyValue<string>("EnglishName", ref fEnglishName, value);
            }
        }
        ColorGroups fColorGroupId;
        /// <summary>
        /// The second unique index covers the group reference together with Code, so within one
        /// group each code can appear only once.
        /// </summary>
        [Indexed("Code", Name = "IdxColors_GroupCode", Unique = true)]
        [Association("ColorsReferencesColorGroups")]
        public ColorGroups ColorGroupId {
            get {
                return fColorGroupId;
            }
            set {
                // Because this reference is the "many" end of ColorsReferencesColorGroups,
                // changing it moves the color out of the old group's ColorsCollection and into the
                // new one's.
                SetPropertyValue<ColorGroups>("ColorGroupId", ref fColorGroupId, value);
            }
        }
        /// <summary>
        /// StylesReferencesColors
        /// </summary>
        [Association("StylesReferencesColors")]
        public XPCollection<Styles> StylesCollection {
            get {
                return GetCollection<Styles>("StylesCollection");
            }
        }
        /// <summary>
        /// PurchasePlanDetailsReferencesColors
        /// </summary>
        [Association("PurchasePlanDetailsReferencesColors")]
        public XPCollection<PurchasePlanDetails> PurchasePlanDetailsCollection {
            get {
                return GetCollection<PurchasePlanDetails>("PurchasePlanDetailsCollection");
            }
        }
        /// <summary>
        /// BuyerPlanColorsReferencesColors
        /// </summary>
        [Association("BuyerPlanColorsReferencesColors")]
        public XPCollection<BuyerPlanColors> BuyerPlanColorsCollection {
            get {
                return GetCollection<BuyerPlanColors>("BuyerPlanColorsCollection");
            }
        }
        /// <summary>
        /// ProductImagesReferencesColors
        /// </summary>
        [Association("ProductImagesReferencesColors")]
        public XPCollection<ProductImages> ProductImages {
            get {
                // This collection property has the same name as its element type, and the literal
                // repeats that name to match the property.
                return GetCollection<ProductImages>("ProductImages");
            }
        }
    }
}
