/*
 * Holds one setup parameter with a name, attribute, description, default value and current value,
 * optionally scoped to a store and a cash register.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StoreSetup
{
    public int ParameterId { get; set; }

    public int? StoreId { get; set; }

    public byte? CashRegister { get; set; }

    public string? ParameterName { get; set; }

    public string ParameterAttribute { get; set; } = null!;

    public string ParameterDescription { get; set; } = null!;

    public string? ParameterDefaultValue { get; set; }

    /// <summary>
    /// The value and the default are both nullable strings, and this class does not fall back from
    /// one to the other.
    /// </summary>
    public string? ParameterValue { get; set; }

    public bool? IsSystemSetting { get; set; }

    public virtual Store Store { get; set; } = null!;
}
