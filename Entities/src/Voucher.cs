/*
 * A single voucher keyed by VoucherCode, issued by a VoucherGenerator at one store register under
 * a VoucherNumber, with optional discount amounts, validity dates, and its uses listed in
 * VoucherMovements.
 */
namespace Entities.Entities;

public partial class Voucher
{
    public string VoucherCode { get; set; } = null!;

    public int VoucherGeneratorId { get; set; }

    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public int VoucherNumber { get; set; }

    /// <summary>
    /// Both discount fields are nullable, and this class itself requires neither of them.
    /// </summary>
    public decimal? DiscountValue { get; set; }

    public decimal? DiscountPercentage { get; set; }

    public string? CurrencyId { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid CreateUserId { get; set; }

    /// <summary>
    /// ExpireDate and ValidityStartDate are DateOnly, while the activation and disable times are
    /// full DateTime stamps.
    /// </summary>
    public DateOnly? ExpireDate { get; set; }

    public DateTime? ActivationTime { get; set; }

    public int? PromotionId { get; set; }

    public DateTime? DisableTime { get; set; }

    public DateOnly? ValidityStartDate { get; set; }

    /// <summary>
    /// Unlike the other foreign keys, ContactId has no navigation property here.
    /// </summary>
    public Guid? ContactId { get; set; }

    public virtual ICollection<ClientOrder> ClientOrders { get; set; } = new List<ClientOrder>();

    public virtual SecuritySystemUser CreateUser { get; set; } = null!;

    public virtual Currency? Currency { get; set; }

    public virtual Promotion? Promotion { get; set; }

    public virtual Store Store { get; set; } = null!;

    public virtual VoucherGenerator VoucherGenerator { get; set; } = null!;

    public virtual ICollection<VoucherMovement> VoucherMovements { get; set; } = new List<VoucherMovement>();
}
