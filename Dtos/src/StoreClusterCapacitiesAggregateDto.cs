namespace Dtos;

public class StoreClusterCapacitiesAggregateDto
{
    public int StoreClusterCapacitiesAggregateId { get; set; }

    /// <summary>
    /// Obtiene o establece el identificador de subfamilia de producto.
    /// </summary>
    public int? ProductSubfamilyId { get; set; }

    /// <summary>
    /// Obtiene o establece el identificador de tipo de productor.
    /// </summary>
    public int? ProducerTypeId { get; set; }

    /// <summary>
    /// Obtiene o establece el identificador de un grupo de tiendas.
    /// </summary>
    public int? StoreClusterId { get; set; }

    /// <summary>
    /// Obtiene o establece el identificador de temperada.
    /// </summary>
    public int? SeasonId { get; set; }

    /// <summary>
    /// Obtiene o establece el número de tiendas.
    /// </summary>
    public int? StoresCount { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades total del sellin.
    /// </summary>
    public decimal? TotalSellInQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el valor total del sellin.
    /// </summary>
    public decimal? TotalSellInValue { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades de sellin al grupo de tiendas.
    /// </summary>
    public decimal? StoreSellInQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el valor del sellin al grupo de tiendas.
    /// </summary>
    public decimal? StoreSellInValue { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades total del sellout.
    /// </summary>
    public decimal? TotalSellOutQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el valor del sellout total.
    /// </summary>
    public decimal? TotalSellOutValue { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades de sellout al grupo de tiendas.
    /// </summary>
    public decimal? StoreSellOutQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el valor del sellout al grupo de tiendas.
    /// </summary>
    public decimal? StoreSellOutValue { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades previsto del sellin al grupo de tiendas.
    /// </summary>
    public decimal? EstimatedSellInQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el valor previsto del sellin al grupo de tiendas.
    /// </summary>
    public decimal? EstimatedSellInValue { get; set; }

    /// <summary>
    /// Obtiene o establece el número de unidades previsto del sellout al grupo de tiendas.
    /// </summary>
    public decimal? EstimatedSellOutQuantity { get; set; }

    /// <summary>
    /// Obtiene o establece el valor previsto del sellout al grupo de tiendas.
    /// </summary>
    public decimal? EstimatedSellOutValue { get; set; }

    /// <summary>
    /// Obtiene o establece el ratio de sellout esperado.
    /// </summary>
    public decimal? EstimatedSellOutRatio { get; set; }

    /// <summary>
    /// valor de la columna SELLOUT_ProductCount
    /// ///<summary>
    public int? StoreSellOutProductCount { get; set; }

    /// <summary>
    /// valor de la columna SELLIN_ProductCount
    /// ///<summary>
    public int? StoreSellInProductCount { get; set; }
}
