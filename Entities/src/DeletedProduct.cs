/*
 * Records a product id string with the time it was deleted.
 */
using System;

namespace Entities.Entities;

public partial class DeletedProduct
{
    public string ProductId { get; set; } = null!;

    public DateTime DeletedOn { get; set; }
}
