/*
 * Flattens a product into one row with its code, name, producer and line, family and subfamily,
 * type, group, season and ten numbered attributes. Each attribute is a nullable id followed by its
 * text, numbered 0 to 9, so code that reads them by index must map index n to both Attribute{n}Id
 * and ProductAttribute{n}.
 */
namespace Entities.Entities;

public partial class DashboardProductsFlat
{
    /// <summary>
    /// ProductId is nullable text, while ProductSubfamilyId and SeasonId are non-null ints.
    /// </summary>
    public string? ProductId { get; set; }

    public string? ProductCode { get; set; }

    public string? ProductName { get; set; }

    public int? ProducerLineId { get; set; }

    public string? Producer { get; set; }

    public string? ProducerLine { get; set; }

    public int ProductSubfamilyId { get; set; }

    public string? Family { get; set; }

    public string? Subfamily { get; set; }

    public int? ProductTypeId { get; set; }

    public string? ProductType { get; set; }

    public int? ProductGroupId { get; set; }

    public string? ProductGroup { get; set; }

    public int SeasonId { get; set; }

    public string? SeasonCode { get; set; }

    /// <summary>
    /// Pairs with ProductAttribute0; the same id and text pattern repeats up to index 9.
    /// </summary>
    public int? Attribute0Id { get; set; }

    public string? ProductAttribute0 { get; set; }

    public int? Attribute1Id { get; set; }

    public string? ProductAttribute1 { get; set; }

    public int? Attribute2Id { get; set; }

    public string? ProductAttribute2 { get; set; }

    public int? Attribute3Id { get; set; }

    public string? ProductAttribute3 { get; set; }

    public int? Attribute4Id { get; set; }

    public string? ProductAttribute4 { get; set; }

    public int? Attribute5Id { get; set; }

    public string? ProductAttribute5 { get; set; }

    public int? Attribute6Id { get; set; }

    public string? ProductAttribute6 { get; set; }

    public int? Attribute7Id { get; set; }

    public string? ProductAttribute7 { get; set; }

    public int? Attribute8Id { get; set; }

    public string? ProductAttribute8 { get; set; }

    public int? Attribute9Id { get; set; }

    public string? ProductAttribute9 { get; set; }
}
