/*
 * Tracks one update command at one store register: when it ran, whether it succeeded, any error
 * message, and a transfer time.
 */
namespace Entities.Entities;

public partial class UpdateCommandStore
{
    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public int UpdateCommandId { get; set; }

    public DateTime? ExecuteTime { get; set; }

    /// <summary>
    /// Because it is nullable, null is a separate state from true and false and means that no
    /// outcome is recorded.
    /// </summary>
    public bool? IsOk { get; set; }

    public string? ErrorMessage { get; set; }

    public DateTime? TransferTime { get; set; }

    public virtual Store Store { get; set; } = null!;

    public virtual UpdateCommand UpdateCommand { get; set; } = null!;
}
