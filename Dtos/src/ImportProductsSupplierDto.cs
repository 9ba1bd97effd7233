/*
 * Pairs an integer key with a supplier name and a stored-procedure name, both held as plain
 * strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public class ImportProductsSupplierDto
    {
        public int ImportProductsSuppliersId { get; set; }

        public string SupplierName { get; set; } = null!;

        public string StoredProcedure { get; set; } = null!;
    }
}
