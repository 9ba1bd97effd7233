/*
 * One row of an item template. RowType matches the string key of ItemTemplateRowType, reached
 * through RowTypeNavigation. Quantities, product criteria and price are all optional.
 */
namespace Entities.Entities;

public class ItemTemplateDetail
{
    public int ItemTemplateDetailId { get; set; }
    public int ItemTemplateId { get; set; }
    public string RowType { get; set; }
    public decimal? MinQuantity { get; set; }
    public decimal? Quantity { get; set; }
    public string ProductsCriteria { get; set; }
    public decimal? Price { get; set; }

    public virtual ItemTemplate ItemTemplate { get; set; }
    public virtual ItemTemplateRowType RowTypeNavigation { get; set; }
}
