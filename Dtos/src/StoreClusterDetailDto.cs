namespace Dtos;

public class StoreClusterDetailDto
{
    public int StoreClusterDetailId { get; set; }

    /// <summary>
    /// identificador del conjunto de tiendas asociado
    /// </summary>
    public int StoreClusterId { get; set; }

    public int StoreId { get; set; }

    /// <summary>
    /// Porcentaje obtenido por que determina el porcentaje de reparto entre tiendas
    /// </summary>
    public int? Rate { get; set; }

    /// <summary>
    /// Obtiene o establece el valor de la columna Priority.
    /// </summary>
    public int? Priority { get; set; }

    /// <summary>
    /// Obtiene o establece el valor de la columna Weight.
    /// </summary>
    public int? Weight { get; set; }
}
