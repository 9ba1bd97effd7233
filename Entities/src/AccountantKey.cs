/*
 * Accountant key with a code, description and value, grouped under an optional category and linked
 * to balances, per-store keys, money movements and movement types. Money movements refer to a key
 * in two roles, source and destination. Movement types refer to it in three roles, adding cause,
 * so each role gets its own collection. Every collection starts as an empty list, so a new
 * instance can be added to without a null check. AccountTypeId is a plain id with no matching
 * reference in this class.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class AccountantKey
{
    public int AccountantKeyId { get; set; }

    public string? Code { get; set; }

    public string? Description { get; set; }

    public string? Value { get; set; }

    public int? AccountTypeId { get; set; }

    public int? AccountantKeyCategoryId { get; set; }

    public string? TypeCode { get; set; }

    public bool? ShowInStoreDayClosure { get; set; }

    public int? CauseIndex { get; set; }

    public virtual AccountantKeysCategory? AccountantKeyCategory { get; set; }

    public virtual ICollection<AccountBalance> AccountBalances { get; set; } = new List<AccountBalance>();

    public virtual ICollection<AccountantStoreKey> AccountantStoreKeys { get; set; } = new List<AccountantStoreKey>();

    public virtual ICollection<MoneyMovement> MoneyMovementDestinationAccountantKeys { get; set; } = new List<MoneyMovement>();

    public virtual ICollection<MoneyMovement> MoneyMovementSourceAccountantKeys { get; set; } = new List<MoneyMovement>();

    public virtual ICollection<MoneyMovementType> MoneyMovementTypeCauseAccountantKeys { get; set; } = new List<MoneyMovementType>();

    public virtual ICollection<MoneyMovementType> MoneyMovementTypeDestinationAccountantKeys { get; set; } = new List<MoneyMovementType>();

    public virtual ICollection<MoneyMovementType> MoneyMovementTypeSourceAccountantKeys { get; set; } = new List<MoneyMovementType>();
}
