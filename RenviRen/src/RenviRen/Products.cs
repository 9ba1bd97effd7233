/*
 * Maps the store's product catalogue to an XPO object: a four-character ProductId key, indexed
 * Code and Name, descriptive and flag columns, many-to-one references to lookup tables, and
 * one-to-many collections of related rows such as price list details, suppliers and promotions.
 * Besides the stored columns it offers computed, non-persistent values: a B2C price read through a
 * database function, an acquisition price read from a price list detail, the first supplier, and
 * this year's available stock for the default store. The two price values depend on static price
 * lists that must be assigned before they are read and that are shared by every instance.
 */
using System;

namespace RenviRen {
	/// <summary>
	/// Prodotti venduti in negozio
	/// </summary>
	public class Products : DevExpress.Xpo.XPLiteObject {
		string fProductId;
		/// <summary>
		/// ProductId is the key and is limited to four characters; the price and stock lookups
		/// below all filter on it.
		/// </summary>
		[DevExpress.Xpo.Key]
		[DevExpress.Xpo.Size(4)]
		public string ProductId {
			get { return fProductId; }
			set { SetPropertyValue<string>("ProductId", ref fProductId, value); }
		}
		string fCode;
		/// <summary>
		/// Code and Name carry named indexes, so searches on them can use the index instead of
		/// scanning the table.
		/// </summary>
		[DevExpress.Xpo.Size(50)]
		[DevExpress.Xpo.Indexed(Name = "IDX_Products_Code")]
		public string Code {
			get { return fCode; }
			set { SetPropertyValue<string>("Code", ref fCode, value); }
		}
		string fName;
		[DevExpress.Xpo.Size(500)]
		[DevExpress.Xpo.Indexed(Name = "IDX_Products_Name")]
		public string Name {
			get { return fName; }
			set { SetPropertyValue<string>("Name", ref fName, value); }
		}
		string fEnglishName;
		[DevExpress.Xpo.Size(500)]
		public string EnglishName {
			get { return fEnglishName; }
			set { SetPropertyValue<string>("EnglishName", ref fEnglishName, value); }
		}
		string fLabelName;
		[DevExpress.Xpo.Size(500)]
		public string LabelName {
			get { return fLabelName; }
			set { SetPropertyValue<string>("LabelName", ref fLabelName, value); }
		}
		string fDescription;
		/// <summary>
		/// Size(-1) maps the column with unlimited length, unlike the bounded name fields above.
		/// </summary>
		[DevExpress.Xpo.Size(-1)]
		public string Description {
			get { return fDescription; }
			set { SetPropertyValue<string>("Description", ref fDescription, value); }
		}
		ProductTypes fProductTypeId;
		/// <summary>
		/// Each Association name must match the one on the opposite side of the relation in the
		/// referenced class; renaming it on one side only breaks the link.
		/// </summary>
		[DevExpress.Xpo.Association("ProductsReferencesProductTypes")]
		public ProductTypes ProductTypeId {
			get { return fProductTypeId; }
			set { SetPropertyValue<ProductTypes>("ProductTypeId", ref fProductTypeId, value); }
		}
		ProducerLines fProducerLineId;
		[DevExpress.Xpo.Association("ProductsReferencesProducerLines")]
		public ProducerLines ProducerLineId {
			get { return fProducerLineId; }
			set { SetPropertyValue<ProducerLines>("ProducerLineId", ref fProducerLineId, value); }
		}
		ProductSubfamilies fProductSubfamilyId;
		[DevExpress.Xpo.Association("ProductsReferencesProductSubfamilies")]
		public ProductSubfamilies ProductSubfamilyId {
			get { return fProductSubfamilyId; }
			set { SetPropertyValue<ProductSubfamilies>("ProductSubfamilyId", ref fProductSubfamilyId, value); }
		}
		Seasons fSeasonId;
		[DevExpress.Xpo.Association("ProductsReferencesSeasons")]
		public Seasons SeasonId {
			get { return fSeasonId; }
			set { SetPropertyValue<Seasons>("SeasonId", ref fSeasonId, value); }
		}
		Vats fVatId;
		[DevExpress.Xpo.Association("ProductsReferencesVats")]
		public Vats VatId {
			get { return fVatId; }
			set { SetPropertyValue<Vats>("VatId", ref fVatId, value); }
		}
		SizeClasses fSizeClassId;
		[DevExpress.Xpo.Association("ProductsReferencesSizeClasses")]
		public SizeClasses SizeClassId {
			get { return fSizeClassId; }
			set { SetPropertyValue<SizeClasses>("SizeClassId", ref fSizeClassId, value); }
		}
		Linkages fLinkageId;
		[DevExpress.Xpo.Association("ProductsReferencesLinkages")]
		public Linkages LinkageId {
			get { return fLinkageId; }
			set { SetPropertyValue<Linkages>("LinkageId", ref fLinkageId, value); }
		}
		UnitsOfMeasure fUnitOfMeasureId;
		[DevExpress.Xpo.Association("ProductsReferencesUnitsOfMeasure")]
		public UnitsOfMeasure UnitOfMeasureId {
			get { return fUnitOfMeasureId; }
			set { SetPropertyValue<UnitsOfMeasure>("UnitOfMeasureId", ref fUnitOfMeasureId, value); }
		}
		ProductGroups fProductGroupId;
		[DevExpress.Xpo.Association("ProductsReferencesProductGroups")]
		public ProductGroups ProductGroupId {
			get { return fProductGroupId; }
			set { SetPropertyValue<ProductGroups>("ProductGroupId", ref fProductGroupId, value); }
		}
		Materials fMaterialId;
		[DevExpress.Xpo.Association("ProductsReferencesMaterials")]
		public Materials MaterialId {
			get { return fMaterialId; }
			set { SetPropertyValue<Materials>("MaterialId", ref fMaterialId, value); }
		}
		Themes fThemeId;
		[DevExpress.Xpo.Association("ProductsReferencesThemes")]
		public Themes ThemeId {
			get { return fThemeId; }
			set { SetPropertyValue<Themes>("ThemeId", ref fThemeId, value); }
		}
		Events fEventId;
		[DevExpress.Xpo.Association("ProductsReferencesEvents")]
		public Events EventId {
			get { return fEventId; }
			set { SetPropertyValue<Events>("EventId", ref fEventId, value); }
		}
		Seasonalities fSeasonalityId;
		[DevExpress.Xpo.Association("ProductsReferencesSeasonalities")]
		public Seasonalities SeasonalityId {
			get { return fSeasonalityId; }
			set { SetPropertyValue<Seasonalities>("SeasonalityId", ref fSeasonalityId, value); }
		}
		float fWeightInGrams;
		public float WeightInGrams {
			get { return fWeightInGrams; }
			set { SetPropertyValue<float>("WeightInGrams", ref fWeightInGrams, value); }
		}
		float fVolumeInCm3;
		public float VolumeInCm3 {
			get { return fVolumeInCm3; }
			set { SetPropertyValue<float>("VolumeInCm3", ref fVolumeInCm3, value); }
		}
		Compositions fCompositionId;
		[DevExpress.Xpo.Association("ProductsReferencesCompositions")]
		public Compositions CompositionId {
			get { return fCompositionId; }
			set { SetPropertyValue<Compositions>("CompositionId", ref fCompositionId, value); }
		}
		OriginCountries fOriginCountryId;
		[DevExpress.Xpo.Association("ProductsReferencesOriginCountries")]
		public OriginCountries OriginCountryId {
			get { return fOriginCountryId; }
			set { SetPropertyValue<OriginCountries>("OriginCountryId", ref fOriginCountryId, value); }
		}
		CustomsCodes fCustomsCodeId;
		[DevExpress.Xpo.Size(50)]
		[DevExpress.Xpo.Association("ProductsReferencesCustomsCodes")]
		public CustomsCodes CustomsCodeId {
			get { return fCustomsCodeId; }
			set { SetPropertyValue<CustomsCodes>("CustomsCodeId", ref fCustomsCodeId, value); }
		}
		bool fIsReorderable;
		public bool IsReorderable {
			get { return fIsReorderable; }
			set { SetPropertyValue<bool>("IsReorderable", ref fIsReorderable, value); }
		}
		decimal fMinReorderQty;
		public decimal MinReorderQty {
			get { return fMinReorderQty; }
			set { SetPropertyValue<decimal>("MinReorderQty", ref fMinReorderQty, value); }
		}
		bool fIsReplenishable;
		public bool IsReplenishable {
			get { return fIsReplenishable; }
			set { SetPropertyValue<bool>("IsReplenishable", ref fIsReplenishable, value); }
		}
		bool fIsSensitive;
		public bool IsSensitive {
			get { return fIsSensitive; }
			set { SetPropertyValue<bool>("IsSensitive", ref fIsSensitive, value); }
		}
		bool fIsNickelFree;
		public bool IsNickelFree {
			get { return fIsNickelFree; }
			set { SetPropertyValue<bool>("IsNickelFree", ref fIsNickelFree, value); }
		}
		/// <summary>
		/// The time fields are non-nullable DateTime, so an unset time holds DateTime.MinValue and
		/// cannot be told apart from that value.
		/// </summary>
		DateTime fCreateTime;
		public DateTime CreateTime {
			get { return fCreateTime; }
			set { SetPropertyValue<DateTime>("CreateTime", ref fCreateTime, value); }
		}
		DateTime fModifyTime;
		public DateTime ModifyTime {
			get { return fModifyTime; }
			set { SetPropertyValue<DateTime>("ModifyTime", ref fModifyTime, value); }
		}
		DateTime fDisableTime;
		public DateTime DisableTime {
			get { return fDisableTime; }
			set { SetPropertyValue<DateTime>("DisableTime", ref fDisableTime, value); }
		}
		/// <summary>
		/// Ten attribute slots, 0 through 9, each point to their own lookup type through their own
		/// association.
		/// </summary>
		ProductAttributes0 fAttribute0Id;
		[DevExpress.Xpo.Association("ProductsReferencesProductAttributes0")]
		public ProductAttributes0 Attribute0Id {
			get { return fAttribute0Id; }
			set { SetPropertyValue<ProductAttributes0>("Attribute0Id", ref fAttribute0Id, value); }
		}
		ProductAttributes1 fAttribute1Id;
		[DevExpress.Xpo.Association("ProductsReferencesProductAttributes1")]
		public ProductAttributes1 Attribute1Id {
			get { return fAttribute1Id; }
			set { SetPropertyValue<ProductAttributes1>("Attribute1Id", ref fAttribute1Id, value); }
		}
		ProductAttributes2 fAttribute2Id;
		[DevExpress.Xpo.Association("ProductsReferencesProductAttributes2")]
		public ProductAttributes2 Attribute2Id {
			get { return fAttribute2Id; }
			set { SetPropertyValue<ProductAttributes2>("Attribute2Id", ref fAttribute2Id, value); }
		}
		ProductAttributes3 fAttribute3Id;
		[DevExpress.Xpo.Association("ProductsReferencesProductAttributes3")]
		public ProductAttributes3 Attribute3Id {
			get { return fAttribute3Id; }
			set { SetPropertyValue<ProductAttributes3>("Attribute3Id", ref fAttribute3Id, value); }
		}
		ProductAttributes4 fAttribute4Id;
		[DevExpress.Xpo.Association("ProductsReferencesProductAttributes4")]
		public ProductAttributes4 Attribute4Id {
			get { return fAttribute4Id; }
			set { SetPropertyValue<ProductAttributes4>("Attribute4Id", ref fAttribute4Id, value); }
		}
		ProductAttributes5 fAttribute5Id;
		[DevExpress.Xpo.Association("ProductsReferencesProductAttributes5")]
		public ProductAttributes5 Attribute5Id {
			get { return fAttribute5Id; }
			set { SetPropertyValue<ProductAttributes5>("Attribute5Id", ref fAttribute5Id, value); }
		}
		ProductAttributes6 fAttribute6Id;
		[DevExpress.Xpo.Association("ProductsReferencesProductAttributes6")]
		public ProductAttributes6 Attribute6Id {
			get { return fAttribute6Id; }
			set { SetPropertyValue<ProductAttributes6>("Attribute6Id", ref fAttribute6Id, value); }
		}
		ProductAttributes7 fAttribute7Id;
		[DevExpress.Xpo.Association("ProductsReferencesProductAttributes7")]
		public ProductAttributes7 Attribute7Id {
			get { return fAttribute7Id; }
			set { SetPropertyValue<ProductAttributes7>("Attribute7Id", ref fAttribute7Id, value); }
		}
		ProductAttributes8 fAttribute8Id;
		[DevExpress.Xpo.Association("ProductsReferencesProductAttributes8")]
		public ProductAttributes8 Attribute8Id {
			get { return fAttribute8Id; }
			set { SetPropertyValue<ProductAttributes8>("Attribute8Id", ref fAttribute8Id, value); }
		}
		ProductAttributes9 fAttribute9Id;
		[DevExpress.Xpo.Association("ProductsReferencesProductAttributes9")]
		public ProductAttributes9 Attribute9Id {
			get { return fAttribute9Id; }
			set { SetPropertyValue<ProductAttributes9>("Attribute9Id", ref fAttribute9Id, value); }
		}
		decimal fStandardCost;
		public decimal StandardCost {
			get { return fStandardCost; }
			set { SetPropertyValue<decimal>("StandardCost", ref fStandardCost, value); }
		}
		bool fIsSyncEnabled;
		public bool IsSyncEnabled {
			get { return fIsSyncEnabled; }
			set { SetPropertyValue<bool>("IsSyncEnabled", ref fIsSyncEnabled, value); }
		}
		bool fHasSerialNumber;
		public bool HasSerialNumber {
			get { return fHasSerialNumber; }
			set { SetPropertyValue<bool>("HasSerialNumber", ref fHasSerialNumber, value); }
		}
		bool fIsPriceChangeRequired;
		public bool IsPriceChangeRequired {
			get { return fIsPriceChangeRequired; }
			set { SetPropertyValue<bool>("IsPriceChangeRequired", ref fIsPriceChangeRequired, value); }
		}
		bool fMedicalDevice;
		public bool MedicalDevice {
			get { return fMedicalDevice; }
			set { SetPropertyValue<bool>("MedicalDevice", ref fMedicalDevice, value); }
		}
		bool fIsPosSaleEnabled;
		public bool IsPosSaleEnabled {
			get { return fIsPosSaleEnabled; }
			set { SetPropertyValue<bool>("IsPosSaleEnabled", ref fIsPosSaleEnabled, value); }
		}
		bool fIsWorkOrderSaleEnabled;
		public bool IsWorkOrderSaleEnabled {
			get { return fIsWorkOrderSaleEnabled; }
			set { SetPropertyValue<bool>("IsWorkOrderSaleEnabled", ref fIsWorkOrderSaleEnabled, value); }
		}
		bool fIsOutOfStockSaleEnabled;
		public bool IsOutOfStockSaleEnabled {
			get { return fIsOutOfStockSaleEnabled; }
			set { SetPropertyValue<bool>("IsOutOfStockSaleEnabled", ref fIsOutOfStockSaleEnabled, value); }
		}
		bool fIsDiscountEnabled;
		public bool IsDiscountEnabled {
			get { return fIsDiscountEnabled; }
			set { SetPropertyValue<bool>("IsDiscountEnabled", ref fIsDiscountEnabled, value); }
		}
		/// <summary>
		/// DefaultSupplierId and CreateCompanyId both reference Companies, which is why they use
		/// different association names.
		/// </summary>
		Companies fDefaultSupplierId;
		[DevExpress.Xpo.Association("ProductsReferencesCompanies")]
		public Companies DefaultSupplierId {
			get { return fDefaultSupplierId; }
			set { SetPropertyValue<Companies>("DefaultSupplierId", ref fDefaultSupplierId, value); }
		}
		bool fIsManualVoucher;
		public bool IsManualVoucher {
			get { return fIsManualVoucher; }
			set { SetPropertyValue<bool>("IsManualVoucher", ref fIsManualVoucher, value); }
		}
		/// <summary>
		/// Unlimited-size binary column; MemberDesignTimeVisibility(true) keeps it shown in
		/// designers.
		/// </summary>
		byte[] fImageIcon;
		[DevExpress.Xpo.Size(-1)]
		[DevExpress.Xpo.MemberDesignTimeVisibility(true)]
		public byte[] ImageIcon {
			get { return fImageIcon; }
			set { SetPropertyValue<byte[]>("ImageIcon", ref fImageIcon, value); }
		}
		int fReorderLotSizeMultiplier;
		public int ReorderLotSizeMultiplier {
			get { return fReorderLotSizeMultiplier; }
			set { SetPropertyValue<int>("ReorderLotSizeMultiplier", ref fReorderLotSizeMultiplier, value); }
		}
		int fSaleEndDays;
		public int SaleEndDays {
			get { return fSaleEndDays; }
			set { SetPropertyValue<int>("SaleEndDays", ref fSaleEndDays, value); }
		}
		int fValidityDays;
		public int ValidityDays {
			get { return fValidityDays; }
			set { SetPropertyValue<int>("ValidityDays", ref fValidityDays, value); }
		}
		bool fHasLotNumber;
		public bool HasLotNumber {
			get { return fHasLotNumber; }
			set { SetPropertyValue<bool>("HasLotNumber", ref fHasLotNumber, value); }
		}
		string fCompositionExtended;
		public string CompositionExtended {
			get { return fCompositionExtended; }
			set { SetPropertyValue<string>("CompositionExtended", ref fCompositionExtended, value); }
		}
		string fUsageInstructions;
		public string UsageInstructions {
			get { return fUsageInstructions; }
			set { SetPropertyValue<string>("UsageInstructions", ref fUsageInstructions, value); }
		}
		DateTime fEnableTime;
		public DateTime EnableTime {
			get { return fEnableTime; }
			set { SetPropertyValue<DateTime>("EnableTime", ref fEnableTime, value); }
		}
		Companies fCreateCompanyId;
		[DevExpress.Xpo.Association("ProductsReferencesCompanies_CreateCompanyId")]
		public Companies CreateCompanyId {
			get { return fCreateCompanyId; }
			set { SetPropertyValue<Companies>("CreateCompanyId", ref fCreateCompanyId, value); }
		}
		/// <summary>
		/// The nullable bool gives a third, unset state distinct from false.
		/// </summary>
		bool? fIsRefundable;
		public bool? IsRefundable {
			get { return fIsRefundable; }
			set { SetPropertyValue<bool?>("IsRefundable", ref fIsRefundable, value); }
		}
		bool? fIsInventoriable;
		/// <summary>
		/// DefaultValue(true) is component-model metadata only; nothing here assigns the field, so
		/// it starts as null on a new object.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		public bool? IsInventoriable {
			get { return fIsInventoriable; }
			set { SetPropertyValue<bool?>("IsInventoriable", ref fIsInventoriable, value); }
		}
		bool fExcludeFromSellOutStatistics;
		public bool ExcludeFromSellOutStatistics {
			get { return fExcludeFromSellOutStatistics; }
			set { SetPropertyValue<bool>("ExcludeFromSellOutStatistics", ref fExcludeFromSellOutStatistics, value); }
		}
		StoreBrands fStoreBrandId;
		[DevExpress.Xpo.Association("ProductsReferencesStoreBrands_StoreBrandId")]
		public StoreBrands StoreBrandId {
			get { return fStoreBrandId; }
			set { SetPropertyValue<StoreBrands>("StoreBrandId", ref fStoreBrandId, value); }
		}
		/// <summary>
		/// GetCollection returns the association collection for the name passed in, which must
		/// equal the property's own name.
		/// </summary>
		[DevExpress.Xpo.Association("PriceListChangesReferencesProducts")]
		public DevExpress.Xpo.XPCollection<PriceListChanges> PriceListChangesCollection { get { return GetCollection<PriceListChanges>("PriceListChangesCollection"); } }
		[DevExpress.Xpo.Association("PriceListsDetailsReferencesProducts")]
		public DevExpress.Xpo.XPCollection<PriceListsDetails> PriceListsDetailsCollection { get { return GetCollection<PriceListsDetails>("PriceListsDetailsCollection"); } }
		[DevExpress.Xpo.Association("ProductBoxesReferencesProducts")]
		public DevExpress.Xpo.XPCollection<ProductBoxes> ProductBoxesCollection { get { return GetCollection<ProductBoxes>("ProductBoxesCollection"); } }
		[DevExpress.Xpo.Association("ProductFamilyAttributesReferencesProducts")]
		public DevExpress.Xpo.XPCollection<ProductFamilyAttributes> ProductFamilyAttributesCollection { get { return GetCollection<ProductFamilyAttributes>("ProductFamilyAttributesCollection"); } }
		[DevExpress.Xpo.Association("ProductImagesReferencesProducts")]
		public DevExpress.Xpo.XPCollection<ProductImages> ProductImagesCollection { get { return GetCollection<ProductImages>("ProductImagesCollection"); } }
		[DevExpress.Xpo.Association("PromotionDetailsReferencesProducts")]
		public DevExpress.Xpo.XPCollection<PromotionDetails> PromotionDetailsCollection { get { return GetCollection<PromotionDetails>("PromotionDetailsCollection"); } }
		[DevExpress.Xpo.Association("PurchaseOrderProductsReferencesProducts")]
		public DevExpress.Xpo.XPCollection<PurchaseOrderProducts> PurchaseOrderProductsCollection { get { return GetCollection<PurchaseOrderProducts>("PurchaseOrderProductsCollection"); } }
		[DevExpress.Xpo.Association("StylesReferencesProducts")]
		public DevExpress.Xpo.XPCollection<Styles> StylesCollection { get { return GetCollection<Styles>("StylesCollection"); } }
		[DevExpress.Xpo.Association("PurchasePlanDetailsReferencesProducts")]
		public DevExpress.Xpo.XPCollection<PurchasePlanDetails> PurchasePlanDetailsCollection { get { return GetCollection<PurchasePlanDetails>("PurchasePlanDetailsCollection"); } }
		[DevExpress.Xpo.Association("ProductFeaturesReferencesProducts")]
		public DevExpress.Xpo.XPCollection<ProductFeatures> ProductFeaturesCollection { get { return GetCollection<ProductFeatures>("ProductFeaturesCollection"); } }
		[DevExpress.Xpo.Association]
		public DevExpress.Xpo.XPCollection<ProductSuppliers> ProductSupplierCollection { get { return GetCollection<ProductSuppliers>("ProductSupplierCollection"); } }
		[DevExpress.Xpo.Association("BuyerPlanProductsReferencesProducts")]
		public DevExpress.Xpo.XPCollection<BuyerPlanProducts> BuyerPlanProductsCollection { get { return GetCollection<BuyerPlanProducts>("BuyerPlanProductsCollection"); } }
		[DevExpress.Xpo.Association("ItemTemplatesReferencesProducts")]
		public DevExpress.Xpo.XPCollection<ItemTemplates> ItemTemplatesCollection { get { return GetCollection<ItemTemplates>("ItemTemplatesCollection"); } }
		[DevExpress.Xpo.Association("WorkBOFilteredProducts-Product")]
		public DevExpress.Xpo.XPCollection<WorkBOFilteredProducts> WorkBOFilteredProducts { get { return GetCollection<WorkBOFilteredProducts>("WorkBOFilteredProducts"); } }

		/// <summary>
		/// XPO builds instances through this session constructor; the same session is the one used
		/// by B2CPrice and AvailableQuantity for their queries.
		/// </summary>
		public Products(DevExpress.Xpo.Session session) : base(session) { }
		public override void AfterConstruction() { base.AfterConstruction(); }

		/// <summary> Prezzo nel listino B2C </summary>
		[DevExpress.Xpo.NonPersistent]
		public decimal B2CPrice {
			// Throws when no B2C price list has been assigned through the static B2CPriceList,
			// instead of returning zero as ACQPrice does when its list is missing.
			get {
				if (b2cPriceList == null)
					throw new Exception("Listino B2C non associato al negozio!");

				DevExpress.Data.Filtering.CriteriaOperator filter = DevExpress.Data.Filtering.CriteriaOperator.Parse(
					"PriceListId = ? AND ProductId = ?",
					b2cPriceList.PriceListId,
					ProductId);

				// The price comes from the SQL function dbo.GetProductB2CPrice, called with this
				// product id and the store of the B2C price list, with its remaining three
				// parameters left at their defaults. Each read of the property makes a database
				// round trip.
				var item = Session.ExecuteQuery(
					"SELECT dbo.GetProductB2CPrice(@p0, @p1, default, default, default)",
					new DevExpress.Xpo.DB.QueryParameterCollection(
						new DevExpress.Data.Filtering.OperandValue(ProductId),
						new DevExpress.Data.Filtering.OperandValue(b2cPriceList.StoreId.StoreId)));
				// An empty result, meaning no result set or a result set with no rows, falls
				// through to zero.
				if (item.ResultSet.Length > 0 && item.ResultSet[0].Rows.Length > 0) {
					// XmlValues holds the row's column values, and the first column is the scalar
					// returned by the function.
					var v = ((object[])item.ResultSet[0].Rows[0].XmlValues)[0];
					// A SQL NULL arrives as null or DBNull and yields zero. Text that
					// decimal.TryParse cannot read under the current culture also yields zero.
					if (v != null && v != DBNull.Value) {
						decimal price;
						if (decimal.TryParse(v.ToString(), out price))
							return price;
					}
				}
				// Example: if the function returns NULL for product A001, the caller gets 0, the
				// same as for a product priced at zero.
				return decimal.Zero;
			}
		}

		/// <summary>
		/// Static, so one B2C price list serves every Products instance in the process; assigning
		/// it changes B2CPrice for all of them.
		/// </summary>
		static B2CPriceLists b2cPriceList;

		/// <summary> B2CPriceList </summary>
		[DevExpress.Xpo.NonPersistent]
		public static B2CPriceLists B2CPriceList {
			get { return b2cPriceList; }
			set { b2cPriceList = value; }
		}

		/// <summary>
		/// Static like the B2C list: one acquisition price list is shared by every instance and
		/// read by ACQPrice.
		/// </summary>
		static PriceLists acquisitionPriceList;

		/// <summary> Listino Acquisizione </summary>
		[DevExpress.Xpo.NonPersistent]
		public static PriceLists AcquisitionPriceList {
			get { return acquisitionPriceList; }
			set { acquisitionPriceList = value; }
		}

		/// <summary> Prezzo Acquisizione </summary>
		[DevExpress.Xpo.NonPersistent]
		public decimal ACQPrice {
			get {
				// Returns zero, not an error, when no acquisition list has been set.
				if (acquisitionPriceList == null)
					return decimal.Zero;

				// Matches the detail row by the list's PriceListId together with this ProductId.
				DevExpress.Data.Filtering.CriteriaOperator filter = DevExpress.Data.Filtering.CriteriaOperator.Parse(
					"PriceListId = ? AND ProductId = ?",
					acquisitionPriceList.PriceListId,
					ProductId);

				// Searches in the price list's own session, not this product's session; FindObject
				// gives null when no row matches.
				PriceListsDetails item = acquisitionPriceList.Session.FindObject<PriceListsDetails>(filter);

				if (item == null)
					return decimal.Zero;

				// Example: a detail row with Price 12.50 for this ProductId in that list gives
				// 12.50, while no row gives 0.
				return item.Price;
			}
		}

		/// <summary> ProductSupplier </summary>
		[DevExpress.Xpo.NonPersistent]
		public ProductSuppliers ProductSupplier {
			get {
				// Returns the first supplier in collection order, or null when the product has
				// none.
				return ProductSupplierCollection.Count > 0 ? ProductSupplierCollection[0] : null;
			}
		}

		/// <summary> Giacenza </summary>
		[DevExpress.Xpo.NonPersistent]
		public decimal AvailableQuantity {
			get {
				// The filter uses the current calendar year from the local clock and the store
				// from TelleRen.Defaults.StoreId. The same product can therefore report different
				// stock after the year changes or under another store setting.
				DevExpress.Data.Filtering.CriteriaOperator filter = DevExpress.Data.Filtering.CriteriaOperator.Parse(
					"Year = ? AND StoreId = ? AND ProductId = ?",
					DateTime.Now.Year,
					TelleRen.Defaults.StoreId,
					ProductId);

				ProductStockView item = Session.FindObject<ProductStockView>(filter);

				// When there is no stock row for that year, store and product, the result is zero.
				if (item == null)
					return decimal.Zero;

				// The int AvailableStockQuantity is widened to decimal; the commercial and wrecked
				// figures on the same row are not used here.
				return item.AvailableStockQuantity;
			}
		}
	}
}
