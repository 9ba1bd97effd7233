/*
 * Flat record of one product's features, held as strings except StyleId. ProductId, Power, Variant
 * and Barcode are annotated non-null; the other strings carry no annotation.
 */
namespace Dtos
{
    public class ContactLensesProductFeaturesViewV3Dto
    {
        public int StyleId { get; set; }

        public string ProductId { get; set; } = null!;

        public string Power { get; set; } = null!;

        public string Diametro { get; set; }

        public string RaggioBase { get; set; }

        public string Variant { get; set; } = null!;

        public string Packaging { get; set; }

        public string Durata { get; set; }

        public string Barcode { get; set; } = null!;
    }
}
