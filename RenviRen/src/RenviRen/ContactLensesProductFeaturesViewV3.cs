/*
 * Maps one contact lens product feature record, keyed by StyleId, in which every feature is a
 * string column. It has no associations and no logic beyond setters that report each change to the
 * session through SetPropertyValue.
 */
using DevExpress.Xpo;

namespace RenviRen
{
  public class ContactLensesProductFeaturesViewV3 : XPLiteObject
  {
    private string fStyleId;
    private string fProductId;
    private string fRaggioBase;
    private string fDurata;
    private string fPackaging;
    private string fPower;
    private string fBarcode;
    private string fDiametro;
    private string fVariant;

    public ContactLensesProductFeaturesViewV3(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    /// <summary>
    /// Key(true) marks StyleId as the identifier of the record.
    /// </summary>
    [Key(true)]
    public string StyleId
    {
      get => this.fStyleId;
      set => this.SetPropertyValue<string>("StyleId", ref this.fStyleId, value);
    }

    /// <summary>
    /// ProductId has a 4-character column, so a longer value will not fit.
    /// </summary>
    [Size(4)]
    public string ProductId
    {
      get => this.fProductId;
      set => this.SetPropertyValue<string>("ProductId", ref this.fProductId, value);
    }

    /// <summary>
    /// Every feature value is text, so sorting or comparing goes by characters and not by number.
    /// For example, "10" sorts before "9".
    /// </summary>
    public string RaggioBase
    {
      get => this.fRaggioBase;
      set => this.SetPropertyValue<string>(nameof (RaggioBase), ref this.fRaggioBase, value);
    }

    public string Durata
    {
      get => this.fDurata;
      set => this.SetPropertyValue<string>("Durata", ref this.fDurata, value);
    }

    public string Packaging
    {
      get => this.fPackaging;
      set => this.SetPropertyValue<string>("Packaging", ref this.fPackaging, value);
    }

    public string Power
    {
      get => this.fPower;
      set => this.SetPropertyValue<string>("Power", ref this.fPower, value);
    }

    /// <summary>
    /// Barcode is also text, so leading zeros are kept exactly as given.
    /// </summary>
    public string Barcode
    {
      get => this.fBarcode;
      set => this.SetPropertyValue<string>("Barcode", ref this.fBarcode, value);
    }

    public string Diametro
    {
      get => this.fDiametro;
      set => this.SetPropertyValue<string>("Diametro", ref this.fDiametro, value);
    }

    public string Variant
    {
      get => this.fVariant;
      set => this.SetPropertyValue<string>("Variant", ref this.fVariant, value);
    }
  }
}
