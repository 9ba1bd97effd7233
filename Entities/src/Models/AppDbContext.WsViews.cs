/*
 * Adds DbSet properties to the partial AppDbContext, so each listed entity type can be queried and
 * tracked through this context with LINQ. The properties hold no state of their own, and no call
 * order between them is needed.
 */
using Entities.Entities;
using Microsoft.EntityFrameworkCore;

namespace Models;

public partial class AppDbContext : DbContext
{
    /// <summary>
    /// These are virtual with public setters, so a subclass or mocking library can override them,
    /// for example in tests. EF Core assigns every DbSet property when the context is constructed,
    /// so they are not null in normal use.
    /// </summary>
    public virtual DbSet<WorkReceiptDiscount> WorkReceiptDiscounts { get; set; }

    public virtual DbSet<WorkReceiptRow> WorkReceiptRows { get; set; }

    public virtual DbSet<WorkReceiptRowsDiscount> WorkReceiptRowsDiscounts { get; set; }

    public virtual DbSet<WsProduct> WsProducts { get; set; }

    public virtual DbSet<WsbarcodeInfo> WsbarcodeInfos { get; set; }

    public virtual DbSet<WscommissionsView> WscommissionsViews { get; set; }

    public virtual DbSet<WscontactBestsellersView> WscontactBestsellersViews { get; set; }

    public virtual DbSet<WsdocumentsView> WsdocumentsViews { get; set; }

    public virtual DbSet<WsentranceGoodsDetailsView> WsentranceGoodsDetailsViews { get; set; }

    public virtual DbSet<WsfamilySalesView> WsfamilySalesViews { get; set; }

    public virtual DbSet<WsframesProducerLinesView> WsframesProducerLinesViews { get; set; }

    public virtual DbSet<WslensProducerLinesView> WslensProducerLinesViews { get; set; }

    public virtual DbSet<WsmovementsView> WsmovementsViews { get; set; }

    public virtual DbSet<WsproductInfo> WsproductInfos { get; set; }

    public virtual DbSet<WsproductsFilterView> WsproductsFilterViews { get; set; }

    public virtual DbSet<WsproductsView> WsproductsViews { get; set; }

    public virtual DbSet<WssalesView> WssalesViews { get; set; }

    public virtual DbSet<WssessionsView> WssessionsViews { get; set; }

    public virtual DbSet<WssessionsViewMaxVersion> WssessionsViewMaxVersions { get; set; }

    public virtual DbSet<WssessionsViewMaxVersionPto> WssessionsViewMaxVersionPtos { get; set; }

    public virtual DbSet<WssessionsViewMaxVersionWebApi> WssessionsViewMaxVersionWebApis { get; set; }

    public virtual DbSet<WsstyleInfo> WsstyleInfos { get; set; }

    public virtual DbSet<WsstylesView> WsstylesViews { get; set; }

    public virtual DbSet<WstreatmentsProducerLinesView> WstreatmentsProducerLinesViews { get; set; }

    /// <summary>
    /// By convention, EF Core includes each type exposed as a DbSet property in its model, so
    /// adding or removing a property here changes that model.
    /// </summary>
    public virtual DbSet<XpobjectType> XpobjectTypes { get; set; }

    public virtual DbSet<Zone> Zones { get; set; }
}
