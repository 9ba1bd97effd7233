/*
 * Holds one payment line for a store and cash register: payment type, amount, card-terminal
 * outcome fields, voucher data, payer identity and address, contact details, installments and an
 * optional receipt link. There is no logic, and several non-nullable strings start as null through
 * `null!`.
 */
using System;

namespace Dtos;

public class WorkPaymentDetailDto
{
    public int StoreId { get; set; }

    /// <summary>
    /// CashRegister is a byte, so it can only hold values 0 to 255.
    /// </summary>
    public byte CashRegister { get; set; }

    public string PosPaymentTypeCode { get; set; } = null!;

    public string PosPaymentTypeName { get; set; } = null!;

    public decimal Amount { get; set; }

    public string? TerminalId { get; set; }

    /// <summary>
    /// This has three states, and null means no outcome was recorded, which is distinct from false.
    /// </summary>
    public bool? IsTransactionOk { get; set; }

    public string? Stan { get; set; }

    public string? Pan { get; set; }

    public string? CardType { get; set; }

    public string? Ticket { get; set; }

    public int? PosPaymentTypeId { get; set; }

    /// <summary>
    /// VoucherCode, TransactionCode, RegionCode, Phone, Email, FiscalCode and Installments are all
    /// non-nullable strings initialised with `null!`. Each reads as null until assigned.
    /// </summary>
    public string VoucherCode { get; set; } = null!;

    public string? FirstName { get; set; }

    public string? LastName { get; set; }

    public string? IdentityCard { get; set; }

    public string TransactionCode { get; set; } = null!;

    public int? VoucherGeneratorId { get; set; }

    public string? LoanNo { get; set; }

    public string? AcceptanceNo { get; set; }

    public string? EmissionMunicipality { get; set; }

    public string? Address { get; set; }

    public string? City { get; set; }

    public string? CheckNo { get; set; }

    public string RegionCode { get; set; } = null!;

    public string? PostalCode { get; set; }

    public string Phone { get; set; } = null!;

    public string? Mobile { get; set; }

    public string Email { get; set; } = null!;

    public string FiscalCode { get; set; } = null!;

    public string? AcquirerId { get; set; }

    /// <summary>
    /// Installments is text, so a numeric count must be parsed by the reader.
    /// </summary>
    public string Installments { get; set; } = null!;

    public Guid? ReceiptId { get; set; }
}
