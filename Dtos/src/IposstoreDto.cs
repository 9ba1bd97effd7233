/*
 * Pairs an IposstoreId key with a StoreId; both are non-nullable ints.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dtos
{
    public partial class IposstoreDto
    {
        public int IposstoreId { get; set; }

        public int StoreId { get; set; }
    }
}
