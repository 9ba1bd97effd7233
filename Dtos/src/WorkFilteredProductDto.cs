/*
 * Holds one product row with names, classification text, a photo as raw bytes, voucher and gift
 * card flags that default to false, and a nullable price.
 */
namespace Dtos;

public class WorkFilteredProductDto
{
    public string ProductId { get; set; } = null!;

    public string Code { get; set; }

    public string Name { get; set; }

    public string ProducerLine { get; set; }

    public string ProductSubfamily { get; set; }

    public string Season { get; set; }

    public byte[] Photo { get; set; }

    public bool IsVoucher { get; set; }

    public bool IsGiftCard { get; set; }

    public decimal? ProductPrice { get; set; }
}
