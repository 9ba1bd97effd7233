/*
 * Persists one color entry of a buyer plan product, linked to a color record and to the buyer plan
 * styles that point back to it. Each setter goes through SetPropertyValue, so the session records
 * the change and saves it on commit. WeightPercentage is the only member kept in memory alone.
 */
using DevExpress.Xpo;

namespace RenviRen
{
  public class BuyerPlanColors : XPLiteObject, IWeight
  {
    private int fBuyerPlanColorId;
    private BuyerPlanProducts fBuyerPlanProductId;
    private Colors fColorId;
    private string fCode;
    private string fName;
    private short fWeightRatio;
    private string fSupplierColorCode;

    /// <summary>
    /// Key(true) lets XPO generate the id on first save, so a new object reads 0 here until it is
    /// committed.
    /// </summary>
    [Key(true)]
    public int BuyerPlanColorId
    {
      get => this.fBuyerPlanColorId;
      set => this.SetPropertyValue<int>("BuyerPlanColorId", ref this.fBuyerPlanColorId, value);
    }

    /// <summary>
    /// XPO pairs this reference with the collection on the other type that carries the same
    /// association name, so both ends stay in step when either one changes.
    /// </summary>
    [Association("BuyerPlanColorsReferencesBuyerPlanProducts")]
    public BuyerPlanProducts BuyerPlanProductId
    {
      get => this.fBuyerPlanProductId;
      set => this.SetPropertyValue<BuyerPlanProducts>("BuyerPlanProductId", ref this.fBuyerPlanProductId, value);
    }

    [Association("BuyerPlanColorsReferencesColors")]
    public Colors ColorId
    {
      get => this.fColorId;
      set => this.SetPropertyValue<Colors>("ColorId", ref this.fColorId, value);
    }

    [Size(50)]
    public string Code
    {
      get => this.fCode;
      set => this.SetPropertyValue<string>("Code", ref this.fCode, value);
    }

    [Size(500)]
    public string Name
    {
      get => this.fName;
      set => this.SetPropertyValue<string>("Name", ref this.fName, value);
    }

    /// <summary>
    /// Being a short, the ratio is limited to the range -32768 to 32767.
    /// </summary>
    public short WeightRatio
    {
      get => this.fWeightRatio;
      set => this.SetPropertyValue<short>("WeightRatio", ref this.fWeightRatio, value);
    }

    [Size(50)]
    public string SupplierColorCode
    {
      get => this.fSupplierColorCode;
      set => this.SetPropertyValue<string>("SupplierColorCode", ref this.fSupplierColorCode, value);
    }

    /// <summary>
    /// XPO fills this collection from the BuyerPlanStyles whose reference uses this association
    /// name. Adding a style here sets that style's reference to this color.
    /// </summary>
    [Association("BuyerPlanStylesReferencesBuyerPlanColors")]
    public XPCollection<BuyerPlanStyles> BuyerPlanStylesCollection
    {
      get => this.GetCollection<BuyerPlanStyles>(nameof (BuyerPlanStylesCollection));
    }

    public BuyerPlanColors(Session session)
      : base(session)
    {
    }

    /// <summary>
    /// NonPersistent keeps this value out of the database. It goes back to 0 whenever the object is
    /// loaded again, so the code that uses it must fill it each time.
    /// </summary>
    [NonPersistent]
    public decimal WeightPercentage { get; set; }
  }
}
