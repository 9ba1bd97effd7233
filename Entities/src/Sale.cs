/*
 * Declares only a Guid SaleId in this part of the partial class.
 */
namespace Entities.Entities;

public partial class Sale
{
    public Guid SaleId { get; set; }
}
