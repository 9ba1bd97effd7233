/*
 * Holds an optional amount for a store, accountant key and payment type combination. Each of the
 * three ids is optional and has a matching reference. The Account reference is typed AccountantKey
 * and pairs with AccountId.
 */
namespace Entities.Entities;

public partial class AccountBalance
{
    public int AccountBalanceId { get; set; }

    public int? StoreId { get; set; }

    public int? AccountId { get; set; }

    public int? PosPaymentTypeId { get; set; }

    public decimal? Amount { get; set; }

    public virtual AccountantKey? Account { get; set; }

    public virtual PosPaymentType? PosPaymentType { get; set; }

    public virtual Store? Store { get; set; }
}
