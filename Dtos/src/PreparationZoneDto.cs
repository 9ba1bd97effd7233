/*
 * Holds a preparation zone's id, required name, optional description, enabled flag, optional
 * printer IP string and optional store id.
 */
namespace Dtos;

public partial class PreparationZoneDto
{
    public int PreparationZoneId { get; set; }

    public string? Description { get; set; }

    public bool IsEnabled { get; set; }

    public string? NonFiscalPrinterIp { get; set; }

    public int? StoreId { get; set; }

    public string Name { get; set; } = null!;
}
