/*
 * Pairs a producer line id with a supplier id under its own key.
 */
namespace Entities.Entities
{
    public class ProducerLinesToDownload
    {
        public int ProducerLineToDownloadId { get; set; }
        public int ProducerLineId { get; set; }
        public int SupplierId { get; set; }
    }
}
