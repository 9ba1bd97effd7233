/*
 * Pairs a local and a remote product with an action and two processing flags. RemoteProductCode is
 * non-nullable but starts null until set.
 */
namespace Dtos;

public partial class MultimarcaProductMatchSyncDto
{
    public int Id { get; set; }

    public string? LocalProductId { get; set; }

    public string? RemoteProductId { get; set; }

    public string RemoteProductCode { get; set; } = null!;

    public string? Action { get; set; }

    public bool StylesProcessed { get; set; }

    public bool PriceListDetailsProcessed { get; set; }

    public DateTime CreateTime { get; set; }

    public DateTime UpdateTime { get; set; }
}
