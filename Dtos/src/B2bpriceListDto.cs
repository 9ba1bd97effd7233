namespace Dtos;

public class B2bpriceListDto
{
    public int B2bpriceListId { get; set; }

    public int SourceCompanyId { get; set; }

    public int? DestinationCompanyId { get; set; }

    public int PriceListId { get; set; }

    public DateOnly StartDate { get; set; }

    public DateOnly EndDate { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Percentuale di adeguamento sul prezzo da applicare in fase di creazione del listino B2B
    /// </summary>
    public decimal AdjustmentRate { get; set; }

    public decimal PromoAdjustmentRate { get; set; }

    /// <summary>
    /// Percentuale di adeguamento sul prezzo per articoli in consegna da applicare in fase di creazione del listino B2B
    /// </summary>
    public decimal ConsignmentAdjustmentRate { get; set; }

    public decimal ConsignmentPromoAdjustmentRate { get; set; }

    public int? ConsignmentPriceListId { get; set; }

    public Guid? DestinationContactId { get; set; }

    public List<B2bpriceListDetailDto> B2bpriceListDetails { get; set; } = new List<B2bpriceListDetailDto>();
}
