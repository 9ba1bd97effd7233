/*
 * Describes a producer line by its owning producer id, code, name, optional default supplier,
 * reorder type, image bytes and external identifiers, plus six related collections.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class ProducerLineDto
{
    public int ProducerLineId { get; set; }

    /// <summary>
    /// A non-nullable int, so a new instance holds 0 until a producer id is assigned.
    /// </summary>
    public int ProducerId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public int? DefaultSupplierId { get; set; }

    public string? ReorderType { get; set; }

    /// <summary>
    /// Null when no image is stored; the bytes are kept as given, and no format is implied.
    /// </summary>
    public byte[]? Image { get; set; }

    public string? ExternalCode { get; set; }

    public string? ExternalSource { get; set; }

    public List<B2bpriceListDetailDto> B2bpriceListDetails { get; set; } = new List<B2bpriceListDetailDto>();

    public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new List<BuyerPlanProductDto>();

    public List<ProductDto> Products { get; set; } = new List<ProductDto>();

    public List<PromotionDetailDto> PromotionDetails { get; set; } = new List<PromotionDetailDto>();

    public List<PromotionDetailsExcludedDto> PromotionDetailsExcludeds { get; set; } = new List<PromotionDetailsExcludedDto>();

    public List<StoreProducerLineDto> StoreProducerLines { get; set; } = new List<StoreProducerLineDto>();
}
