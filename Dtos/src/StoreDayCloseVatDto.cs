using System;

namespace Dtos;

public class StoreDayCloseVatDto
{
    public Guid StoreDayCloseVatId { get; set; }

    public Guid StoreDayCloseId { get; set; }

    public int VatId { get; set; }

    public float VatRate { get; set; }

    public decimal VatValue { get; set; }

    public decimal ValueVatExcluded { get; set; }

    public decimal ValueVatIncluded { get; set; }

    public string? DocumentType { get; set; }

    /// <summary>
    /// Valor total con IVA de las operaciones comerciales de tipo Pedido de Cliente
    /// </summary>
    public decimal? PcvalueVatIncluded { get; set; }

    /// <summary>
    /// Valor total con IVA de las operaciones comerciales de tipo Factura de Cliente
    /// </summary>
    public decimal? FpvalueVatIncluded { get; set; }

    public string? SaleType { get; set; }
}
