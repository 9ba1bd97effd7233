/*
 * Minimum and maximum quantities for one StyleId, with an optional StoreId and StoreClusterId.
 */
namespace Dtos;

public partial class ReorderPointDto
{
    public int ReorderPointId { get; set; }

    public int StyleId { get; set; }

    public int MinQuantity { get; set; }

    public int MaxQuantity { get; set; }

    public int? StoreId { get; set; }

    public int? StoreClusterId { get; set; }

    public DateTime? ModifyTime { get; set; }
}
