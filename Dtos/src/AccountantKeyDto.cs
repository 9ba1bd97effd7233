/*
 * Describes an accountant key by code, with an optional description, value, type code and index,
 * and optional links to an account type and a category. It also holds lists of related balances,
 * store keys, money movements and movement types.
 */
namespace Dtos;

public class AccountantKeyDto
{
    public int AccountantKeyId { get; set; }

    public string Code { get; set; } = null!;

    /// <summary>
    /// Nullable but initialised with null!, so a new instance starts with null here, and in Value
    /// below.
    /// </summary>
    public string? Description { get; set; } = null!;

    public string? Value { get; set; } = null!;

    public int? AccountTypeId { get; set; }

    public int? AccountantKeyCategoryId { get; set; }

    public string? TypeCode { get; set; }

    public bool? ShowInStoreDayClosure { get; set; }

    public int? CauseIndex { get; set; }

    /// <summary>
    /// Each related list starts as its own empty list on every new instance, so callers can add
    /// items without a null check.
    /// </summary>
    public List<AccountBalanceDto> AccountBalances { get; set; } = new List<AccountBalanceDto>();

    public List<AccountantStoreKeyDto> AccountantStoreKeys { get; set; } = new List<AccountantStoreKeyDto>();

    public List<MoneyMovementDto> MoneyMovementDestinationAccountantKeys { get; set; } = new List<MoneyMovementDto>();

    public List<MoneyMovementDto> MoneyMovementSourceAccountantKeys { get; set; } = new List<MoneyMovementDto>();

    public List<MoneyMovementTypeDto> MoneyMovementTypeCauseAccountantKeys { get; set; } = new List<MoneyMovementTypeDto>();

    public List<MoneyMovementTypeDto> MoneyMovementTypeDestinationAccountantKeys { get; set; } = new List<MoneyMovementTypeDto>();

    public List<MoneyMovementTypeDto> MoneyMovementTypeSourceAccountantKeys { get; set; } = new List<MoneyMovementTypeDto>();
}
