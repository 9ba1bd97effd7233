/*
 * Carries an order type's id, a required code and an optional description, plus lists of related
 * buyer plan and order DTOs that start empty.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class OrderTypeDto
{
    public int OrderTypeId { get; set; }

    public string Code { get; set; } = null!;

    public string? Description { get; set; }

    public List<BuyerPlanDto> BuyerPlans { get; set; } = new List<BuyerPlanDto>();

    public List<OrderDto> Orders { get; set; } = new List<OrderDto>();
}
