/*
 * Gives a quantity for a buyer plan style, with optional store and buyer-plan store links.
 */
namespace Dtos;

public class BuyerPlanDetailDto
{
    public int BuyerPlanDetailId { get; set; }

    public int? StoreId { get; set; }

    public int BuyerPlanStyleId { get; set; }

    public int Quantity { get; set; }

    public int? BuyerPlansStoreId { get; set; }
}
