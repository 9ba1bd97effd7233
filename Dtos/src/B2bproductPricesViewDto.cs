/*
 * Carries a product's B2B price for a size range, from a source company to an optional destination
 * company or contact. The price is valid from StartDate to EndDate and has gross, discount and net
 * unit values.
 */
namespace Dtos;

public class B2bproductPricesViewDto
{
    /// <summary>
    /// ProductId has no initialiser and starts null.
    /// </summary>
    public string ProductId { get; set; }

    /// <summary>
    /// SizeRangePrice is a byte, so it holds values from 0 to 255.
    /// </summary>
    public byte SizeRangePrice { get; set; }

    public int? DestinationCompanyId { get; set; }

    public Guid? DestinationContactId { get; set; }

    public int SourceCompanyId { get; set; }

    public DateOnly StartDate { get; set; }

    public DateOnly EndDate { get; set; }

    /// <summary>
    /// Percentuale di adeguamento sul prezzo da applicare in fase di creazione del listino B2B
    /// </summary>
    public decimal AdjustmentRate { get; set; }

    /// <summary>
    /// IsVatIncluded is a plain bool, so it is false unless set.
    /// </summary>
    public bool IsVatIncluded { get; set; }

    public int PriceListId { get; set; }

    public long? RowNum { get; set; }

    public decimal? B2bgrossUnitValueVatExcluded { get; set; }

    public decimal? B2bdiscount { get; set; }

    public decimal? B2bnetUnitValueVatExcluded { get; set; }

    public decimal? B2bnetUnitValueVatIncluded { get; set; }
}
