/*
 * Persists a named location for dining tables. The location is tied to a store by a plain integer
 * StoreId, not by an association.
 */
using DevExpress.Xpo;

namespace RenviRen
{
  public class DiningTableLocations : XPLiteObject
  {
    private int fDiningTableLocationId;
    private string fName;
    private int fStoreId;

    public DiningTableLocations(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    [Key(true)]
    public int DiningTableLocationId
    {
      get => this.fDiningTableLocationId;
      set => this.SetPropertyValue<int>("DiningTableLocationId", ref this.fDiningTableLocationId, value);
    }

    [Size(500)]
    public string Name
    {
      get => this.fName;
      set => this.SetPropertyValue<string>("Name", ref this.fName, value);
    }

    /// <summary>
    /// With no association, XPO neither loads the store nor checks that the id exists. The value is
    /// 0 when it is never set.
    /// </summary>
    public int StoreId
    {
      get => this.fStoreId;
      set => this.SetPropertyValue<int>("StoreId", ref this.fStoreId, value);
    }
  }
}
