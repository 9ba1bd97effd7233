/*
 * Pairs a supplier name with the name of a stored procedure for product import.
 */
namespace Entities.Entities;

public class ImportProductsSupplier
{
    public int ImportProductsSuppliersId { get; set; }
    public string SupplierName { get; set; }
    public string StoredProcedure { get; set; }
}
