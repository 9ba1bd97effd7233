/*
 * Maps the features of one frame product, keyed by a 4-character ProductId, with every feature
 * held as text. It has no associations and no logic beyond setters that report each change to the
 * session.
 */
using DevExpress.Xpo;

namespace RenviRen
{
  public class FrameProductFeaturesView : XPLiteObject
  {
    private string fProductId;
    private string fBridgeValue;
    private string fTempleArmsValue;
    private string fColor;
    private string fTarget;
    private string fPriceRange;
    private string fCaliber;
    private string fMaterial;

    public FrameProductFeaturesView(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    /// <summary>
    /// Size(4) limits ProductId to 4 characters, so a longer value will not fit the key column.
    /// </summary>
    [Size(4)]
    [Key(true)]
    public string ProductId
    {
      get => this.fProductId;
      set => this.SetPropertyValue<string>("ProductId", ref this.fProductId, value);
    }

    /// <summary>
    /// Bridge, temple arm and caliber values are strings, so comparisons order them by character.
    /// For example, "9" sorts after "52".
    /// </summary>
    public string BridgeValue
    {
      get => this.fBridgeValue;
      set => this.SetPropertyValue<string>("BridgeValue", ref this.fBridgeValue, value);
    }

    public string TempleArmsValue
    {
      get => this.fTempleArmsValue;
      set => this.SetPropertyValue<string>("TempleArmsValue", ref this.fTempleArmsValue, value);
    }

    public string Color
    {
      get => this.fColor;
      set => this.SetPropertyValue<string>("Color", ref this.fColor, value);
    }

    public string Target
    {
      get => this.fTarget;
      set => this.SetPropertyValue<string>("Target", ref this.fTarget, value);
    }

    /// <summary>
    /// PriceRange is also text, so numeric range filtering requires callers to convert the value
    /// first.
    /// </summary>
    public string PriceRange
    {
      get => this.fPriceRange;
      set => this.SetPropertyValue<string>("PriceRange", ref this.fPriceRange, value);
    }

    public string Caliber
    {
      get => this.fCaliber;
      set => this.SetPropertyValue<string>("Caliber", ref this.fCaliber, value);
    }

    public string Material
    {
      get => this.fMaterial;
      set => this.SetPropertyValue<string>("Material", ref this.fMaterial, value);
    }
  }
}
