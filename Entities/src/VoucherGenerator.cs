/*
 * Defines a kind of voucher: its type, code Prefix, validity, value limits, use and cumulation
 * rules, POS and printing options, and repository settings, with optional links to a style,
 * payment type and discount cause, plus the vouchers and promotions tied to it.
 */
namespace Entities.Entities;

public partial class VoucherGenerator
{
    public int VoucherGeneratorId { get; set; }

    public string Code { get; set; } = null!;

    public string? Name { get; set; }

    public int? StyleId { get; set; }

    public string VoucherType { get; set; } = null!;

    public bool? IsGiftCard { get; set; }

    public string? IsolationLevel { get; set; }

    /// <summary>
    /// ValidityDays and ValidityStartDate are both optional, and each Voucher carries its own
    /// ExpireDate and ValidityStartDate.
    /// </summary>
    public int? ValidityDays { get; set; }

    public DateOnly? ValidityStartDate { get; set; }

    public bool IsPlasticGift { get; set; }

    public string? Message { get; set; }

    /// <summary>
    /// MinValue and MaxValue are nullable, so either bound can be missing.
    /// </summary>
    public decimal? MinValue { get; set; }

    public decimal? MaxValue { get; set; }

    public bool IsRefundable { get; set; }

    public bool? AssignExistingCode { get; set; }

    public int? MaxUseCount { get; set; }

    /// <summary>
    /// Cumulative is a required bool, while CumulativeCount is a nullable short.
    /// </summary>
    public bool Cumulative { get; set; }

    public bool? IsScalable { get; set; }

    public bool? IsPosvisible { get; set; }

    public bool? PrintBarCode { get; set; }

    public string? RepositoryType { get; set; }

    public string? RepositoryWsaddress { get; set; }

    public bool? AllowReuse { get; set; }

    public string? CategoryCode { get; set; }

    public bool? IsRedeemedByPromotion { get; set; }

    public short? CumulativeCount { get; set; }

    public string? CodeAssignmentMode { get; set; }

    public int? PosPaymentTypeId { get; set; }

    public int? DiscountCauseId { get; set; }

    /// <summary>
    /// Prefix is required, and the null! initializer means it reads null until it is set.
    /// </summary>
    public string Prefix { get; set; } = null!;

    public bool IsEnabled { get; set; }

    public bool ApplyOnDiscountedItems { get; set; }

    public virtual DiscountCause? DiscountCause { get; set; }

    public virtual PosPaymentType? PosPaymentType { get; set; }

    public virtual Style? Style { get; set; }

    public virtual ICollection<Promotion> Promotions { get; set; } = new List<Promotion>();

    public virtual ICollection<Voucher> Vouchers { get; set; } = new List<Voucher>();
}
