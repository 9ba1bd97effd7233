/*
 * Defines a discount cause: its name, code, type, enabled flag, optional country, discount caps,
 * and flags for fixed discounts and for use on regular prices only. It also carries lists of the
 * order rows, movement, receipt and order-detail discounts, and voucher generators that use it.
 */
using System.Collections.Generic;

namespace Dtos;

public class DiscountCauseDto
{
    public int DiscountCauseId { get; set; }

    public string Name { get; set; } = null!;

    public bool IsEnabled { get; set; }

    public int? CountryId { get; set; }

    /// <summary>
    /// MaxDiscount is required while MaxValoricDiscount is nullable, so only the first cap is
    /// always present.
    /// </summary>
    public decimal MaxDiscount { get; set; }

    public bool IsFixedDiscount { get; set; }

    public decimal? MaxValoricDiscount { get; set; }

    public string? Code { get; set; }

    public string? DiscountType { get; set; }

    /// <summary>
    /// Nullable bool, so an unset value is distinct from false.
    /// </summary>
    public bool? ApplyOnlyOnRegularPrices { get; set; }

    #region Navegation properties
    public List<ClientOrderRowDto> ClientOrderRows { get; set; } = new List<ClientOrderRowDto>();

    public List<MovementDiscountDto> MovementDiscounts { get; set; } = new List<MovementDiscountDto>();

    public List<OrderDetailDiscountDto> OrderDetailDiscounts { get; set; } = new List<OrderDetailDiscountDto>();

    public List<ReceiptDiscountDto> ReceiptDiscounts { get; set; } = new List<ReceiptDiscountDto>();

    public List<VoucherGeneratorDto> VoucherGenerators { get; set; } = new List<VoucherGeneratorDto>();
    #endregion
}
