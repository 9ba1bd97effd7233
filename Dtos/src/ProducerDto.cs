/*
 * Holds a producer's code and name, an optional type id and external source fields, with three
 * related collections that start empty.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class ProducerDto
{
    public int ProducerId { get; set; }

    public int? ProducerTypeId { get; set; }

    /// <summary>
    /// Code and Name default to null through null! and must be set by the caller.
    /// </summary>
    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string? ExternalCode { get; set; }

    public string? ExternalSource { get; set; }

    public List<B2bpriceListDetailDto> B2bpriceListDetails { get; set; } = new List<B2bpriceListDetailDto>();

    public List<BuyerPlanDto> BuyerPlans { get; set; } = new List<BuyerPlanDto>();

    public List<ProducerLineDto> ProducerLines { get; set; } = new List<ProducerLineDto>();
}
