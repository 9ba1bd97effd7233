/*
 * Pairs a producer line id with a supplier id under its own row id.
 */
namespace Dtos;

public partial class ProducerLinesToDownloadDto
{
    public int ProducerLineToDownloadId { get; set; }

    public int ProducerLineId { get; set; }

    public int SupplierId { get; set; }

}
