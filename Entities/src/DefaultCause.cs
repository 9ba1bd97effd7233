/*
 * Picks default causes for stock transfers by matching source and destination company and store
 * types, optional specific company and store ids, and a document type. Each row names an out cause
 * plus transit, in and correction causes, each held as an int key beside a Cause reference.
 */
namespace Entities.Entities;

public partial class DefaultCause
{
    public int DefaultCauseId { get; set; }

    public string SourceCompanyType { get; set; } = null!;

    public string SourceStoreType { get; set; } = null!;

    public int? SourceCompanyId { get; set; }

    public int? SourceStoreId { get; set; }

    public string DestinationCompanyType { get; set; } = null!;

    public string DestinationStoreType { get; set; } = null!;

    public int? DestinationCompanyId { get; set; }

    public int? DestinationStoreId { get; set; }

    /// <summary>
    /// The only required cause key; the transit, in and both correction keys are nullable.
    /// </summary>
    public int OutCauseId { get; set; }

    public int? TransitCauseId { get; set; }

    public int? InCauseId { get; set; }

    public int? InCorrectionCauseId { get; set; }

    public bool IsDefault { get; set; }

    public int DocumentTypeId { get; set; }

    public int? OutCorrectionCauseId { get; set; }

    public virtual Company? DestinationCompany { get; set; }

    public virtual Store? DestinationStore { get; set; }

    public virtual Cause? InCause { get; set; }

    public virtual Cause? InCorrectionCause { get; set; }

    public virtual Cause OutCause { get; set; } = null!;

    public virtual Cause? OutCorrectionCause { get; set; }

    public virtual Company? SourceCompany { get; set; }

    public virtual Store? SourceStore { get; set; }

    public virtual Cause? TransitCause { get; set; }
}
