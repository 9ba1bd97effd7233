/*
 * Data shapes that describe one product in full. CustomProduct carries catalogue lookups as id and
 * name pairs, along with flags, measures, prices, stock and ten attribute slots. It also holds
 * arrays of ProductImages and FeaturesForProduct rows that point back to it through ProductId.
 * These classes only hold values and compute nothing.
 */
using System;

namespace PromoEngine
{
    public class CustomProduct
    {
        public int StoreId { get; set; }

        /// <summary>
        /// ProductId is a string, unlike the int ids of the lookups below, and it is the key that
        /// the image and feature rows repeat.
        /// </summary>
        public string ProductId { get; set; }
        public int StyleId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string Barcode { get; set; }

        /// <summary>
        /// These non-nullable int ids read as 0 when unset, which cannot be told apart from a real
        /// id of 0.
        /// </summary>
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }

        public int SeasonId { get; set; }
        public string SeasonCode { get; set; }
        public string SeasonName { get; set; }

        public int MaterialId { get; set; }
        public string MaterialName { get; set; }

        public int ColorGroupId { get; set; }
        public string ColorGroupName { get; set; }

        public int ColorId { get; set; }
        public string ColorName { get; set; }

        public int ProducerId { get; set; }
        public string ProducerName { get; set; }
        public string ProducerCode { get; set; }

        public int ProducerLineId { get; set; }
        public string ProducerLineName { get; set; }

        public int ProductFamilyId { get; set; }
        public string ProductFamilyName { get; set; }

        public int ProductSubfamilyId { get; set; }
        public string ProductSubfamilyName { get; set; }

        public int SizeClassId { get; set; }
        public string SizeClassName { get; set; }


        public int SizeId { get; set; }
        public string SizeCode { get; set; }

        public string SeasonalityName { get; set; }
        public string ProductGroupName { get; set; }
        public string ProductTypeName { get; set; }
        public string CompositionName { get; set; }
        public string ThemeName { get; set; }
        public string EventName { get; set; }
        public string LinkageName { get; set; }
        public string OriginCountryName { get; set; }
        public string VatCode { get; set; }
        public string CustomCode { get; set; }
        public string Description { get; set; }
        public string UnitOfMeasureName { get; set; }
        /// <summary>
        /// The boolean flags read false when not set, so an absent flag and an explicit false look
        /// alike.
        /// </summary>
        public bool IsPriceChangeRequired { get; set; }
        public bool IsManualVoucher { get; set; }
        public bool HasSerialNumber { get; set; }
        public bool MedicalDevice { get; set; }
        public bool IsSensitive { get; set; }
        public bool IsReplenishable { get; set; }
        public bool IsReorderable { get; set; }
        public bool IsNickelFree { get; set; }
        public bool IsPosSaleEnabled { get; set; }
        public bool IsWorkOrderSaleEnabled { get; set; }
        public bool IsOutOfStockEnabled { get; set; }
        public bool IsDiscountEnabled { get; set; }
        public bool IsSyncEnabled { get; set; }
        /// <summary>
        /// Measures use float, prices use double and stock uses int, so combining them with decimal
        /// money values such as those in Invoice needs explicit conversion.
        /// </summary>
        public float VolumeInCm3 { get; set; }
        public float WeightInGrams { get; set; }
        public float MinReorderQty { get; set; }
        public double SalePrice { get; set; }
        public double AcquisitionPrice { get; set; }
        public int AvailableStockQuantity { get; set; }
        /// <summary>
        /// Only slots 0, 1, 8 and 9 carry an Id; slots 2 to 7 hold just a name and a code.
        /// </summary>
        public int Attribute0Id { get; set; }
        public string Attribute0Name { get; set; }

        public string Attribute0Code { get; set; }
        public int Attribute1Id { get; set; }
        public string Attribute1Name { get; set; }

        public string Attribute1Code { get; set; }
        public string Attribute2Name { get; set; }

        public string Attribute2Code { get; set; }
        public string Attribute3Name { get; set; }

        public string Attribute3Code { get; set; }
        public string Attribute4Name { get; set; }
        public string Attribute4Code { get; set; }
        public string Attribute5Name { get; set; }
        public string Attribute5Code { get; set; }
        public string Attribute6Name { get; set; }
        public string Attribute6Code { get; set; }
        public string Attribute7Name { get; set; }
        public string Attribute7Code { get; set; }
        public int Attribute8Id { get; set; }
        public string Attribute8Name { get; set; }
        public string Attribute8Code { get; set; }
        public int Attribute9Id { get; set; }
        public string Attribute9Name { get; set; }
        public string Attribute9Code { get; set; }
        /// <summary>
        /// Both arrays stay null until assigned, because nothing here initialises them.
        /// </summary>
        public ProductImages[] productImages { get; set; }

        public FeaturesForProduct[] featuresForProduct { get; set; }


    }

    public class ProductImages
    {
        public int ProductImageId { get; set; }
        public string ProductId { get; set; }
        /// <summary>
        /// ProductImage and ProductImageIcon are separate byte arrays, and nothing here ties the
        /// icon to the full image.
        /// </summary>
        public byte[] ProductImage { get; set; }
        public byte[] ProductImageIcon { get; set; }
        public string Name { get; set; }
        public bool IsDefault { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset ModifyTime is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime ModifyTime { get; set; }

    }

    public class FeaturesForProduct
    {
        /// <summary>
        /// Only ProductFeatureId is nullable; FeatureId and FeatureValueId are plain ints and read
        /// 0 when unset.
        /// </summary>
        public int? ProductFeatureId { get; set; }
        public string ProductId { get; set; }
        public int FeatureId { get; set; }
        public string FeatureName { get; set; }
        public int FeatureValueId { get; set; }
        public string FeatureValue { get; set; }
    }
}
