using System;
using System.Collections.Generic;

namespace Entities.Entities
{
    /// <summary>
    /// Representa los productos de la empresa.
    /// </summary>
    public class Product : IModifyTime
    {
        public Product()
        {
            this.BuyerPlanProducts = new List<BuyerPlanProduct>();
            this.ItemTemplates = new List<ItemTemplate>();
            this.LensPriceRanges = new List<LensPriceRange>();
            this.LensStockCombinations = new List<LensStockCombination>();
            this.ManufactureProducts = new List<ManufactureProduct>();
            this.PriceListChanges = new List<PriceListChange>();
            this.PriceListsDetails = new List<PriceListsDetail>();
            this.ProductBoxes = new List<ProductBox>();
            this.ProductFamilyAttributes = new List<ProductFamilyAttribute>();
            this.ProductFeatures = new List<ProductFeature>();
            this.ProductImages = new List<ProductImage>();
            this.ProductSuppliers = new List<ProductSupplier>();
            this.PromotionDetails = new List<PromotionDetail>();
            this.PurchaseOrderProducts = new List<PurchaseOrderProduct>();
            this.PurchasePlanDetails = new List<PurchasePlanDetail>();
            this.Styles = new List<Style>();
            this.WorkBofilteredProducts = new List<WorkBofilteredProduct>();
        }

        /// <summary>
        /// Clave principal.
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// Código del producto.
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Nombre.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Nombre en inglés para la impresión de documentos en el idioma correspondiente.
        /// </summary>
        public string EnglishName { get; set; }
        /// <summary>
        /// Nombre para etiqueta.
        /// </summary>
        public string LabelName { get; set; }
        /// <summary>
        /// Descripción del producto.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Clave foránea en la tabla Product_Type representa el tipo de producto.
        /// </summary>
        public Nullable<int> ProductTypeId { get; set; }
        /// <summary>
        /// Clave foránea en la tabla ProducerLine representa la línea del productor.
        /// </summary>
        public Nullable<int> ProducerLineId { get; set; }
        /// <summary>
        /// Clave foránea en la tabla ProductSubfamily representa la subfamilia de producto.
        /// </summary>
        public int ProductSubfamilyId { get; set; }
        /// <summary>
        /// Clave foránea en la tabla Season. representa la temporada del artículo.
        /// </summary>
        public int SeasonId { get; set; }
        /// <summary>
        /// Clave foránea de la tabla VAT.
        /// </summary>
        public int VatId { get; set; }
        /// <summary>
        /// Clave foránea de la tabla SizeClass.
        /// </summary>
        public int SizeClassId { get; set; }
        /// <summary>
        /// Clave foránea de la tabla linkage.
        /// </summary>
        public Nullable<int> LinkageId { get; set; }
        /// <summary>
        /// Clave foránea de la tabla units_of_measures que determina la unidad de medida.
        /// </summary>
        public Nullable<int> UnitOfMeasureId { get; set; }
        /// <summary>
        /// Clave foránea de la tabla product_groups que enlaza con el grupo del producto.
        /// </summary>
        public Nullable<int> ProductGroupId { get; set; }
        /// <summary>
        /// Clave foránea de la tabla materials que enlaza con el material.
        /// </summary>
        public Nullable<int> MaterialId { get; set; }
        /// <summary>
        /// Clave foránea de la tabla themes que enlaza con el tema.
        /// </summary>
        public Nullable<int> ThemeId { get; set; }
        /// <summary>
        /// Clave foránea de la tabla events que enlaza con el evento.
        /// </summary>
        public Nullable<int> EventId { get; set; }
        /// <summary>
        /// Clave foránea de la tabla seasonality.
        /// </summary>
        public Nullable<int> SeasonalityId { get; set; }
        public Nullable<float> WeightInGrams { get; set; }
        public Nullable<float> VolumeInCm3 { get; set; }
        public Nullable<int> CompositionId { get; set; }
        public Nullable<int> OriginCountryId { get; set; }
        public string CustomsCodeId { get; set; }
        public byte[] ImageIcon { get; set; }
        /// <summary>
        /// Indica que puede aparecer en las listas de compras sugerentes.
        /// </summary>
        public bool IsReorderable { get; set; }
        /// <summary>
        /// Cantidad mínima de stock que es el umbral que al bajar del cual hay que reponer producto.
        /// </summary>
        public Nullable<decimal> MinReorderQty { get; set; }
        /// <summary>
        /// Indica si se será sugerente en reposición de tiendas.
        /// </summary>
        public bool IsReplenishable { get; set; }
        public bool IsSensitive { get; set; }
        public Nullable<bool> IsNickelFree { get; set; }
        public DateTime CreateTime { get; set; }
        public Nullable<DateTime> ModifyTime { get; set; }
        public Nullable<DateTime> DisableTime { get; set; }
        public Nullable<int> Attribute0Id { get; set; }
        public Nullable<int> Attribute1Id { get; set; }
        public Nullable<int> Attribute2Id { get; set; }
        public Nullable<int> Attribute3Id { get; set; }
        public Nullable<int> Attribute4Id { get; set; }
        public Nullable<int> Attribute5Id { get; set; }
        public Nullable<int> Attribute6Id { get; set; }
        public Nullable<int> Attribute7Id { get; set; }
        public Nullable<int> Attribute8Id { get; set; }
        public Nullable<int> Attribute9Id { get; set; }
        public Nullable<decimal> StandardCost { get; set; }
        public bool IsSyncEnabled { get; set; }
        public bool HasSerialNumber { get; set; }
        public bool IsPriceChangeRequired { get; set; }
        public bool MedicalDevice { get; set; }
        /// <summary>
        /// Indica si el producto es facturable en el POS
        /// </summary>
        public bool IsPosSaleEnabled { get; set; }
        public bool IsWorkOrderSaleEnabled { get; set; }
        public bool IsOutOfStockSaleEnabled { get; set; }
        public bool IsDiscountEnabled { get; set; }
        public Nullable<int> DefaultSupplierId { get; set; }
        public Nullable<bool> IsEcommerceEnabled { get; set; }
        public Nullable<int> DistributionStoreClusterId { get; set; }
        public Nullable<int> ReorderLotSizeMultiplier { get; set; }
        public Nullable<bool> IsManualVoucher { get; set; }
        public Nullable<DateTime> EcommerceDisableTime { get; set; }

        public int? SaleEndDays { get; set; }
        public int? ValidityDays { get; set; }
        public bool? HasLotNumber { get; set; }
        public string CompositionExtended { get; set; }
        public string UsageInstructions { get; set; }
        public DateTime? EnableTime { get; set; }
        public string ExternalCode { get; set; }
        public int? CreateCompanyId { get; set; }

        public virtual ProductAttributes0 Attribute0 { get; set; }
        public virtual ProductAttributes1 Attribute1 { get; set; }
        public virtual ProductAttributes2 Attribute2 { get; set; }
        public virtual ProductAttributes3 Attribute3 { get; set; }
        public virtual ProductAttributes4 Attribute4 { get; set; }
        public virtual ProductAttributes5 Attribute5 { get; set; }
        public virtual ProductAttributes6 Attribute6 { get; set; }
        public virtual ProductAttributes7 Attribute7 { get; set; }
        public virtual ProductAttributes8 Attribute8 { get; set; }
        public virtual ProductAttributes9 Attribute9 { get; set; }
        public virtual Composition Composition { get; set; }
        public virtual CustomsCode CustomsCode { get; set; }
        public virtual Company DefaultSupplier { get; set; }
        public virtual Event Event { get; set; }
        public virtual Linkage Linkage { get; set; }
        public virtual Material Material { get; set; }
        public virtual OriginCountry OriginCountry { get; set; }
        public virtual ProducerLine ProducerLine { get; set; }
        public virtual ProductGroup ProductGroup { get; set; }
        public virtual ProductSubfamily ProductSubfamily { get; set; }
        public virtual ProductType ProductType { get; set; }
        public virtual Season Season { get; set; }
        public virtual Seasonality Seasonality { get; set; }
        public virtual SizeClass SizeClass { get; set; }
        public virtual Theme Theme { get; set; }
        public virtual UnitsOfMeasure UnitOfMeasure { get; set; }
        public virtual Vat Vat { get; set; }
        public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; }
        public virtual ICollection<ItemTemplate> ItemTemplates { get; set; }
        public virtual ICollection<LensPriceRange> LensPriceRanges { get; set; }
        public virtual ICollection<LensStockCombination> LensStockCombinations { get; set; }
        public virtual ICollection<ManufactureProduct> ManufactureProducts { get; set; }
        public virtual ICollection<PriceListChange> PriceListChanges { get; set; }
        public virtual ICollection<PriceListsDetail> PriceListsDetails { get; set; }
        public virtual ICollection<ProductBox> ProductBoxes { get; set; }
        public virtual ICollection<ProductFamilyAttribute> ProductFamilyAttributes { get; set; }
        public virtual ICollection<ProductFeature> ProductFeatures { get; set; }
        public virtual ICollection<ProductImage> ProductImages { get; set; }
        public virtual ICollection<ProductSupplier> ProductSuppliers { get; set; }
        public virtual ICollection<PromotionDetail> PromotionDetails { get; set; }
        public virtual ICollection<PurchaseOrderProduct> PurchaseOrderProducts { get; set; }
        public virtual ICollection<PurchasePlanDetail> PurchasePlanDetails { get; set; }
        public virtual ICollection<Style> Styles { get; set; }
        public virtual ICollection<WorkBofilteredProduct> WorkBofilteredProducts { get; set; }
    }
}
