/*
 * Persists a company's report template header, made of a code and a name. The template's detail
 * rows are exposed through the association it shares with
 * COANReportTemplateDetails.ReportTemplateId.
 */
using DevExpress.Xpo;
using System.ComponentModel;

namespace RenviRen
{
  public class COANReportTemplates : XPLiteObject, IEditableObject
  {
    private int fReportTemplateId;
    private string fReportCode;
    private string fReportName;
    private Companies fCompanyId;

    public COANReportTemplates(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    [Key(true)]
    public int ReportTemplateId
    {
      get => this.fReportTemplateId;
      set => this.SetPropertyValue<int>("ReportTemplateId", ref this.fReportTemplateId, value);
    }

    /// <summary>
    /// The Size attributes cap ReportCode at 50 characters and ReportName at 100.
    /// </summary>
    [Size(50)]
    public string ReportCode
    {
      get => this.fReportCode;
      set => this.SetPropertyValue<string>("ReportCode", ref this.fReportCode, value);
    }

    [Size(100)]
    public string ReportName
    {
      get => this.fReportName;
      set => this.SetPropertyValue<string>("ReportName", ref this.fReportName, value);
    }

    [Association("COANReportTemplatesReferencesCompanies")]
    public Companies CompanyId
    {
      get => this.fCompanyId;
      set => this.SetPropertyValue<Companies>("CompanyId", ref this.fCompanyId, value);
    }

    /// <summary>
    /// Adding a detail here sets its ReportTemplateId to this template. Setting that reference on a
    /// detail adds the detail here.
    /// </summary>
    [Association("COANReportTemplateDetailsReferencesCOANReportTemplates")]
    public XPCollection<COANReportTemplateDetails> COANReportTemplateDetailsCollection
    {
      get => this.GetCollection<COANReportTemplateDetails>(nameof (COANReportTemplateDetailsCollection));
    }
  }
}
