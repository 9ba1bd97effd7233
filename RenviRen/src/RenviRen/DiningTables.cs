/*
 * Persists the current state of one dining table: when its order started, the running total, the
 * product list as JSON text, occupancy, lock time and notes. Store and location are plain nullable
 * integers, not XPO references. The class does no work beyond change-tracked setters.
 */
using DevExpress.Xpo;
using System;

namespace RenviRen
{
  public class DiningTables : XPLiteObject
  {
    private int fDiningTableId;
    private DateTime? fOrderStartTime;
    private Decimal? fTotalPrice;
    private string fProductsJson;
    private bool? fIsOccupied;
    private DateTime? fLastUpdateTime;
    private string fNotes;
    private int? fStoreId;
    private string fName;
    private int? fDiningTableLocationId;
    private DateTime? fLockTime;
    private string fOrderType;

    public DiningTables(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    /// <summary>
    /// Key(false) means XPO does not generate this id, so the caller must assign a unique value
    /// before saving.
    /// </summary>
    [Key(false)]
    public int DiningTableId
    {
      get => this.fDiningTableId;
      set => this.SetPropertyValue<int>("DiningTableId", ref this.fDiningTableId, value);
    }

    /// <summary>
    /// The nullable fields let null mean "not set", which stays distinct from 0, false or
    /// DateTime.MinValue.
    /// </summary>
    public DateTime? OrderStartTime
    {
      get => this.fOrderStartTime;
      set => this.SetPropertyValue<DateTime?>("OrderStartTime", ref this.fOrderStartTime, value);
    }

    /// <summary>
    /// TotalPrice is stored exactly as given, and nothing here recomputes it from ProductsJson.
    /// </summary>
    public Decimal? TotalPrice
    {
      get => this.fTotalPrice;
      set => this.SetPropertyValue<Decimal?>("TotalPrice", ref this.fTotalPrice, value);
    }

    /// <summary>
    /// The JSON is kept as an opaque string that this class never parses.
    /// </summary>
    public string ProductsJson
    {
      get => this.fProductsJson;
      set => this.SetPropertyValue<string>("ProductsJson", ref this.fProductsJson, value);
    }

    public bool? IsOccupied
    {
      get => this.fIsOccupied;
      set => this.SetPropertyValue<bool?>("IsOccupied", ref this.fIsOccupied, value);
    }

    public DateTime? LastUpdateTime
    {
      get => this.fLastUpdateTime;
      set => this.SetPropertyValue<DateTime?>("LastUpdateTime", ref this.fLastUpdateTime, value);
    }

    public string Notes
    {
      get => this.fNotes;
      set => this.SetPropertyValue<string>("Notes", ref this.fNotes, value);
    }

    public int? StoreId
    {
      get => this.fStoreId;
      set => this.SetPropertyValue<int?>("StoreId", ref this.fStoreId, value);
    }

    public string Name
    {
      get => this.fName;
      set => this.SetPropertyValue<string>("Name", ref this.fName, value);
    }

    /// <summary>
    /// DiningTableLocationId matches the key of DiningTableLocations by value only. No association
    /// keeps the two linked or checks that the location exists.
    /// </summary>
    public int? DiningTableLocationId
    {
      get => this.fDiningTableLocationId;
      set => this.SetPropertyValue<int?>("DiningTableLocationId", ref this.fDiningTableLocationId, value);
    }

    /// <summary>
    /// LockTime and IsOccupied are independent fields, and nothing here keeps them consistent with
    /// each other.
    /// </summary>
    public DateTime? LockTime
    {
      get => this.fLockTime;
      set => this.SetPropertyValue<DateTime?>("LockTime", ref this.fLockTime, value);
    }

    public string OrderType
    {
      get => this.fOrderType;
      set => this.SetPropertyValue<string>("OrderType", ref this.fOrderType, value);
    }
  }
}
