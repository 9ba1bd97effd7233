/*
 * Holds an origin country's id, code and name, plus lists of related buyer plan product and
 * product DTOs, both initialized empty.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class OriginCountryDto
{
    public int OriginCountryId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new List<BuyerPlanProductDto>();

    public List<ProductDto> Products { get; set; } = new List<ProductDto>();
}
