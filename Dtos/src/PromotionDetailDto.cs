using System;

namespace Dtos
{
    /// <summary>
    /// Describes one line of a promotion, linked by PromotionId and numbered by RowNumber. It holds
    /// a product id plus nullable ids for family, subfamily, style, group, type, producer line,
    /// season, theme, event, seasonality and ten attributes. The price bounds, price, discount,
    /// discount value and points are all nullable, so each may be absent. IsTrigger and IsEffect
    /// are separate plain bools, so a row can have both, either or neither set.
    /// </summary>
    public class PromotionDetailDto
    {
        public int PromotionDetailId { get; set; }

        public int PromotionId { get; set; }

        public int RowNumber { get; set; }

        public string ProductId { get; set; }

        public decimal? MinimumPrice { get; set; }

        public decimal? MaximumPrice { get; set; }

        public decimal? Price { get; set; }

        /// <summary>
        /// Short caps Points at 32767.
        /// </summary>
        public short? Points { get; set; }

        public bool? IsDisabled { get; set; }

        public DateTime? DisabledTime { get; set; }

        public decimal? Discount { get; set; }

        public bool? IsLabelGenerated { get; set; }

        public decimal? DiscountValue { get; set; }

        public int? ProductFamilyId { get; set; }

        public int? ProductSubfamilyId { get; set; }

        public int? StyleId { get; set; }

        public int? ComboGroupNumber { get; set; }

        public int? ProductCount { get; set; }

        public bool IsTrigger { get; set; }

        public bool IsEffect { get; set; }

        public int? ProductGroupId { get; set; }

        public int? ProductTypeId { get; set; }

        public int? ProducerLineId { get; set; }

        /// <summary>
        /// Byte, so the value must lie between 0 and 255.
        /// </summary>
        public byte? SizeRangePrice { get; set; }

        public decimal? ProductsTotalValue { get; set; }

        /// <summary>
        /// Reads Guid.Empty until assigned. Nothing here generates a value.
        /// </summary>
        public Guid PromotionDetailGuid { get; set; }

        public bool? IsExcluded { get; set; }

        public int? SeasonId { get; set; }

        public int? ThemeId { get; set; }

        public int? EventId { get; set; }

        public int? SeasonalityId { get; set; }

        public int? ProductAttribute0Id { get; set; }

        public int? ProductAttribute1Id { get; set; }

        public int? ProductAttribute2Id { get; set; }

        public int? ProductAttribute3Id { get; set; }

        public int? ProductAttribute4Id { get; set; }

        public int? ProductAttribute5Id { get; set; }

        public int? ProductAttribute6Id { get; set; }

        public int? ProductAttribute7Id { get; set; }

        public int? ProductAttribute8Id { get; set; }

        public int? ProductAttribute9Id { get; set; }

        public string SingleCondition { get; set; }

        public string ExternalCode { get; set; }
    }
}
