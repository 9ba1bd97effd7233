/*
 * Describes one scheduled payment between a company and a related company, with its date, amount,
 * optional invoice fields and a paid flag.
 */
using System;

namespace Dtos;

public partial class PaymentScheduleDto
{
    public Guid PaymentScheduleId { get; set; }

    public int CompanyId { get; set; }

    public int RelatedCompanyId { get; set; }

    public DateOnly PaymentDate { get; set; }

    public Guid? InvoiceId { get; set; }

    public string? InvoiceNumber { get; set; }

    public DateOnly? InvoiceDate { get; set; }

    /// <summary>
    /// Kept apart from Amount, and no code here combines the two values.
    /// </summary>
    public int Sign { get; set; }

    public decimal Amount { get; set; }

    public string? Notes { get; set; }

    public DateTime CreateTime { get; set; }

    public bool Paid { get; set; }
}
