using System;

namespace Dtos;

public class StockAnalysisReportViewDto
{
    public int RequestId { get; set; }

    /// <summary>
    /// Temperada
    /// </summary>
    public short Year { get; set; }

    public string? Store { get; set; }

    public int StoreId { get; set; }

    public string? StoreName { get; set; }

    public int StyleId { get; set; }

    public decimal? CommercialStockQuantity { get; set; }

    public decimal? B2bcommercialStockValueVatExcluded { get; set; }

    public decimal? B2ccommercialStockValueVatIncluded { get; set; }

    public decimal? AvailableStockQuantity { get; set; }

    public decimal? B2bavailableStockValueVatExcluded { get; set; }

    public decimal? B2cavailableStockValueVatIncluded { get; set; }

    /// <summary>
    /// Obtiene o establece la Línea asociada al estilo del producto.
    /// </summary>
    public string? Line { get; set; }

    /// <summary>
    /// Obtiene o establece el productor asociado al estilo del producto.
    /// </summary>
    public string? Producer { get; set; }

    /// <summary>
    /// Obtiene o establece el número de prenda de producto.
    /// </summary>
    public string? ProductType { get; set; }

    /// <summary>
    /// Obtiene o establece la talla del producto.
    /// </summary>
    public string? Size { get; set; }

    /// <summary>
    /// Obtiene o establece el color del producto.
    /// </summary>
    public string? Color { get; set; }

    public string? ProductId { get; set; }

    public string? ProductCode { get; set; }

    public string? Name { get; set; }

    public string? Subfamily { get; set; }

    public string? Family { get; set; }

    public string? SeasonCode { get; set; }

    public string? SeasonName { get; set; }

    public short? SizeOrder { get; set; }

    public string? ProductGroup { get; set; }

    public string? Linkage { get; set; }

    public string? SizeClassName { get; set; }

    public string? Attribute { get; set; }

    public string? Material { get; set; }

    public string? Theme { get; set; }

    public string? EventName { get; set; }

    public string? Seasonality { get; set; }

    public string? Composition { get; set; }

    public string? Attribute0Name { get; set; }

    public string? Attribute1Name { get; set; }

    public string? Attribute2Name { get; set; }

    public string? Attribute3Name { get; set; }

    public string? Attribute4Name { get; set; }

    public string? Attribute5Name { get; set; }

    public string? Attribute6Name { get; set; }

    public string? Attribute7Name { get; set; }

    public string? Attribute8Name { get; set; }

    public string? Attribute9Name { get; set; }

    /// <summary>
    /// Obtiene o establece si el producto es abastecible.
    /// </summary>
    public bool IsReplenishable { get; set; }

    /// <summary>
    /// Obtiene o establece si el producto es pedible.
    /// </summary>
    public bool IsReorderable { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades de stock defectuoso.
    /// </summary>
    public decimal? DefectiveStockQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el valor de stock defectuoso a precio Pma sin IVA.
    /// </summary>
    public decimal? B2bdefectiveStockValueVatExcluded { get; set; }

    /// <summary>
    /// Obtiene o establece el valor de stock defectuoso a precio de venta al público con IVA.
    /// </summary>
    public decimal? B2cdefectiveStockValueVatIncluded { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades de stock reservado.
    /// </summary>
    public decimal? ReservedStockQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el valor de stock reservado a precio Pma sin IVA.
    /// </summary>
    public decimal? B2breservedStockValueVatExcluded { get; set; }

    /// <summary>
    /// Obtiene o establece el valor de stock reservado a precio de venta al público con IVA.
    /// </summary>
    public decimal? B2creservedStockValueVatIncluded { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades de stock en tránsito.
    /// </summary>
    public decimal? TransitStockQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el valor de stock en tránsito a precio Pma sin IVA.
    /// </summary>
    public decimal? B2btransitStockValueVatExcluded { get; set; }

    /// <summary>
    /// Obtiene o establece el valor de stock en tránsito a precio de venta al público con IVA.
    /// </summary>
    public decimal? B2ctransitStockValueVatIncluded { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades de stock no disponible.
    /// </summary>
    public decimal? NotAvailableStockQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el valor de stock no disponible a precio Pma sin IVA.
    /// </summary>
    public decimal? B2bnotAvailableStockValueVatExcluded { get; set; }

    /// <summary>
    /// Obtiene o establece el valor de stock no disponible a precio de venta al público con IVA.
    /// </summary>
    public decimal? B2cnotAvailableStockValueVatIncluded { get; set; }
}
