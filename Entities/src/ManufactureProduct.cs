/*
 * Line of a Manufacture naming a product, a GroupId and a RowType string, with an optional cost
 * and the ManufactureStyle quantities under it; that list starts empty.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class ManufactureProduct
{
    public int ManufactureProductId { get; set; }

    public int ManufactureId { get; set; }

    public int GroupId { get; set; }

    public string RowType { get; set; } = null!;

    public string ProductId { get; set; } = null!;

    public decimal? ManufactureCost { get; set; }

    public virtual Manufacture Manufacture { get; set; } = null!;

    public virtual ICollection<ManufactureStyle> ManufactureStyles { get; set; } = new List<ManufactureStyle>();

    public virtual Product Product { get; set; } = null!;
}
