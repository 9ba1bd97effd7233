/*
 * Pairs a store id with a producer line id under its own key.
 */
namespace Dtos;

public class StoreProducerLineDto
{
    public int StoreProducerLineId { get; set; }

    public int StoreId { get; set; }

    public int ProducerLineId { get; set; }
}
