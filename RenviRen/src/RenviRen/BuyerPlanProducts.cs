/*
 * Holds one planned product line of a buyer plan as an XPO persistent object and turns it into
 * real catalogue records. Setting the unit cost or either discount recomputes the stored net cost.
 * The non-persistent properties derive the VAT rate, the VAT-excluded sale price, the margin and
 * the markup from the stored VAT-included sale price. GenerateProduct validates the line, then
 * runs a fixed sequence that creates a Products row, resolves colours, adds a supplier link,
 * builds styles with barcodes, upserts price-list rows and copies images, all in this object's
 * Session. The product step assigns ProductId, which every later step reads, so the order of those
 * calls matters.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace RenviRen
{
    /// <summary>
    /// Persistent row keyed by an integer; the properties whose names end in Id hold the referenced
    /// persistent object, not its key, and each is tied to the other side by a named association.
    /// </summary>
    public class BuyerPlanProducts : XPLiteObject
    {
        int fBuyerPlanProductId;
        /// <summary>
        /// Key(true) lets XPO generate the integer key when the row is first saved, so on a new
        /// unsaved object it is still 0.
        /// </summary>
        [Key(true)]
        public int BuyerPlanProductId
        {
            get { return fBuyerPlanProductId; }
            set { SetPropertyValue<int>(nameof(BuyerPlanProductId), ref fBuyerPlanProductId, value); }
        }
        /// <summary>
        /// Owning buyer plan; VatRate, validation and generation read its DefaultVatRate,
        /// CompanyId, SeasonId and SupplierId through it, so generation assumes it is assigned.
        /// </summary>
        BuyerPlans fBuyerPlanId;
        [Association(@"BuyerPlanProductsReferencesBuyerPlans")]
        public BuyerPlans BuyerPlanId
        {
            get { return fBuyerPlanId; }
            set { SetPropertyValue<BuyerPlans>(nameof(BuyerPlanId), ref fBuyerPlanId, value); }
        }
        Products fProductId;
        /// <summary>
        /// Stays null until CreateProductRow assigns the generated Products object; ReadOnly
        /// reports true from then on, and the supplier, style, price-list and image steps all
        /// attach their new rows to this value.
        /// </summary>
        [Size(4), Association(@"BuyerPlanProductsReferencesProducts")]
        public Products ProductId
        {
            get { return fProductId; }
            set { SetPropertyValue<Products>(nameof(ProductId), ref fProductId, value); }
        }
        string fCode;
        [Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>(nameof(Code), ref fCode, value); }
        }
        /// <summary>
        /// Any non-null value here makes generation add a ProductSuppliers row; an empty string
        /// still counts as set.
        /// </summary>
        string fSupplierProductCode;
        [Size(50)]
        public string SupplierProductCode
        {
            get { return fSupplierProductCode; }
            set { SetPropertyValue<string>(nameof(SupplierProductCode), ref fSupplierProductCode, value); }
        }
        string fName;
        [Size(500)]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>(nameof(Name), ref fName, value); }
        }
        /// <summary>
        /// One of the references validation requires, together with SizeClassId and VatId.
        /// </summary>
        ProductSubfamilies fProductSubfamilyId;
        [Association(@"BuyerPlanProductsReferencesProductSubfamilies")]
        public ProductSubfamilies ProductSubfamilyId
        {
            get { return fProductSubfamilyId; }
            set { SetPropertyValue<ProductSubfamilies>(nameof(ProductSubfamilyId), ref fProductSubfamilyId, value); }
        }
        string fDescription;
        /// <summary>
        /// Size(-1) maps the column with unlimited length in XPO.
        /// </summary>
        [Size(-1)]
        public string Description
        {
            get { return fDescription; }
            set { SetPropertyValue<string>(nameof(Description), ref fDescription, value); }
        }
        Materials fMaterialId;
        [Association(@"BuyerPlanProductsReferencesMaterials")]
        public Materials MaterialId
        {
            get { return fMaterialId; }
            set { SetPropertyValue<Materials>(nameof(MaterialId), ref fMaterialId, value); }
        }
        Compositions fCompositionId;
        [Association(@"BuyerPlanProductsReferencesCompositions")]
        public Compositions CompositionId
        {
            get { return fCompositionId; }
            set { SetPropertyValue<Compositions>(nameof(CompositionId), ref fCompositionId, value); }
        }
        /// <summary>
        /// Mandatory for generation; its CountryVatsCollection supplies the country-specific rate
        /// that VatRate prefers over the plan default.
        /// </summary>
        Vats fVatId;
        [Association(@"BuyerPlanProductsReferencesVats")]
        public Vats VatId
        {
            get { return fVatId; }
            set { SetPropertyValue<Vats>(nameof(VatId), ref fVatId, value); }
        }
        SizeClasses fSizeClassId;
        [Association(@"BuyerPlanProductsReferencesSizeClasses")]
        public SizeClasses SizeClassId
        {
            get { return fSizeClassId; }
            set { SetPropertyValue<SizeClasses>(nameof(SizeClassId), ref fSizeClassId, value); }
        }
        ProducerLines fProducerLineId;
        [Association(@"BuyerPlanProductsReferencesProducerLines")]
        public ProducerLines ProducerLineId
        {
            get { return fProducerLineId; }
            set { SetPropertyValue<ProducerLines>(nameof(ProducerLineId), ref fProducerLineId, value); }
        }
        string fNotes;
        [Size(-1)]
        public string Notes
        {
            get { return fNotes; }
            set { SetPropertyValue<string>(nameof(Notes), ref fNotes, value); }
        }
        int fQuantity;
        public int Quantity
        {
            get { return fQuantity; }
            set { SetPropertyValue<int>(nameof(Quantity), ref fQuantity, value); }
        }
        /// <summary>
        /// Gross unit cost before discounts; changing it recomputes NetUnitCostVatExluded.
        /// </summary>
        decimal fUnitCostVatExcluded;
        public decimal UnitCostVatExcluded
        {
            get { return fUnitCostVatExcluded; }
            set { 
                var ret = SetPropertyValue<decimal>(nameof(UnitCostVatExcluded), ref fUnitCostVatExcluded, value);
                // SetPropertyValue returns true only when the value actually changed, and
                // IsLoading and IsSaving are true while XPO fills or persists the object, so the
                // net cost is recomputed only for real edits and not while stored values are being
                // read back.
                if (!IsLoading && !IsSaving && ret)
                {
                    SetNetUnitCost();
                }
            }
        }
        /// <summary>
        /// Discounts are fractions, not whole percentages: SetNetUnitCost multiplies by 1 minus the
        /// value, so 0.1 takes off 10 percent.
        /// </summary>
        decimal fDiscountPercent1;
        public decimal DiscountPercent1
        {
            get { return fDiscountPercent1; }
            set { 
                var ret = SetPropertyValue<decimal>(nameof(DiscountPercent1), ref fDiscountPercent1, value);
                if (!IsLoading && !IsSaving && ret)
                {
                    SetNetUnitCost();
                }
            }
        }
        /// <summary>
        /// Applied after DiscountPercent1 to the already reduced cost, so the two discounts
        /// compound instead of adding up.
        /// </summary>
        decimal fDiscountPercent2;
        public decimal DiscountPercent2
        {
            get { return fDiscountPercent2; }
            set { 
                var ret = SetPropertyValue<decimal>(nameof(DiscountPercent2), ref fDiscountPercent2, value);
                if (!IsLoading && !IsSaving && ret)
                {
                    SetNetUnitCost();
                }
            }
        }
        /// <summary>
        /// Stored result of SetNetUnitCost; it can also be assigned directly, but any later change
        /// to the cost or a discount replaces it. It becomes the product's StandardCost and the
        /// price in the acquisition price list.
        /// </summary>
        decimal fNetUnitCostVatExluded;
        public decimal NetUnitCostVatExluded
        {
            get { return fNetUnitCostVatExluded; }
            set { SetPropertyValue<decimal>(nameof(NetUnitCostVatExluded), ref fNetUnitCostVatExluded, value); }
        }
        decimal fUnitSalePriceVatIncluded;
        /// <summary>
        /// The only stored sale price; the VAT-excluded price, the margin and the markup are all
        /// derived from it, and it goes unchanged into the B2C price list.
        /// </summary>
        public decimal UnitSalePriceVatIncluded
        {
            get { return fUnitSalePriceVatIncluded; }
            set { SetPropertyValue<decimal>(nameof(UnitSalePriceVatIncluded), ref fUnitSalePriceVatIncluded, value); }
        }
        string fEnglishName;
        [Size(500)]
        public string EnglishName
        {
            get { return fEnglishName; }
            set { SetPropertyValue<string>(nameof(EnglishName), ref fEnglishName, value); }
        }
        string fLabelName;
        [Size(500)]
        public string LabelName
        {
            get { return fLabelName; }
            set { SetPropertyValue<string>(nameof(LabelName), ref fLabelName, value); }
        }
        ProductTypes fProductTypeId;
        [Association(@"BuyerPlanProductsReferencesProductTypes")]
        public ProductTypes ProductTypeId
        {
            get { return fProductTypeId; }
            set { SetPropertyValue<ProductTypes>(nameof(ProductTypeId), ref fProductTypeId, value); }
        }
        Linkages fLinkageId;
        [Association(@"BuyerPlanProductsReferencesLinkages")]
        public Linkages LinkageId
        {
            get { return fLinkageId; }
            set { SetPropertyValue<Linkages>(nameof(LinkageId), ref fLinkageId, value); }
        }
        UnitsOfMeasure fUnitOfMeasureId;
        [Association(@"BuyerPlanProductsReferencesUnitsOfMeasure")]
        public UnitsOfMeasure UnitOfMeasureId
        {
            get { return fUnitOfMeasureId; }
            set { SetPropertyValue<UnitsOfMeasure>(nameof(UnitOfMeasureId), ref fUnitOfMeasureId, value); }
        }
        ProductGroups fProductGroupId;
        [Association(@"BuyerPlanProductsReferencesProductGroups")]
        public ProductGroups ProductGroupId
        {
            get { return fProductGroupId; }
            set { SetPropertyValue<ProductGroups>(nameof(ProductGroupId), ref fProductGroupId, value); }
        }
        Themes fThemeId;
        [Association(@"BuyerPlanProductsReferencesThemes")]
        public Themes ThemeId
        {
            get { return fThemeId; }
            set { SetPropertyValue<Themes>(nameof(ThemeId), ref fThemeId, value); }
        }
        Events fEventId;
        [Association(@"BuyerPlanProductsReferencesEvents")]
        public Events EventId
        {
            get { return fEventId; }
            set { SetPropertyValue<Events>(nameof(EventId), ref fEventId, value); }
        }
        Seasonalities fSeasonalityId;
        [Association(@"BuyerPlanProductsReferencesSeasonalities")]
        public Seasonalities SeasonalityId
        {
            get { return fSeasonalityId; }
            set { SetPropertyValue<Seasonalities>(nameof(SeasonalityId), ref fSeasonalityId, value); }
        }
        float fWeightInGrams;
        public float WeightInGrams
        {
            get { return fWeightInGrams; }
            set { SetPropertyValue<float>(nameof(WeightInGrams), ref fWeightInGrams, value); }
        }
        float fVolumeInCm3;
        public float VolumeInCm3
        {
            get { return fVolumeInCm3; }
            set { SetPropertyValue<float>(nameof(VolumeInCm3), ref fVolumeInCm3, value); }
        }
        OriginCountries fOriginCountryId;
        [Association(@"BuyerPlanProductsReferencesOriginCountries")]
        public OriginCountries OriginCountryId
        {
            get { return fOriginCountryId; }
            set { SetPropertyValue<OriginCountries>(nameof(OriginCountryId), ref fOriginCountryId, value); }
        }
        CustomsCodes fCustomsCodeId;
        [Size(50), Association(@"BuyerPlanProductsReferencesCustomsCodes")]
        public CustomsCodes CustomsCodeId
        {
            get { return fCustomsCodeId; }
            set { SetPropertyValue<CustomsCodes>(nameof(CustomsCodeId), ref fCustomsCodeId, value); }
        }
        /// <summary>
        /// Copied to the product in CreateProductRow, then possibly replaced by CreateProductImages
        /// when the plan has images.
        /// </summary>
        byte[] fImageIcon;
        [Size(-1)]
        [MemberDesignTimeVisibility(true)]
        public byte[] ImageIcon
        {
            get { return fImageIcon; }
            set { SetPropertyValue<byte[]>(nameof(ImageIcon), ref fImageIcon, value); }
        }
        /// <summary>
        /// These flags and reorder values are copied unchanged onto the product by
        /// CreateProductRow.
        /// </summary>
        bool fIsReorderable;
        public bool IsReorderable
        {
            get { return fIsReorderable; }
            set { SetPropertyValue<bool>(nameof(IsReorderable), ref fIsReorderable, value); }
        }
        decimal fMinReorderQty;
        public decimal MinReorderQty
        {
            get { return fMinReorderQty; }
            set { SetPropertyValue<decimal>(nameof(MinReorderQty), ref fMinReorderQty, value); }
        }
        int fReorderLotSizeMultiplier;
        public int ReorderLotSizeMultiplier
        {
            get { return fReorderLotSizeMultiplier; }
            set { SetPropertyValue<int>(nameof(ReorderLotSizeMultiplier), ref fReorderLotSizeMultiplier, value); }
        }
        bool fIsReplenishable;
        public bool IsReplenishable
        {
            get { return fIsReplenishable; }
            set { SetPropertyValue<bool>(nameof(IsReplenishable), ref fIsReplenishable, value); }
        }
        bool fIsSensitive;
        public bool IsSensitive
        {
            get { return fIsSensitive; }
            set { SetPropertyValue<bool>(nameof(IsSensitive), ref fIsSensitive, value); }
        }
        bool fIsNickelFree;
        public bool IsNickelFree
        {
            get { return fIsNickelFree; }
            set { SetPropertyValue<bool>(nameof(IsNickelFree), ref fIsNickelFree, value); }
        }
        /// <summary>
        /// Ten generic attribute slots, each with its own association type, copied one to one onto
        /// the generated product.
        /// </summary>
        ProductAttributes0 fAttribute0Id;
        [Association(@"BuyerPlanProductsReferencesProductAttributes0")]
        public ProductAttributes0 Attribute0Id
        {
            get { return fAttribute0Id; }
            set { SetPropertyValue<ProductAttributes0>(nameof(Attribute0Id), ref fAttribute0Id, value); }
        }
        ProductAttributes1 fAttribute1Id;
        [Association(@"BuyerPlanProductsReferencesProductAttributes1")]
        public ProductAttributes1 Attribute1Id
        {
            get { return fAttribute1Id; }
            set { SetPropertyValue<ProductAttributes1>(nameof(Attribute1Id), ref fAttribute1Id, value); }
        }
        ProductAttributes2 fAttribute2Id;
        [Association(@"BuyerPlanProductsReferencesProductAttributes2")]
        public ProductAttributes2 Attribute2Id
        {
            get { return fAttribute2Id; }
            set { SetPropertyValue<ProductAttributes2>(nameof(Attribute2Id), ref fAttribute2Id, value); }
        }
        ProductAttributes3 fAttribute3Id;
        [Association(@"BuyerPlanProductsReferencesProductAttributes3")]
        public ProductAttributes3 Attribute3Id
        {
            get { return fAttribute3Id; }
            set { SetPropertyValue<ProductAttributes3>(nameof(Attribute3Id), ref fAttribute3Id, value); }
        }
        ProductAttributes4 fAttribute4Id;
        [Association(@"BuyerPlanProductsReferencesProductAttributes4")]
        public ProductAttributes4 Attribute4Id
        {
            get { return fAttribute4Id; }
            set { SetPropertyValue<ProductAttributes4>(nameof(Attribute4Id), ref fAttribute4Id, value); }
        }
        ProductAttributes5 fAttribute5Id;
        [Association(@"BuyerPlanProductsReferencesProductAttributes5")]
        public ProductAttributes5 Attribute5Id
        {
            get { return fAttribute5Id; }
            set { SetPropertyValue<ProductAttributes5>(nameof(Attribute5Id), ref fAttribute5Id, value); }
        }
        ProductAttributes6 fAttribute6Id;
        [Association(@"BuyerPlanProductsReferencesProductAttributes6")]
        public ProductAttributes6 Attribute6Id
        {
            get { return fAttribute6Id; }
            set { SetPropertyValue<ProductAttributes6>(nameof(Attribute6Id), ref fAttribute6Id, value); }
        }
        ProductAttributes7 fAttribute7Id;
        [Association(@"BuyerPlanProductsReferencesProductAttributes7")]
        public ProductAttributes7 Attribute7Id
        {
            get { return fAttribute7Id; }
            set { SetPropertyValue<ProductAttributes7>(nameof(Attribute7Id), ref fAttribute7Id, value); }
        }
        ProductAttributes8 fAttribute8Id;
        [Association(@"BuyerPlanProductsReferencesProductAttributes8")]
        public ProductAttributes8 Attribute8Id
        {
            get { return fAttribute8Id; }
            set { SetPropertyValue<ProductAttributes8>(nameof(Attribute8Id), ref fAttribute8Id, value); }
        }
        ProductAttributes9 fAttribute9Id;
        [Association(@"BuyerPlanProductsReferencesProductAttributes9")]
        public ProductAttributes9 Attribute9Id
        {
            get { return fAttribute9Id; }
            set { SetPropertyValue<ProductAttributes9>(nameof(Attribute9Id), ref fAttribute9Id, value); }
        }
        bool fHasSerialNumber;
        public bool HasSerialNumber
        {
            get { return fHasSerialNumber; }
            set { SetPropertyValue<bool>(nameof(HasSerialNumber), ref fHasSerialNumber, value); }
        }
        bool fMedicalDevice;
        public bool MedicalDevice
        {
            get { return fMedicalDevice; }
            set { SetPropertyValue<bool>(nameof(MedicalDevice), ref fMedicalDevice, value); }
        }

        bool fIsManualEdited;
        public bool IsManualEdited
        {
            get { return fIsManualEdited; }
            set { SetPropertyValue(nameof(IsManualEdited), ref fIsManualEdited, value); }
        }
        /// <summary>
        /// Child rows loaded through GetCollection; colours, sizes and styles drive validation and
        /// the style and barcode step, and images feed CreateProductImages.
        /// </summary>
        [Association(@"BuyerPlanColorsReferencesBuyerPlanProducts")]
        public XPCollection<BuyerPlanColors> BuyerPlanColorsCollection { get { return GetCollection<BuyerPlanColors>(nameof(BuyerPlanColorsCollection)); } }
        [Association(@"BuyerPlanSizesReferencesBuyerPlanProducts")]
        public XPCollection<BuyerPlanSizes> BuyerPlanSizesCollection { get { return GetCollection<BuyerPlanSizes>(nameof(BuyerPlanSizesCollection)); } }
        [Association(@"BuyerPlanStylesReferencesBuyerPlanProducts")]
        public XPCollection<BuyerPlanStyles> BuyerPlanStylesCollection { get { return GetCollection<BuyerPlanStyles>(nameof(BuyerPlanStylesCollection)); } }
        [Association(@"BuyerPlanImagesReferencesBuyerPlanProducts")]
        public XPCollection<BuyerPlanImages> BuyerPlanImagesCollection { get { return GetCollection<BuyerPlanImages>(nameof(BuyerPlanImagesCollection)); } }
        [Association(@"SeasonPlanningProductsReferencesBuyerPlanProducts")]
        public XPCollection<SeasonPlanningProducts> SeasonPlanningProductsCollection { get { return GetCollection<SeasonPlanningProducts>(nameof(SeasonPlanningProductsCollection)); } }
        /// <summary>
        /// Every object created during generation is built on this same Session, so all of them are
        /// tracked together with this row.
        /// </summary>
        public BuyerPlanProducts(DevExpress.Xpo.Session session) : base(session) { }
        [NonPersistent]
        public decimal UnitSalePriceVatExcluded
        {
            get
            {
                // Removes VAT from the stored price and rounds to two decimals: 122.00 with a rate
                // of 0.22 gives 122 / 1.22 = 100.00.
                return Math.Round(this.UnitSalePriceVatIncluded / (1 + VatRate), 2);
            }
        }
        [NonPersistent]
        public decimal VatRate
        {
            get
            {
                // Without a plan there is no company and no default rate, so the rate is 0 and the
                // VAT-excluded price equals the VAT-included one.
                if (this.BuyerPlanId == null)
                    return 0;
                // The plan default is used as is, already as a fraction; a matching country entry
                // replaces it below.
                decimal rate = BuyerPlanId.DefaultVatRate;
                // Looks for the VAT code's entry for the country of the plan's company; with no
                // VatId or no match, the default stays.
                CountryVats vatCountry = VatId?.CountryVatsCollection.FirstOrDefault(x => x.CountryId == BuyerPlanId.CompanyId.CountryId);
                // Country entries hold a percentage, so a Rate of 22 becomes 0.22.
                if (vatCountry != null)
                    rate = Convert.ToDecimal(vatCountry.Rate) / 100;
                return rate;
            }
        }
        [NonPersistent]
        public decimal ProfitMarginPercentage
        {
            get
            {
                // Margin on the sale price as a fraction: a VAT-excluded price of 100.00 and a net
                // cost of 85.50 give (100 - 85.5) / 100 = 0.145. A zero price returns 0 instead of
                // dividing by zero.
                if (UnitSalePriceVatExcluded == 0) { return 0; }
                else { return (UnitSalePriceVatExcluded - NetUnitCostVatExluded) / UnitSalePriceVatExcluded; }
            }
        }
        [NonPersistent]
        public decimal Markup
        {
            get
            {
                // Markup on cost; with the same figures, (100 - 85.5) / 85.5 is about 0.1696. A
                // zero net cost returns 0.
                if (NetUnitCostVatExluded == 0) { return 0; }
                else { return (UnitSalePriceVatExcluded - NetUnitCostVatExluded) / NetUnitCostVatExluded; }
            }
            set
            {
                // Works back to the stored VAT-included price: a markup of 0.5 on a net cost of
                // 85.50 gives 128.25 excluded, and times 1.22 that is 156.465, which Math.Round
                // rounds to even as 156.46. Because the getter then works from the rounded price,
                // reading Markup back can differ slightly from the value assigned.
                var unitSalePriceVatExcluded = (1 + value) * NetUnitCostVatExluded;
                this.UnitSalePriceVatIncluded = Math.Round(unitSalePriceVatExcluded * (1 + VatRate), 2);
            }
        }
        [NonPersistent]
        public bool ReadOnly
        {
            get
            {
                // True once any Products row is linked, whether by CreateProductRow or by direct
                // assignment.
                return ProductId != null;
            }
        }
        private void SetNetUnitCost()
        {
            // Discounts compound: a cost of 100 with discounts 0.1 and 0.05 gives 100 × 0.9 × 0.95
            // = 85.5. Going through the property rather than the field raises the change
            // notification, so the new value is tracked for saving.
            NetUnitCostVatExluded = UnitCostVatExcluded * (1 - DiscountPercent1) * (1 - DiscountPercent2);
        }

        bool fIsB2CPriceManualEdited;
        public bool IsB2CPriceManualEdited
        {
            get { return fIsB2CPriceManualEdited; }
            set { SetPropertyValue(nameof(IsB2CPriceManualEdited), ref fIsB2CPriceManualEdited, value); }
        }

        /// <summary>
        /// Validates first, so nothing is created when a required value is missing, then runs steps
        /// that depend on their order: CreateProductRow sets ProductId for every later step, and
        /// CreateColorRows links Colors before styles copy ColorId. Nothing here commits the
        /// Session, so objects created before a failing step stay in it.
        /// </summary>
        public void GenerateProduct(bool isProductCodeAutogenerated, bool isSupplierColorCodeMandatory)
        {
            try
            {
                ValidateWithException(isProductCodeAutogenerated, isSupplierColorCodeMandatory);
                CreateProductRow(isProductCodeAutogenerated);
                CreateColorRows();
                CreateProductSupplier();
                CreateStyleAndBarcodeRows();
                CreatePriceListDetailRows();
                CreateProductImages();
            }
            catch (Exception ex)
            {
                // Any failure, validation included, is rethrown as a plain Exception whose message
                // prefixes the inner message; the original stays available as InnerException.
                throw new Exception("Error generating product " + ex.Message, ex);
            }
        }

        private void CreateProductSupplier()
        {
            // Only null skips the row, so an empty code still produces a link between the new
            // product and the plan's supplier.
            if(SupplierProductCode != null)
            {
                var productSupplier = new ProductSuppliers(Session);
                productSupplier.ProductId = this.ProductId;
                productSupplier.SupplierId = BuyerPlanId.SupplierId;
                productSupplier.SupplierProductCode = SupplierProductCode;
            }
        }

        private void CreateProductImages()
        {
            foreach(var productImage in BuyerPlanImagesCollection)
            {
                // The first image seeds the icon when none is set, and any default image overrides
                // it. With images A, B (default) and C (default) and no icon, the last default, C,
                // wins; an icon set before this step is changed only by default images. The
                // product's icon is set directly as well, because CreateProductRow copied
                // ImageIcon before this step ran.
                if(this.ImageIcon == null)
                {
                    this.ImageIcon = productImage.ProductImageIcon;
                    this.ProductId.ImageIcon = productImage.ProductImageIcon;
                }

                if (productImage.IsDefault)
                {
                    this.ImageIcon = productImage.ProductImageIcon;
                    this.ProductId.ImageIcon = productImage.ProductImageIcon;
                }

                // Each plan image becomes a ProductImages row on the generated product, stamped
                // with today's date with the time part removed.
                var ret = new ProductImages(Session);
                ret.ProductId = this.ProductId;
                ret.ProductImage = productImage.ProductImage;
                ret.ProductImageIcon = productImage.ProductImageIcon;
                ret.IsDefault = productImage.IsDefault;
                ret.ModifyTime = DateTime.Now.Date;
            }
        }

        public void ValidateWithException(bool isProductCodeAutogenerated, bool isSupplierColorCodeMandatory)
        {
            if (BuyerPlanId.SeasonId == null)
                throw new Exception("Season is mandatory.");
            if (!isProductCodeAutogenerated)
            {
                if (String.IsNullOrEmpty(Code))
                {
                    throw new ArgumentNullException("Code");
                }
            }
            if (String.IsNullOrEmpty(Name))
            {
                throw new ArgumentNullException("Name");
            }
            if(ProductSubfamilyId == null)
            {
                throw new ArgumentNullException("Product Subfamily");
            }
            if (SizeClassId == null)
            {
                throw new ArgumentNullException("Size Class");
            }
            if (VatId == null)
            {
                throw new ArgumentNullException("Vat");
            }
            if(BuyerPlanStylesCollection.Count == 0)
            {
                throw new Exception("No styles (combinations) available. Create at least on color and size.");
            }
            // The price-list step looks these lists up again by the same codes; checking here
            // stops generation before any row is created when either one is absent.
            PriceLists priceListB2C = Session.FindObject<PriceLists>(CriteriaOperator.Parse("Code = 'B2C'"));
            if (priceListB2C == null)
            {
                throw new Exception("Cannot find sale price list with code 'B2C'");
            }
            PriceLists priceListAcq = Session.FindObject<PriceLists>(CriteriaOperator.Parse("Code = 'ACQ'"));
            if (priceListAcq == null)
            {
                throw new Exception("Cannot find acquistition price list with code 'ACQ'");
            }
            if (!isProductCodeAutogenerated)
            {
                foreach (BuyerPlanStyles bpStyle in BuyerPlanStylesCollection)
                {
                    var existingBarcode = Session.GetObjectByKey<StyleBarcodes>(bpStyle.Barcode);
                    if (existingBarcode != null)
                    {
                        throw new Exception("Barcode " + existingBarcode.Barcode + " already exists");
                    }
                    if (String.IsNullOrEmpty(bpStyle.Barcode))
                    {
                        throw new ArgumentNullException("Barcode");
                    }
                }
            }
            if(BuyerPlanColorsCollection.Count == 0)
            {
                throw new Exception(TelleRen.Properties.Resources.BuyerPlanDetailForm_ColorValidation);
            }
            if (isSupplierColorCodeMandatory)
            {
                // The message names the product code taken from the colour's owning plan product.
                var colorWithNoSupplierCode = BuyerPlanColorsCollection.FirstOrDefault(x => String.IsNullOrEmpty(x.SupplierColorCode));
                if (colorWithNoSupplierCode != null)
                {
                    throw new Exception("Product " + colorWithNoSupplierCode.BuyerPlanProductId.Code + " has no Supplier Color Code");
                }
            }
        }
        private void CreateProductRow(bool isProductCodeAutogenerated)
        {
            var product = new Products(Session);
            var codes = GetNextProductId(isProductCodeAutogenerated);
            product.ProductId = codes.Item1;
            if (isProductCodeAutogenerated)
            {
                product.Code = codes.Item2;
                this.Code = product.Code;
            }
            else
            {
                product.Code = Code;
            }

            product.Name = Name;
            product.ProductSubfamilyId = ProductSubfamilyId;
            product.Description = Description;
            product.MaterialId = MaterialId;
            product.CompositionId = CompositionId;
            product.VatId = VatId;
            product.SizeClassId = SizeClassId;
            product.ProducerLineId = ProducerLineId;
            product.StandardCost = NetUnitCostVatExluded;
            product.EnglishName = EnglishName;
            product.LabelName = LabelName;
            product.ProductTypeId = ProductTypeId;
            product.LinkageId = LinkageId;
            product.UnitOfMeasureId = UnitOfMeasureId;
            product.ProductGroupId = ProductGroupId;
            product.ThemeId = ThemeId;
            product.EventId = EventId;
            product.SeasonalityId = SeasonalityId;
            product.WeightInGrams = WeightInGrams;
            product.VolumeInCm3 = VolumeInCm3;
            product.OriginCountryId = OriginCountryId;
            product.CustomsCodeId = CustomsCodeId;
            product.ImageIcon = ImageIcon;
            product.IsReorderable = IsReorderable;
            product.MinReorderQty = MinReorderQty;
            product.ReorderLotSizeMultiplier = ReorderLotSizeMultiplier;
            product.IsReplenishable = IsReplenishable;
            product.IsSensitive = IsSensitive;
            product.IsNickelFree = IsNickelFree;
            product.Attribute0Id = Attribute0Id;
            product.Attribute1Id = Attribute1Id;
            product.Attribute2Id = Attribute2Id;
            product.Attribute3Id = Attribute3Id;
            product.Attribute4Id = Attribute4Id;
            product.Attribute5Id = Attribute5Id;
            product.Attribute6Id = Attribute6Id;
            product.Attribute7Id = Attribute7Id;
            product.Attribute8Id = Attribute8Id;
            product.Attribute9Id = Attribute9Id;
            product.HasSerialNumber = HasSerialNumber;
            product.MedicalDevice = MedicalDevice;
            product.DefaultSupplierId = BuyerPlanId.SupplierId;
            product.SeasonId = BuyerPlanId.SeasonId;
            product.CreateTime = DateTime.Now;
            product.ModifyTime = DateTime.Now;
            product.IsDiscountEnabled = true;
            product.IsPosSaleEnabled = true;
            product.IsWorkOrderSaleEnabled = true;
            product.IsOutOfStockSaleEnabled = true;
            product.IsPriceChangeRequired = false;
            product.IsDiscountEnabled = true;
            product.IsSyncEnabled = true;
            product.IsInventoriable = true;
            // Linking the product last makes ReadOnly true and gives the later generation steps
            // their target.
            this.ProductId = product;
        }
        /// <summary>
        /// Calls the stored procedure with the product id and code as input-output strings, sized 4
        /// and 50 like ProductId and Code, and with the autogenerate flag as input. It then reads
        /// both outputs back by parameter name; the as casts yield null for a non-string output.
        /// </summary>
        private Tuple<String, string> GetNextProductId(bool isProductCodeAutogenerated)
        {
            var parameters = new SprocParameter("@ProductId");
            parameters.Size = 4;
            parameters.DbType = DevExpress.Xpo.DB.DBColumnType.String;
            parameters.Direction = DevExpress.Xpo.DB.SprocParameterDirection.InputOutput;
            var parameters2 = new SprocParameter("@ProductCode");
            parameters2.Size = 50;
            parameters2.DbType = DevExpress.Xpo.DB.DBColumnType.String;
            parameters2.Direction = DevExpress.Xpo.DB.SprocParameterDirection.InputOutput;
            var parameters3 = new SprocParameter("@AutoGenerateProductCode");
            parameters3.DbType = DevExpress.Xpo.DB.DBColumnType.Boolean;
            parameters3.Direction = DevExpress.Xpo.DB.SprocParameterDirection.Input;
            parameters3.Value = isProductCodeAutogenerated;
            var result = this.Session.ExecuteSprocParametrized("MELRATRAProductsGetNextProductId", parameters, parameters2, parameters3);
            string productId = TelleRen.OutParameterHelper.GetOutParameter(result, parameters.ParameterName) as string;
            string productCode = TelleRen.OutParameterHelper.GetOutParameter(result, parameters2.ParameterName) as string;
            return Tuple.Create(productId, productCode);
        }

        /// <summary>
        /// Resolves each plan colour that has no ColorId to a Colors row with the same Name. If
        /// none is found, it creates one whose Code and Name are the plan colour's name and which
        /// has no colour group. Colours already linked are skipped, so running this again leaves
        /// them unchanged.
        /// </summary>
        private void CreateColorRows()
        {
            foreach (var bsColor in this.BuyerPlanColorsCollection)
            {
                if (bsColor.ColorId != null)
                {
                    continue;
                }
                var existingColor = this.Session.FindObject<Colors>(CriteriaOperator.Parse("Name = ?", bsColor.Name));
                if (existingColor == null)
                {
                    var color = new Colors(this.Session);
                    color.Code = bsColor.Name;
                    color.Name = bsColor.Name;
                    color.ColorGroupId = null;
                    existingColor = color;
                }
                bsColor.ColorId = existingColor;
            }
        }

        /// <summary>
        /// Turns each plan style into a Styles row with a barcode. Supplier colour codes are
        /// matched by exact Name against an in-memory collection of all StyleAttributes rows; new
        /// rows are added to that collection, so a second colour with the same code reuses the
        /// first one.
        /// </summary>
        public void CreateStyleAndBarcodeRows()
        {
            //Cerco colori fornitore esistenti, altrimenti li creo
            XPCollection<StyleAttributes> existingBarcodeAttributes = new XPCollection<StyleAttributes>(Session);
            foreach (var bsColor in this.BuyerPlanColorsCollection)
            {
                if (String.IsNullOrEmpty(bsColor.SupplierColorCode))
                    continue;
                var existingBarcodeAttribute = existingBarcodeAttributes.FirstOrDefault(x => x.Name == bsColor.SupplierColorCode);
                if (existingBarcodeAttribute == null)
                {
                    existingBarcodeAttribute = new StyleAttributes(this.Session);
                    existingBarcodeAttribute.Name = bsColor.SupplierColorCode;
                    existingBarcodeAttributes.Add(existingBarcodeAttribute);
                }
            }

            // Styles whose colour has no supplier code fall back to the attribute with AttributeId
            // 1; First throws if the collection holds none.
            var defaultBarcodeAttribute = existingBarcodeAttributes.First(x => x.AttributeId == 1);
            // The barcode type with code 'E13' is used for every generated and newly created
            // barcode in this step.
            var barcodeType = this.Session.FindObject<BarcodeTypes>(CriteriaOperator.Parse("Code = 'E13'"));
            foreach (var bpStyle in BuyerPlanStylesCollection )
            {
                StyleAttributes colorCodeAttributeBarcode = defaultBarcodeAttribute;
                // A non-empty supplier code is always found here, because the loop above added any
                // code that was missing.
                if (!String.IsNullOrEmpty(bpStyle.BuyerPlanColorId.SupplierColorCode))
                {
                    colorCodeAttributeBarcode = existingBarcodeAttributes.First(x => x.Name == bpStyle.BuyerPlanColorId.SupplierColorCode);
                }

                Styles style = null;
                // A style that is already linked keeps its size and product and only has its
                // colour and attribute refreshed. Otherwise a new style is created from the plan
                // size and colour and linked back, so later runs reuse it.
                if(bpStyle.StyleId != null)
                {
                    style = bpStyle.StyleId;
                    style.ColorId = bpStyle.BuyerPlanColorId.ColorId;
                    style.AttributeId = colorCodeAttributeBarcode;
                }
                else
                {
                    style = new Styles(this.Session);
                    style.SizeId = bpStyle.BuyerPlanSizeId.SizeId;
                    style.ColorId = bpStyle.BuyerPlanColorId.ColorId;
                    style.AttributeId = colorCodeAttributeBarcode;
                    style.ProductId = this.ProductId;
                    bpStyle.StyleId = style;
                }

                StyleBarcodes barcode = null;
                // Only a null barcode is generated. A custom barcode is used when the type has a
                // Format and the helper allows one for this style, otherwise a standard one. The
                // result is stored on the plan style, so the lookup below and later runs see it.
                if (bpStyle.Barcode == null)
                {
                    var newBarcode = "";
                    if (barcodeType.Format != null && TelleRen.Helpers.ProductsHelper.CanGenerateCustomBarcode(bpStyle.StyleId))
                        newBarcode = TelleRen.Helpers.ProductsHelper.GenerateCustomBarcode(bpStyle.StyleId, barcodeType);
                    else
                        newBarcode = TelleRen.Helpers.ProductsHelper.GenerateStandardBarcode(barcodeType);
                    bpStyle.Barcode = newBarcode;
                }
                // Barcodes are keyed by their text: an existing row is moved to this style,
                // otherwise a new enabled default barcode of the chosen type is created.
                var existingBarcode = this.Session.GetObjectByKey<StyleBarcodes>(bpStyle.Barcode);
                if (existingBarcode != null)
                    existingBarcode.StyleId = style;
                else
                {
                    barcode = new StyleBarcodes(this.Session);
                    barcode.Barcode = bpStyle.Barcode;
                    barcode.IsDefault = true;
                    barcode.BarcodeTypeId = barcodeType;
                    barcode.StyleId = style;
                    barcode.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Upserts the product's rows in the 'ACQ' and 'B2C' price lists. The acquisition row gets
        /// the net VAT-excluded cost and the B2C row the VAT-included sale price. New rows start
        /// with discount 0; existing rows keep their discount and only have the price replaced, so
        /// calling this again after a price change updates rows rather than duplicating them.
        /// </summary>
        public void CreatePriceListDetailRows()
        {
            var priceListAcq = this.Session.FindObject<PriceLists>(CriteriaOperator.Parse("Code = 'ACQ'"));
            var priceListDetailAcq = this.Session.FindObject<PriceListsDetails>(CriteriaOperator.Parse("ProductId = ? AND PriceListId = ?", this.ProductId, priceListAcq));
             if(priceListDetailAcq == null)
            {
                var priceListDetailAcq2 = new PriceListsDetails(this.Session);
                priceListDetailAcq2.ProductId = this.ProductId;
                priceListDetailAcq2.Price = this.NetUnitCostVatExluded;
                priceListDetailAcq2.Discount = 0;
                priceListDetailAcq2.PriceListId = priceListAcq;
            }
            else
            {
                priceListDetailAcq.Price = this.fNetUnitCostVatExluded;
            }

            var priceListB2C = this.Session.FindObject<PriceLists>(CriteriaOperator.Parse("Code = 'B2C'"));
            var priceListDetailSell = this.Session.FindObject<PriceListsDetails>(CriteriaOperator.Parse("ProductId = ? AND PriceListId = ?", this.ProductId, priceListB2C));
            if (priceListDetailSell == null)
            {
                var priceListDetailSell2 = new PriceListsDetails(this.Session);
                priceListDetailSell2.ProductId = this.ProductId;
                priceListDetailSell2.Price = this.UnitSalePriceVatIncluded;
                priceListDetailSell2.Discount = 0;
                priceListDetailSell2.PriceListId = priceListB2C;
            }
            else
            {
                priceListDetailSell.Price = this.UnitSalePriceVatIncluded;
            }
        }
    }
}
