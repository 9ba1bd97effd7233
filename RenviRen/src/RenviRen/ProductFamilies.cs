/*
 * Maps product families, per-product attribute and feature links, product groups and product
 * images to database tables as XPO persistent objects. ProductFamilies and ProductGroups are
 * catalogue headers that other entities reference through named associations.
 * ProductFamilyAttributes, ProductFeatures and ProductImages are link rows that each point at a
 * Products row and at one or more related objects. Every setter goes through SetPropertyValue so
 * the owning Session tracks the change for the next commit, and each collection property loads its
 * related rows lazily; all keys are int columns generated by the database on insert.
 */
#pragma warning disable 1591

namespace RenviRen {
	using System;
	using DevExpress.Xpo;
	using DevExpress.Xpo.DB;
    using DevExpress.Xpo.Metadata;
    using System.Drawing;
    
	/// <summary>
	/// A product family: unique code, names, photo, flags, and the size class and VAT record that
	/// apply to it.
	/// </summary>
	public class ProductFamilies : XPLiteObject {
		int fProductFamilyId;
        [Key(true)]
        public int ProductFamilyId {
            get { return fProductFamilyId; }
            set { SetPropertyValue<int>(nameof(ProductFamilyId), ref fProductFamilyId, value); }
        }
        /// <summary>
        /// Reverse ends of associations declared on other classes; each name string must match the
        /// other end exactly, or XPO cannot pair the two.
        /// </summary>
        [Association(@"DistributionDetailsReferencesProductFamilies")]
        public XPCollection<DistributionDetails> DistributionDetailsCollection { get { return GetCollection<DistributionDetails>(nameof(DistributionDetailsCollection)); } }
        [Association(@"FamilyAttributeGroupsReferencesProductFamilies")]
        public XPCollection<FamilyAttributeGroups> FamilyAttributeGroupsCollection { get { return GetCollection<FamilyAttributeGroups>(nameof(FamilyAttributeGroupsCollection)); } }
        [Association(@"ProductSubfamiliesReferencesProductFamilies")]
        public XPCollection<ProductSubfamilies> ProductSubfamiliesCollection { get { return GetCollection<ProductSubfamilies>(nameof(ProductSubfamiliesCollection)); } }
        [Association(@"PromotionDetailsReferencesProductFamilies")]
        public XPCollection<PromotionDetails> PromotionDetailsCollection { get { return GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection)); } }
		string fCode;
        /// <summary>
        /// Unique index on Code, so saving a second family with the same code is rejected by the
        /// database when the session commits.
        /// </summary>
        [Indexed(Name = @"IdxProductFamilies_Code", Unique = true)]
        [Size(50)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
		string fName;
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
		/// <summary>
		/// Unlimited size maps the photo to a large binary column; with no delayed loading
		/// declared, the whole array is read whenever the family is loaded.
		/// </summary>
		byte[] fPhoto;
        [Size(SizeAttribute.Unlimited)]
        [MemberDesignTimeVisibility(true)]
        public byte[] Photo {
            get { return fPhoto; }
            set { SetPropertyValue<byte[]>(nameof(Photo), ref fPhoto, value); }
        }
		/// <summary>
		/// Nullable, so a family can be inventoriable, not inventoriable, or undecided; callers
		/// must treat null apart from false.
		/// </summary>
		bool? fIsInventoriable;
        public bool? IsInventoriable {
            get { return fIsInventoriable; }
            set { SetPropertyValue<bool?>(nameof(IsInventoriable), ref fIsInventoriable, value); }
        }
		bool fIsEnabled;
        public bool IsEnabled {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
        }
		/// <summary>
		/// No Size attribute, so the column takes XPO's default string length, far shorter than the
		/// 500 allowed for Name.
		/// </summary>
		string fEnglishName;
        public string EnglishName {
            get { return fEnglishName; }
            set { SetPropertyValue<string>(nameof(EnglishName), ref fEnglishName, value); }
        }
        /// <summary>
        /// Unnamed association, so XPO pairs it with the Features side by type rather than by a
        /// name string. Aggregated, so deleting a family also deletes its Features rows.
        /// </summary>
        [Association, Aggregated]
        public XPCollection<Features> FeaturesCollection { get { return GetCollection<Features>(nameof(FeaturesCollection)); } }
		SizeClasses fSizeClassId;
        [Association(@"ProductFamiliesReferencesSizeClasses")]
        public SizeClasses SizeClassId {
            get { return fSizeClassId; }
            set { SetPropertyValue<SizeClasses>(nameof(SizeClassId), ref fSizeClassId, value); }
        }
		Vats fVatId;
        [Association(@"ProductFamiliesReferencesVats")]
        public Vats VatId {
            get { return fVatId; }
            set { SetPropertyValue<Vats>(nameof(VatId), ref fVatId, value); }
        }
        /// <summary>
        /// Session constructor required by XPO; AfterConstruction below runs only for newly created
        /// families and now only calls the base.
        /// </summary>
        public ProductFamilies(Session session) : base(session) { }
        public override void AfterConstruction() { 
			base.AfterConstruction(); 
		}
    }
    /// <summary>
    /// Link row recording that a family attribute applies to a product; nothing in the class
    /// prevents the same pair from being stored twice.
    /// </summary>
    public class ProductFamilyAttributes : XPLiteObject {
		int fProductFamilyAttributeId;
        [Key(true)]
        public int ProductFamilyAttributeId {
            get { return fProductFamilyAttributeId; }
            set { SetPropertyValue<int>(nameof(ProductFamilyAttributeId), ref fProductFamilyAttributeId, value); }
        }
		Products fProductId;
        [Size(4)]
        [Association(@"ProductFamilyAttributesReferencesProducts")]
        public Products ProductId {
            get { return fProductId; }
            set { SetPropertyValue<Products>(nameof(ProductId), ref fProductId, value); }
        }
		FamilyAttributes fFamilyAttributeId;
        [Association(@"ProductFamilyAttributesReferencesFamilyAttributes")]
        public FamilyAttributes FamilyAttributeId {
            get { return fFamilyAttributeId; }
            set { SetPropertyValue<FamilyAttributes>(nameof(FamilyAttributeId), ref fFamilyAttributeId, value); }
        }
        public ProductFamilyAttributes(Session session) : base(session) { }
        public override void AfterConstruction() { 
			base.AfterConstruction(); 
		}
    }
    /// <summary>
    /// Link row giving a product a feature and one of its values. FeatureId and FeatureValueId are
    /// set independently, and the class does not check that the value belongs to the feature.
    /// </summary>
    public class ProductFeatures : XPLiteObject {
		int fProductFeatureId;
        [Key(true)]
        public int ProductFeatureId {
            get { return fProductFeatureId; }
            set { SetPropertyValue<int>(nameof(ProductFeatureId), ref fProductFeatureId, value); }
        }
		Products fProductId;
        [Size(4)]
        [Association(@"ProductFeaturesReferencesProducts")]
        public Products ProductId {
            get { return fProductId; }
            set { SetPropertyValue<Products>(nameof(ProductId), ref fProductId, value); }
        }
		FeatureValues fFeatureValueId;
        [Association(@"ProductFeaturesReferencesFeatureValues")]
        public FeatureValues FeatureValueId {
            get { return fFeatureValueId; }
            set { SetPropertyValue<FeatureValues>(nameof(FeatureValueId), ref fFeatureValueId, value); }
        }
		Features fFeatureId;
        [Association(@"ProductFeaturesReferencesFeatures")]
        public Features FeatureId {
            get { return fFeatureId; }
            set { SetPropertyValue<Features>(nameof(FeatureId), ref fFeatureId, value); }
        }
        public ProductFeatures(Session session) : base(session) { }
        public override void AfterConstruction() { 
			base.AfterConstruction(); 
		}
    }
    /// <summary>
    /// Grouping of products, referenced by products, promotions, buyer plans and season planning
    /// through the associations listed below.
    /// </summary>
    public class ProductGroups : XPLiteObject {
		int fProductGroupId;
        [Key(true)]
        public int ProductGroupId {
            get { return fProductGroupId; }
            set { SetPropertyValue<int>(nameof(ProductGroupId), ref fProductGroupId, value); }
        }
		string fName;
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
		bool fIsEnabled;
        public bool IsEnabled {
            get { return fIsEnabled; }
            set { SetPropertyValue<bool>(nameof(IsEnabled), ref fIsEnabled, value); }
        }
		string fCode;
        /// <summary>
        /// Unique index IX_ProductGroups on Code, so a duplicate code is rejected by the database
        /// when the session commits.
        /// </summary>
        [Indexed(Name = @"IX_ProductGroups", Unique = true)]
        [Size(50)]
        public string Code {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        [Association(@"ProductsReferencesProductGroups")]
        public XPCollection<Products> ProductsCollection { get { return GetCollection<Products>(nameof(ProductsCollection)); } }
        [Association(@"PromotionDetailsReferencesProductGroups")]
        public XPCollection<PromotionDetails> PromotionDetailsCollection { get { return GetCollection<PromotionDetails>(nameof(PromotionDetailsCollection)); } }
        [Association(@"BuyerPlanProductsReferencesProductGroups")]
        public XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>(nameof(BuyerPlanProductsCollection)); } }
        [Association(@"SeasonPlanningProductsReferencesProductGroups")]
        public XPCollection<SeasonPlanningProducts> SeasonPlanningProductsCollection { get { return GetCollection<SeasonPlanningProducts>(nameof(SeasonPlanningProductsCollection)); } }
        public ProductGroups(Session session) : base(session) { }
        public override void AfterConstruction() { 
			base.AfterConstruction(); 
		}
        /// <summary>
        /// Text form of the group is its Name, which is null for a group saved without one.
        /// </summary>
        public override string ToString() {
            return Name;
        }
    }
    /// <summary>
    /// An image of a product, optionally tied to one colour, stored as a full image and an icon.
    /// </summary>
    public class ProductImages : XPLiteObject {
		int fProductImageId;
        [Key(true)]
        public int ProductImageId {
            get { return fProductImageId; }
            set { SetPropertyValue<int>(nameof(ProductImageId), ref fProductImageId, value); }
        }
		Products fProductId;
        [Size(4)]
        [Association(@"ProductImagesReferencesProducts")]
        public Products ProductId {
            get { return fProductId; }
            set { SetPropertyValue<Products>(nameof(ProductId), ref fProductId, value); }
        }
		/// <summary>
		/// Stored at unlimited size and read whenever the row is loaded; the icon is a separate
		/// column and is not derived from this image here.
		/// </summary>
		byte[] fProductImage;
        [Size(SizeAttribute.Unlimited)]
        [MemberDesignTimeVisibility(true)]
        public byte[] ProductImage {
            get { return fProductImage; }
            set { SetPropertyValue<byte[]>(nameof(ProductImage), ref fProductImage, value); }
        }
		byte[] fProductImageIcon;
        [Size(SizeAttribute.Unlimited)]
        [MemberDesignTimeVisibility(true)]
        public byte[] ProductImageIcon {
            get { return fProductImageIcon; }
            set { SetPropertyValue<byte[]>(nameof(ProductImageIcon), ref fProductImageIcon, value); }
        }
		/// <summary>
		/// Plain flag: setting it on one image does not clear it on the product's other images, so
		/// several or none may be marked default.
		/// </summary>
		bool fIsDefault;
        public bool IsDefault {
            get { return fIsDefault; }
            set { SetPropertyValue<bool>(nameof(IsDefault), ref fIsDefault, value); }
        }
		string fName;
        [Size(500)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
		/// <summary>
		/// Not updated automatically; it keeps whatever the caller last assigned, or
		/// DateTime.MinValue on a new object.
		/// </summary>
		DateTime fModifyTime;
        public DateTime ModifyTime {
            get { return fModifyTime; }
            set { SetPropertyValue<DateTime>(nameof(ModifyTime), ref fModifyTime, value); }
        }
		Colors fColorId;
        [Association(@"ProductImagesReferencesColors")]
        public Colors ColorId {
            get { return fColorId; }
            set { SetPropertyValue<Colors>(nameof(ColorId), ref fColorId, value); }
        }
        public ProductImages(Session session) : base(session) { }
        public override void AfterConstruction() { 
			base.AfterConstruction(); 
		}
    }
}
#pragma warning restore 1591
