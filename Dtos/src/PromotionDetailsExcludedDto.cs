using System;

namespace Dtos
{
    /// <summary>
    /// Holds one exclusion entry for a promotion, using the same nullable selectors as
    /// PromotionDetailDto. These are product id, family, subfamily, style, group, type, producer
    /// line, season, theme, event, seasonality and ten attribute ids. It has no prices, flags or
    /// Guid, only the selectors, a ModifyTime and ExternalCode.
    /// </summary>
    public class PromotionDetailsExcludedDto
    {
        public int PromotionId { get; set; }

        public int? ProductFamilyId { get; set; }

        public int? ProductSubfamilyId { get; set; }

        public string ProductId { get; set; }

        public int? StyleId { get; set; }

        public DateTime? ModifyTime { get; set; }

        public int? ProductGroupId { get; set; }

        public int? ProductTypeId { get; set; }

        public int? ProducerLineId { get; set; }

        /// <summary>
        /// PromotionDto holds a list of these, so several entries can share one PromotionId. This
        /// id is what tells them apart.
        /// </summary>
        public int PromotionDetailExcludedId { get; set; }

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

        public string ExternalCode { get; set; }
    }
}
