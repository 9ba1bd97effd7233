/*
 * Describes a stock movement cause: a sign, its group, flags, and many reverse-navigation lists.
 * Five separate DefaultCauseDto lists and two DeliveryCauseDto lists hold the same type in
 * different roles, so one cause can appear in several of them. Each list starts empty, and nothing
 * here keeps them in step with each other.
 */
using System.Collections.Generic;

namespace Dtos;

public class CauseDto
{
    public int CauseId { get; set; }

    /// <summary>
    /// A non-nullable short that defaults to 0 when unset.
    /// </summary>
    public short CauseSign { get; set; }

    public int CauseGroupId { get; set; }

    public string Name { get; set; } = null!;

    /// <summary>
    /// A three-state flag; null differs from false.
    /// </summary>
    public bool? IsSystemReserved { get; set; }

    public string? RelatedEntityFilter { get; set; }

    /// <summary>
    /// Each DefaultCauseDto list is distinct; an item placed in one is not reflected in the others.
    /// </summary>
    public List<DefaultCauseDto> DefaultCauseInCauses { get; set; } = new();

    public List<DefaultCauseDto> DefaultCauseInCorrectionCauses { get; set; } = new();

    public List<DefaultCauseDto> DefaultCauseOutCauses { get; set; } = new();

    public List<DefaultCauseDto> DefaultCauseOutCorrectionCauses { get; set; } = new();

    public List<DefaultCauseDto> DefaultCauseTransitCauses { get; set; } = new();

    public List<DeliveryCauseDto> DeliveryCauseLoadCauses { get; set; } = new();

    public List<DeliveryCauseDto> DeliveryCauseUnloadCauses { get; set; } = new();

    public List<DeliveryDocumentDto> DeliveryDocuments { get; set; } = new();

    public bool IsManualMovementAllowed { get; set; }

    public string? RelatedEntityType { get; set; }

    public string? ExternalCode { get; set; }

    public bool IsEnabled { get; set; }

    public int? WarehouseTypeId { get; set; }

    public List<MovementDto> Movements { get; set; } = new();

    public List<ProductContainerDto> ProductContainers { get; set; } = new();

    public List<ReturnProductReasonDto> ReturnProductReasons { get; set; } = new();

    /// <summary>
    /// A three-state flag; null means no value was given, which is distinct from false.
    /// </summary>
    public bool? IsAuthorizationRequired { get; set; }
}
