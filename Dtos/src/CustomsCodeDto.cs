/*
 * Describes a customs code by an optional id and name and a required code string, with empty lists
 * of the products and buyer-plan products linked to it.
 */
using System.Collections.Generic;

namespace Dtos;

public class CustomsCodeDto
{
    public string? CustomsCodeId { get; set; }

    public string? Name { get; set; }

    public string Code { get; set; } = null!;

    #region Navegation properties
    public List<BuyerPlanProductDto> BuyerPlanProducts { get; set; } = new List<BuyerPlanProductDto>();

    public List<ProductDto> Products { get; set; } = new List<ProductDto>();
    #endregion
}
