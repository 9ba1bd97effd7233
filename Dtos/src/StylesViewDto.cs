/*
 * Flattened read model for one style barcode, joining the style's identifiers with display texts
 * for its size, color and attribute, plus ordering and price-range fields.
 */
namespace Dtos
{
    public class StylesViewDto
    {
        public string Barcode { get; set; }

        public int StyleId { get; set; }

        /// <summary>
        /// SizeId, ColorId and AttributeId are nullable here, unlike the plain ints in StyleDto, so
        /// a row can lack any of them.
        /// </summary>
        public int? SizeId { get; set; }

        public string SizeIndex { get; set; }

        public string? ProductId { get; set; } = null;

        public string Code { get; set; } = null;

        public string Size { get; set; }

        public string StyleName { get; set; }

        public short? SizeOrder { get; set; }

        public int? ColorId { get; set; }

        public string Color { get; set; }

        public string ColorCode { get; set; }

        public int? AttributeId { get; set; }

        public string Attribute { get; set; }

        /// <summary>
        /// A nullable byte, so it holds 0 to 255 or null.
        /// </summary>
        public byte? SizeRangePrice { get; set; }

        public bool? IsDefault { get; set; }
    }
}
