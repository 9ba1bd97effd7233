/*
 * Holds only a product id string, with no time or other data.
 */
namespace Entities.Entities;

public partial class DeleteProduct
{
    public string ProductId { get; set; } = null!;
}
