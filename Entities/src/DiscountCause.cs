/*
 * Defines a named discount reason that can be enabled and scoped to a country, with a required
 * MaxDiscount, a fixed-discount flag, an optional MaxValoricDiscount, a code and a type string.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public class DiscountCause
{
    public int DiscountCauseId { get; set; }

    public string Name { get; set; } = null!;

    public bool IsEnabled { get; set; }

    public int? CountryId { get; set; }

    /// <summary>
    /// MaxDiscount is non-nullable and always has a value, unlike MaxValoricDiscount, which may be
    /// null.
    /// </summary>
    public decimal MaxDiscount { get; set; }

    public bool IsFixedDiscount { get; set; }

    public decimal? MaxValoricDiscount { get; set; }

    public string? Code { get; set; }

    public string? DiscountType { get; set; }

    /// <summary>
    /// Client order rows, movement, order-detail and receipt discounts and voucher generators all
    /// refer back to a cause, so removing one touches several tables.
    /// </summary>
    public virtual ICollection<ClientOrderRow> ClientOrderRows { get; set; } = new List<ClientOrderRow>();

    public virtual Country? Country { get; set; }

    public virtual ICollection<MovementDiscount> MovementDiscounts { get; set; } = new List<MovementDiscount>();

    public virtual ICollection<OrderDetailDiscount> OrderDetailDiscounts { get; set; } = new List<OrderDetailDiscount>();

    public virtual ICollection<ReceiptDiscount> ReceiptDiscounts { get; set; } = new List<ReceiptDiscount>();

    public virtual ICollection<VoucherGenerator> VoucherGenerators { get; set; } = new List<VoucherGenerator>();
}
