/*
 * Represents a point-of-sale payment type with display settings, feature flags, an optional parent
 * id and nine collections of related DTOs. Every flag is a nullable bool, so callers must handle
 * three states: true, false and unset.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class PosPaymentTypeDto
{
    public int PosPaymentTypeId { get; set; }

    public bool? IsMoneyMovementEnabled { get; set; }

    /// <summary>
    /// Initialized with null!, so it stays null on a new instance until a name is set.
    /// </summary>
    public string Name { get; set; } = null!;

    public string? Code { get; set; }

    public string? CategoryCode { get; set; }

    /// <summary>
    /// Raw image bytes, null when no icon is stored.
    /// </summary>
    public byte[]? ImageIcon { get; set; }

    public bool? IsEnabled { get; set; }

    public int? PaymentIndex { get; set; }

    public string? BackColor1 { get; set; }

    public string? BackColor2 { get; set; }

    public string? ExternalCode { get; set; }

    public bool? IsRefundEnabled { get; set; }

    public int? ParentPosPaymentTypeId { get; set; }

    public int? PosterminalIndex { get; set; }

    public string? Eicode { get; set; }

    public string? RoundingMode { get; set; }

    public bool? IsVoucherSaleEnabled { get; set; }

    public List<AccountBalanceDto> AccountBalances { get; set; } = new List<AccountBalanceDto>();

    public List<BankDepositDto> BankDeposits { get; set; } = new List<BankDepositDto>();

    /// <summary>
    /// A list of this same type. This class does not build it from ParentPosPaymentTypeId or check
    /// it against that id, so whatever maps the data must fill both sides.
    /// </summary>
    public List<PosPaymentTypeDto> InverseParentPosPaymentType { get; set; } = new List<PosPaymentTypeDto>();

    public List<InvoiceDto> Invoices { get; set; } = new List<InvoiceDto>();

    public List<MoneyMovementTypeDto> MoneyMovementTypes { get; set; } = new List<MoneyMovementTypeDto>();

    public List<MoneyMovementDto> MoneyMovements { get; set; } = new List<MoneyMovementDto>();

    public List<ReceiptPaymentDto> ReceiptPayments { get; set; } = new List<ReceiptPaymentDto>();

    public List<StoreExpenseDto> StoreExpenses { get; set; } = new List<StoreExpenseDto>();

    public List<VoucherGeneratorDto> VoucherGenerators { get; set; } = new List<VoucherGeneratorDto>();
}
