/*
 * Named kind of money movement with source, destination and optional cause keys, an optional
 * payment type, and flags for a required document, a required name and changing the payment type.
 * It can optionally be limited to a store and cash register.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class MoneyMovementType
{
    public int MoneyMovementTypeId { get; set; }

    public int? StoreId { get; set; }

    /// <summary>
    /// An int? here, while MoneyMovement holds CashRegister as a non-null byte, so a value above
    /// 255 fits here but not there.
    /// </summary>
    public int? CashRegister { get; set; }

    public string Name { get; set; } = null!;

    public int SourceAccountantKeyId { get; set; }

    public int DestinationAccountantKeyId { get; set; }

    public bool IsEnabled { get; set; }

    /// <summary>
    /// Optional here but required on MoneyMovement, so a movement of a type with no cause still
    /// needs its cause key from elsewhere.
    /// </summary>
    public int? CauseAccountantKeyId { get; set; }

    public bool? IsDocumentMandatory { get; set; }

    public bool? IsNameMandatory { get; set; }

    public int? PosPaymentTypeId { get; set; }

    public bool? AllowChangePaymentType { get; set; }

    public string? Code { get; set; }

    public virtual AccountantKey? CauseAccountantKey { get; set; }

    public virtual AccountantKey DestinationAccountantKey { get; set; } = null!;

    public virtual ICollection<MoneyMovement> MoneyMovements { get; set; } = new List<MoneyMovement>();

    public virtual PosPaymentType? PosPaymentType { get; set; }

    public virtual AccountantKey SourceAccountantKey { get; set; } = null!;

    public virtual Store? Store { get; set; }
}
