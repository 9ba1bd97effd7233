/*
 * Maps a source and a destination, each given by a company type, store type and optional ids, to
 * the cause ids used for the out, transit, in and correction steps of a document type.
 */
namespace Dtos;

public class DefaultCauseDto
{
    public string DestinationCompanyType { get; set; } = null!;

    public int DefaultCauseId { get; set; }

    public string SourceCompanyType { get; set; } = null!;

    public string SourceStoreType { get; set; } = null!;

    /// <summary>
    /// Company and store ids are nullable on both sides, while the matching type strings are
    /// required.
    /// </summary>
    public int? SourceCompanyId { get; set; }

    public int? SourceStoreId { get; set; }

    public string DestinationStoreType { get; set; } = null!;

    public int? DestinationCompanyId { get; set; }

    public int? DestinationStoreId { get; set; }

    public int OutCauseId { get; set; }

    public int? TransitCauseId { get; set; }

    public int? InCauseId { get; set; }

    public int? InCorrectionCauseId { get; set; }

    public bool IsDefault { get; set; }

    public int DocumentTypeId { get; set; }

    public int? OutCorrectionCauseId { get; set; }

    /// <summary>
    /// Unlike the other cause fields, this holds a string rather than an int id, so any parsing
    /// into ids happens outside this class.
    /// </summary>
    public string? InCorrectionNegativeCauseIdList { get; set; }
}
