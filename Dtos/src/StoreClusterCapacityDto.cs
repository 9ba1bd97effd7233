namespace Dtos;

public class StoreClusterCapacityDto
{
    public int StoreClusterCapacityId { get; set; }

    /// <summary>
    /// Obtiene o establece el identificador del conjunto de tiendas asociado.
    /// </summary>
    public int StoreClusterId { get; set; }

    /// <summary>
    /// Obtiene o establece el identificador de la Subfamilia del producto en la capacidad.
    /// </summary>
    public int ProductSubfamilyId { get; set; }

    /// <summary>
    /// Obtiene o establece el identificador del tipo de productor asociado a la capacidad.
    /// </summary>
    public int? ProducerTypeId { get; set; }

    /// <summary>
    /// Obtiene o establece el número de productos diferentes en el stock.
    /// </summary>
    public int ProductCount { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades en stock.
    /// </summary>
    public int StockQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el precio de coste después de aplicar descuentos.
    /// </summary>
    public decimal? CostPrice { get; set; }

    /// <summary>
    /// Obtiene o establece el precio de venta.
    /// </summary>
    public decimal? SalePrice { get; set; }

    /// <summary>
    /// Obtiene o establece la rotación de los productos asociados a la capacidad.
    /// </summary>
    public decimal? Rotation { get; set; }

    public int? SeasonId { get; set; }

    public decimal? PreviousSellOutIncrease { get; set; }

    /// <summary>
    /// Obtiene o establece la primera adquisición asociada.
    /// </summary>
    public decimal? FirstAcquisition { get; set; }
}
