/*
 * Voucher identified by VoucherCode, issued at a store and cash register, with a number, discount,
 * currency, creating user, expiry and validity dates, activation and disable times, and an
 * optional promotion.
 */
using System;

namespace Entities.Entities;

public partial class LocalVoucher
{
    public string VoucherCode { get; set; } = null!;

    public int VoucherGeneratorId { get; set; }

    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public int VoucherNumber { get; set; }

    /// <summary>
    /// DiscountValue and DiscountPercentage are both nullable and independent, and nothing here
    /// requires exactly one of them to be set.
    /// </summary>
    public decimal? DiscountValue { get; set; }

    public decimal? DiscountPercentage { get; set; }

    public string CurrencyId { get; set; } = null!;

    public DateTime CreateTime { get; set; }

    public Guid CreateUserId { get; set; }

    /// <summary>
    /// ExpireDate and ValidityStartDate are DateOnly without time of day, while the other times are
    /// full DateTime values.
    /// </summary>
    public DateOnly? ExpireDate { get; set; }

    public DateTime? ActivationTime { get; set; }

    public int? PromotionId { get; set; }

    public DateTime? DisableTime { get; set; }

    public DateOnly? ValidityStartDate { get; set; }

    public virtual Promotion? Promotion { get; set; }

    public virtual Store Store { get; set; } = null!;
}
