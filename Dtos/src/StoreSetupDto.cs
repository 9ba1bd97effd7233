/*
 * Holds one setup parameter with its default and current value, optionally scoped to a store and a
 * cash register.
 */
namespace Dtos;

public class StoreSetupDto
{
    public int ParameterId { get; set; }

    public string ParameterName { get; set; } = null!;

    public string? ParameterDefaultValue { get; set; }

    public int? StoreId { get; set; }

    public byte? CashRegister { get; set; }

    public string? ParameterAttribute { get; set; }

    public string? ParameterDescription { get; set; }

    /// <summary>
    /// Both values are strings, and nothing here chooses between this one and the default.
    /// </summary>
    public string? ParameterValue { get; set; }

    public bool? IsSystemSetting { get; set; }
}
