/*
 * Holds one balance amount by id, with optional links to a store, an account and a payment type.
 */
namespace Dtos;

public class AccountBalanceDto
{
    public int AccountBalanceId { get; set; }

    public int? StoreId { get; set; }

    public int? AccountId { get; set; }

    public int? PosPaymentTypeId { get; set; }

    public decimal? Amount { get; set; }
}
