/*
 * Persists one counted line of an inventory: a style with its AccountantQuantity and
 * PhysicalQuantity. The line is linked to its inventory and its style through associations whose
 * names pair with collections on those types.
 */
using DevExpress.Xpo;
using System;

namespace RenviRen
{
  public class InventoryDetails : XPLiteObject
  {
    private Guid fInventoryDetailId;
    private Inventories fInventoryId;
    private Styles fStyleId;
    private Decimal fAccountantQuantity;
    private Decimal fPhysicalQuantity;
    private int fSeasonId;
    private int fRowNumber;

    public InventoryDetails(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    /// <summary>
    /// Key(true) on a Guid makes XPO generate a new Guid for an object that is saved without one.
    /// </summary>
    [Key(true)]
    public Guid InventoryDetailId
    {
      get => this.fInventoryDetailId;
      set => this.SetPropertyValue<Guid>("InventoryDetailId", ref this.fInventoryDetailId, value);
    }

    [Association("InventoryDetailsReferencesInventories")]
    public Inventories InventoryId
    {
      get => this.fInventoryId;
      set => this.SetPropertyValue<Inventories>("InventoryId", ref this.fInventoryId, value);
    }

    [Association("InventoryDetailsReferencesStyles")]
    public Styles StyleId
    {
      get => this.fStyleId;
      set => this.SetPropertyValue<Styles>("StyleId", ref this.fStyleId, value);
    }

    /// <summary>
    /// Both quantities are decimals, and their difference is not stored. For example, 10 and 8
    /// leave no value of 2 here, so callers must compute it.
    /// </summary>
    public Decimal AccountantQuantity
    {
      get => this.fAccountantQuantity;
      set => this.SetPropertyValue<Decimal>("AccountantQuantity", ref this.fAccountantQuantity, value);
    }

    public Decimal PhysicalQuantity
    {
      get => this.fPhysicalQuantity;
      set => this.SetPropertyValue<Decimal>("PhysicalQuantity", ref this.fPhysicalQuantity, value);
    }

    /// <summary>
    /// SeasonId is a plain integer, not an association to a season object.
    /// </summary>
    public int SeasonId
    {
      get => this.fSeasonId;
      set => this.SetPropertyValue<int>("SeasonId", ref this.fSeasonId, value);
    }

    /// <summary>
    /// RowNumber is neither assigned nor checked here, so uniqueness and ordering are up to
    /// callers.
    /// </summary>
    public int RowNumber
    {
      get => this.fRowNumber;
      set => this.SetPropertyValue<int>("RowNumber", ref this.fRowNumber, value);
    }
  }
}
