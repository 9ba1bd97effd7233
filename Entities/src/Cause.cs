/*
 * Defines one stock-movement cause with a sign, a required CauseGroup and enable and
 * manual-movement flags. The same cause can be referenced from many places: five DefaultCause
 * roles, load and unload roles on DeliveryCause, and from delivery documents, movements, product
 * containers and return reasons. Each of these references has its own collection, so the
 * navigation must match the role the cause plays.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Cause
{
    public int CauseId { get; set; }

    public string Name { get; set; } = null!;

    /// <summary>
    /// A short sign, separate from the per-stock signs kept on CauseGroup.
    /// </summary>
    public short CauseSign { get; set; }

    public int CauseGroupId { get; set; }

    /// <summary>
    /// Nullable, so it can be true, false or unset, unlike IsEnabled and IsManualMovementAllowed,
    /// which are plain bools.
    /// </summary>
    public bool? IsSystemReserved { get; set; }

    /// <summary>
    /// RelatedEntityType and RelatedEntityFilter are free strings with no type checking in this
    /// class.
    /// </summary>
    public string? RelatedEntityFilter { get; set; }

    public bool IsManualMovementAllowed { get; set; }

    public string? RelatedEntityType { get; set; }

    public string? ExternalCode { get; set; }

    public bool IsEnabled { get; set; }

    public virtual CauseGroup CauseGroup { get; set; } = null!;

    /// <summary>
    /// Five DefaultCause collections, one per role, let one Cause serve as in, in-correction, out,
    /// out-correction or transit cause at once.
    /// </summary>
    public virtual ICollection<DefaultCause> DefaultCauseInCauses { get; set; } = new List<DefaultCause>();

    public virtual ICollection<DefaultCause> DefaultCauseInCorrectionCauses { get; set; } = new List<DefaultCause>();

    public virtual ICollection<DefaultCause> DefaultCauseOutCauses { get; set; } = new List<DefaultCause>();

    public virtual ICollection<DefaultCause> DefaultCauseOutCorrectionCauses { get; set; } = new List<DefaultCause>();

    public virtual ICollection<DefaultCause> DefaultCauseTransitCauses { get; set; } = new List<DefaultCause>();

    /// <summary>
    /// Load and unload roles on DeliveryCause are kept apart the same way.
    /// </summary>
    public virtual ICollection<DeliveryCause> DeliveryCauseLoadCauses { get; set; } = new List<DeliveryCause>();

    public virtual ICollection<DeliveryCause> DeliveryCauseUnloadCauses { get; set; } = new List<DeliveryCause>();

    public virtual ICollection<DeliveryDocument> DeliveryDocuments { get; set; } = new List<DeliveryDocument>();

    public virtual ICollection<Movement> Movements { get; set; } = new List<Movement>();

    public virtual ICollection<ProductContainer> ProductContainers { get; set; } = new List<ProductContainer>();

    public virtual ICollection<ReturnProductReason> ReturnProductReasons { get; set; } = new List<ReturnProductReason>();
}
