/*
 * Holds one list per kind of related record in a single object, so all of them can be passed or
 * returned together; it has no behavior, only auto-properties with public getters and setters.
 */
using System.Collections.Generic;

namespace Dtos.Dtos.Complex
{
    public class FullProductAttributesDto
    {
        /// <summary>
        /// No constructor or initializer sets these lists, so every one is null on a new instance
        /// until a caller assigns it; code that reads them must handle null as well as empty.
        /// </summary>
        public List<BarcodeTypeDto> BarcodeTypes { get; set; }
        public List<VatDto> Vats { get; set; }
        public List<ProducerTypeDto> ProducerTypes { get; set; }
        public List<ProducerDto> Producers { get; set; }
        public List<ProducerLineDto> ProducerLines { get; set; }
        public List<SizeClassDto> SizeClasses { get; set; }
        public List<SizeDto> Sizes { get; set; }
        public List<ProductFamilyDto> ProductFamilies { get; set; }
        public List<ProductSubfamilyDto> ProductSubfamilies { get; set; }
        public List<ProductTypeDto> ProductTypes { get; set; }
        public List<SeasonalityDto> Seasonalities { get; set; }
        public List<SeasonDto> Seasons { get; set; }
        public List<ColorGroupDto> ColorGroups { get; set; }
        public List<ColorDto> Colors { get; set; }
        public List<StyleAttributeDto> StyleAttributes { get; set; }
        public List<LinkageDto> Linkages { get; set; }
        public List<ProductGroupDto> ProductGroups { get; set; }
        public List<MaterialDto> Materials { get; set; }
        public List<ThemeDto> Themes { get; set; }
        public List<EventDto> Events { get; set; }
        public List<CompositionDto> Compositions { get; set; }
        public List<OriginCountryDto> OriginCountries { get; set; }
        public List<CustomsCodeDto> CustomsCodes { get; set; }
        public List<ZoneDto> Zones { get; set; }
        public List<UnitsOfMeasureDto> UnitsOfMeasures { get; set; }
        public List<FeatureDto> Features { get; set; }
        public List<FeatureValueDto> FeatureValues { get; set; }
        /// <summary>
        /// The ten numbered lists ProductAttributes0 through ProductAttributes9 each have their own
        /// element type, so they cannot be looped over as one collection by index.
        /// </summary>
        public List<ProductAttributes0Dto> ProductAttributes0 { get; set; }
        public List<ProductAttributes1Dto> ProductAttributes1 { get; set; }
        public List<ProductAttributes2Dto> ProductAttributes2 { get; set; }
        public List<ProductAttributes3Dto> ProductAttributes3 { get; set; }
        public List<ProductAttributes4Dto> ProductAttributes4 { get; set; } 
        public List<ProductAttributes5Dto> ProductAttributes5 { get; set; }
        public List<ProductAttributes6Dto> ProductAttributes6 { get; set; }
        public List<ProductAttributes7Dto> ProductAttributes7 { get; set; }
        public List<ProductAttributes8Dto> ProductAttributes8 { get; set; }
        public List<ProductAttributes9Dto> ProductAttributes9 { get; set; }
        /// <summary>
        /// Companies is typed the same way as the others and, like them, stands alone: nothing here
        /// ties its entries to entries of any other list.
        /// </summary>
        public List<CompanyDto> Companies { get; set; }
    }
}
