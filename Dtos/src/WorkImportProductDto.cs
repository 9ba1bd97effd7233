/*
 * Holds one imported product record as a flat set of settable auto-properties with no methods or
 * checks, so every value stays exactly as assigned. It carries identity and names, producer,
 * supplier, season and classification names, colour and size, ten numbered attribute name/code
 * pairs, five price list/price pairs, ten feature name/value pairs and a description. Most members
 * are nullable strings, so values that look numeric or like flags arrive as text, and any parsing
 * is left to whoever reads them.
 */
namespace Dtos;

public class WorkImportProductDto
{
    public int WorkImportProductId { get; set; }

    /// <summary>
    /// ProductId, ProductCode and ProductName are non-nullable, but `= null!` only quiets the
    /// compiler's nullable warning. Each one still holds null until a caller assigns it, so reading
    /// one from a fresh instance returns null.
    /// </summary>
    public string ProductId { get; set; } = null!;

    public string ProductCode { get; set; } = null!;

    public string ProductName { get; set; } = null!;

    public string? ProductEnglishName { get; set; }

    public string? ProductLabelName { get; set; }

    public string? ProductImagePath { get; set; }

    /// <summary>
    /// This is kept as a nullable string rather than a bool, and nothing here converts it or limits
    /// which text it may hold.
    /// </summary>
    public string? IsNickelFreeProduct { get; set; }

    /// <summary>
    /// This is text, not a number. A value such as "12" must be parsed by the reader and may fail
    /// to parse.
    /// </summary>
    public string? MinimumReorderQuantity { get; set; }

    public string? ProducerCode { get; set; }

    public string? ProducerName { get; set; }

    public string? ProducerLineName { get; set; }

    public string? SupplierName { get; set; }

    public string? SupplierProductCode { get; set; }

    public string? Seasonality { get; set; }

    public string? SeasonCode { get; set; }

    public string? SeasonName { get; set; }

    public string? ProductGroupName { get; set; }

    public string? ProductFamilyName { get; set; }

    public string? ProductSubfamilyName { get; set; }

    public string? CompositionName { get; set; }

    public string? CompositionEnglishName { get; set; }

    public string? ProductTypeName { get; set; }

    public string? ThemeName { get; set; }

    public string? MaterialName { get; set; }

    public string? ColorGroupName { get; set; }

    public string? ColorCode { get; set; }

    public string? ColorName { get; set; }

    public string? ColorEnglishName { get; set; }

    public string? SizeClassName { get; set; }

    public string? SizeCode { get; set; }

    /// <summary>
    /// This is the only integer key among the identifiers. Null means no value was assigned.
    /// </summary>
    public int? StyleId { get; set; }

    public string? EventName { get; set; }

    public string? OriginCountryName { get; set; }

    public string? LinkageName { get; set; }

    public string? CustomsCode { get; set; }

    public string? VatCode { get; set; }

    /// <summary>
    /// Attribute pairs are numbered 0 through 9, ten in all, while the Feature pairs further down
    /// are numbered 1 through 10. Code that loops over both must use different index ranges.
    /// </summary>
    public string? Attribute0Name { get; set; }

    public string? Attribute0Code { get; set; }

    public string? Attribute1Name { get; set; }

    public string? Attribute1Code { get; set; }

    public string? Attribute2Name { get; set; }

    public string? Attribute2Code { get; set; }

    public string? Attribute3Name { get; set; }

    public string? Attribute3Code { get; set; }

    public string? Attribute4Name { get; set; }

    public string? Attribute4Code { get; set; }

    public string? Attribute5Name { get; set; }

    public string? Attribute5Code { get; set; }

    public string? Attribute6Name { get; set; }

    public string? Attribute6Code { get; set; }

    public string? Attribute7Name { get; set; }

    public string? Attribute7Code { get; set; }

    public string? Attribute8Name { get; set; }

    public string? Attribute8Code { get; set; }

    public string? Attribute9Name { get; set; }

    public string? Attribute9Code { get; set; }

    public string? Barcode { get; set; }

    /// <summary>
    /// Each PriceNList string goes with the decimal PriceN after it, for N from 1 to 5. Nothing
    /// links the two members, so either can be set without the other.
    /// </summary>
    public string? Price1List { get; set; }

    public decimal? Price1 { get; set; }

    public string? Price2List { get; set; }

    public decimal? Price2 { get; set; }

    public string? Price3List { get; set; }

    public decimal? Price3 { get; set; }

    public string? Price4List { get; set; }

    public decimal? Price4 { get; set; }

    public string? Price5List { get; set; }

    public decimal? Price5 { get; set; }

    public string? StyleAttributeName { get; set; }

    /// <summary>
    /// As a nullable bool this has three states: true, false, and null when no value was supplied.
    /// </summary>
    public bool? IsEcommerceEnabled { get; set; }

    /// <summary>
    /// Feature pairs run from Feature1 to Feature10, each with a name and a value, both nullable
    /// strings with nothing tying them together.
    /// </summary>
    public string? Feature1Name { get; set; }

    public string? Feature1Value { get; set; }

    public string? Feature2Name { get; set; }

    public string? Feature2Value { get; set; }

    public string? Feature3Name { get; set; }

    public string? Feature3Value { get; set; }

    public string? Feature4Name { get; set; }

    public string? Feature4Value { get; set; }

    public string? Feature5Name { get; set; }

    public string? Feature5Value { get; set; }

    public string? Feature6Name { get; set; }

    public string? Feature6Value { get; set; }

    public string? Feature7Name { get; set; }

    public string? Feature7Value { get; set; }

    public string? Feature8Name { get; set; }

    public string? Feature8Value { get; set; }

    public string? Feature9Name { get; set; }

    public string? Feature9Value { get; set; }

    public string? Feature10Name { get; set; }

    public string? Feature10Value { get; set; }

    public string? ProductDescription { get; set; }
}
