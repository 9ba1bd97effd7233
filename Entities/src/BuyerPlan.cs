/*
 * Holds one buyer plan header: a required company link plus many optional links (season, producer,
 * order type, supplier, carrier, currency, payment type, state and others), each kept as a
 * nullable id beside an optional reference property. The plan owns three child collections of
 * products, stores and purchase orders, and the child classes in this document point back to it
 * through their BuyerPlanId fields. Reference and collection properties are virtual, so a subclass
 * can override them. Scalar ids and references are separate properties, and nothing here keeps a
 * changed id and its reference in step.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class BuyerPlan
{
    public int BuyerPlanId { get; set; }

    public int CompanyId { get; set; }

    /// <summary>
    /// Declared non-nullable but initialised with null!, so a newly constructed plan returns null
    /// here until Name is assigned.
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// A null id means the plan has no season; the same nullable pattern holds for every int? and
    /// Guid? link below.
    /// </summary>
    public int? SeasonId { get; set; }

    public int? ProducerId { get; set; }

    public DateTime CreateTime { get; set; }

    public Guid? CreateUserId { get; set; }

    public int? OrderTypeId { get; set; }

    public int? SupplierId { get; set; }

    public DateTime? DeliveryStartDate { get; set; }

    public DateTime? DeliveryEndDate { get; set; }

    public DateOnly? CertifyTime { get; set; }

    public Guid? CertifyUserId { get; set; }

    public int? PurchaseOrderTypeId { get; set; }

    public int? PaymentTypeId { get; set; }

    public DateTime? PaymentDate { get; set; }

    public string? CurrencyId { get; set; }

    public bool UseSizeMultiplier { get; set; }

    public int? ClusterCategoryId { get; set; }

    public int? PurchaseOrderStateId { get; set; }

    public int? CarrierId { get; set; }

    public string? DeliveryTerm { get; set; }

    /// <summary>
    /// Designer is a bare Guid? whose matching reference is DesignerNavigation, not a property
    /// named Designer.
    /// </summary>
    public Guid? Designer { get; set; }

    public virtual Carrier? Carrier { get; set; }

    public virtual SecuritySystemUser? CertifyUser { get; set; }

    public virtual ClusterCategory? ClusterCategory { get; set; }

    public virtual Company Company { get; set; } = null!;

    public virtual SecuritySystemUser? CreateUser { get; set; }

    public virtual Currency? Currency { get; set; }

    public virtual SecuritySystemUser? DesignerNavigation { get; set; }

    public virtual OrderType? OrderType { get; set; }

    public virtual PaymentType? PaymentType { get; set; }

    public virtual Producer? Producer { get; set; }

    public virtual PurchaseOrderState? PurchaseOrderState { get; set; }

    public virtual PurchaseOrderType? PurchaseOrderType { get; set; }

    public virtual Season? Season { get; set; }

    /// <summary>
    /// Supplier uses the same Company type as Company, so a plan holds two company references: the
    /// required owner and an optional supplier.
    /// </summary>
    public virtual Company? Supplier { get; set; }

    /// <summary>
    /// Collections start as empty lists, so a new plan can be iterated or added to without a null
    /// check.
    /// </summary>
    public virtual ICollection<BuyerPlanProduct> BuyerPlanProducts { get; set; } = new List<BuyerPlanProduct>();

    public virtual ICollection<BuyerPlanStore> BuyerPlanStores { get; set; } = new List<BuyerPlanStore>();

    public virtual ICollection<PurchaseOrder> PurchaseOrders { get; set; } = new List<PurchaseOrder>();
}
