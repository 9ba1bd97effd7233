/*
 * Row holding serialized chart and pivot grid settings. ModelConfiguration keys it on Oid, because
 * it has neither Id nor AnalysisId.
 */
namespace Entities.Entities;

public partial class Analysis
{
    public Guid Oid { get; set; }

    public string? DimensionPropertiesString { get; set; }

    public string? Name { get; set; }

    public string? Criteria { get; set; }

    public string? ObjectTypeName { get; set; }

    public byte[]? ChartSettingsContent { get; set; }

    public byte[]? PivotGridSettingsContent { get; set; }

    public int? OptimisticLockField { get; set; }

    public int? Gcrecord { get; set; }
}
