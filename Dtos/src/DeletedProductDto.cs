/*
 * Records the string key of a deleted product and the time it was deleted.
 */
using System;

namespace Dtos;

public class DeletedProductDto
{
    public DateTime DeletedOn { get; set; }

    public string ProductId { get; set; } = null!;
}
