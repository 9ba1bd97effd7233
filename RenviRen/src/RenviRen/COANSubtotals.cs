/*
 * Persists a named subtotal for a company together with a formula string. It lists the report
 * template rows that use the subtotal through a shared association.
 */
using DevExpress.Xpo;

namespace RenviRen
{
  public class COANSubtotals : XPLiteObject
  {
    private int fSubtotalId;
    private Companies fCompanyId;
    private string fCode;
    private string fName;
    private string fFormula;

    public COANSubtotals(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    [Key(true)]
    public int SubtotalId
    {
      get => this.fSubtotalId;
      set => this.SetPropertyValue<int>("SubtotalId", ref this.fSubtotalId, value);
    }

    [Association("COANSubtotalsReferencesCompanies")]
    public Companies CompanyId
    {
      get => this.fCompanyId;
      set => this.SetPropertyValue<Companies>("CompanyId", ref this.fCompanyId, value);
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
    /// Formula is stored as plain text of up to 500 characters, and nothing in this class parses or
    /// checks it.
    /// </summary>
    [Size(500)]
    public string Formula
    {
      get => this.fFormula;
      set => this.SetPropertyValue<string>(nameof (Formula), ref this.fFormula, value);
    }

    /// <summary>
    /// XPO fills this collection from COANReportTemplateDetails whose SubtotalId points to this
    /// subtotal.
    /// </summary>
    [Association("COANReportTemplateDetailsReferencesCOANSubtotals")]
    public XPCollection<COANReportTemplateDetails> COANSubtotalsReportTemplateDetailsCollection
    {
      get => this.GetCollection<COANReportTemplateDetails>(nameof (COANSubtotalsReportTemplateDetailsCollection));
    }
  }
}
