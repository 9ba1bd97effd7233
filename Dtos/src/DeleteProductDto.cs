/*
 * Carries only the string key of a product to be deleted.
 */
namespace Dtos;

public class DeleteProductDto
{
    public string ProductId { get; set; } = null!;
}
