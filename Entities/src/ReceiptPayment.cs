/*
 * One payment on a receipt with a required payment type and amount. It also holds optional card,
 * terminal, voucher, loan, check and identity fields, which are all strings except the voucher
 * generator id and the rest value.
 */
namespace Entities.Entities;

public partial class ReceiptPayment
{
    public Guid ReceiptPaymentId { get; set; }

    public Guid ReceiptId { get; set; }

    public int PosPaymentTypeId { get; set; }

    public decimal Amount { get; set; }

    public string? CardType { get; set; }

    public string? TerminalId { get; set; }

    public string? Stan { get; set; }

    public string? Pan { get; set; }

    public string? Ticket { get; set; }

    public string? VoucherCode { get; set; }

    public string? FirstName { get; set; }

    public string? LastName { get; set; }

    public string? IdentityCard { get; set; }

    public string? TransactionCode { get; set; }

    public string? LoanNo { get; set; }

    public string? AcceptanceNo { get; set; }

    public string? EmissionMunicipality { get; set; }

    public string? Address { get; set; }

    public string? City { get; set; }

    public string? CheckNo { get; set; }

    public int? VoucherGeneratorId { get; set; }

    /// <summary>
    /// RestValue is nullable and separate from Amount; nothing here derives one from the other.
    /// </summary>
    public decimal? RestValue { get; set; }

    public virtual PosPaymentType PosPaymentType { get; set; } = null!;

    public virtual Receipt Receipt { get; set; } = null!;
}
