/*
 * Describes a named preparation zone for an optional store, with an enabled flag and a printer
 * address kept as plain text.
 */
namespace Entities.Entities
{
    public partial class PreparationZone
    {
        public int PreparationZoneId { get; set; }

        public string Name { get; set; } = null!;

        public string? Description { get; set; }

        public bool IsEnabled { get; set; }

        public string? NonFiscalPrinterIp { get; set; }

        public int? StoreId { get; set; }
    }
}
