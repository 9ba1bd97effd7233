namespace Entities.Entities
{
    /// <summary>
    /// Permite obtener el coste medio ponderado de un producto especificando qué año queremos.
    /// </summary>
    public class ProductAverageCostView
    {
        /// <summary>
        /// Identificador del producto.
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// Año para el que obtenemos el coste medio ponderado.
        /// </summary>
        public short Year { get; set; }
        /// <summary>
        /// Coste medio ponderado.
        /// </summary>
        public decimal? WeightedAverageCost { get; set; }
    }
}
