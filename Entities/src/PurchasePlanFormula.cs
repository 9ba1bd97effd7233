/*
 * Named formula text with an optional sheet name; both of these may be null.
 */
namespace Entities.Entities;

public partial class PurchasePlanFormula
{
    public int PurchasePlanFormulaId { get; set; }

    public string Name { get; set; } = null!;

    public string? Formula { get; set; }

    public string? SheetName { get; set; }
}
