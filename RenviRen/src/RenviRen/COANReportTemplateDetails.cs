/*
 * Persists one row of a report template. A row can refer to an account, to a subtotal or to both,
 * and it has a display name and a position. Matching association names make the row appear in the
 * detail collections of its template, its account and its subtotal.
 */
using DevExpress.Xpo;

namespace RenviRen
{
  public class COANReportTemplateDetails : XPLiteObject
  {
    private int fReportTemplateDetailId;
    private bool fIsSubtotal;
    private COANSubtotals fSubtotalId;
    private COANChartOfAccounts fAccountId;
    private string fRowName;
    private short fRowOrder;
    private COANReportTemplates fReportTemplateId;

    public COANReportTemplateDetails(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    [Key(true)]
    public int ReportTemplateDetailId
    {
      get => this.fReportTemplateDetailId;
      set => this.SetPropertyValue<int>("ReportTemplateDetailId", ref this.fReportTemplateDetailId, value);
    }

    /// <summary>
    /// IsSubtotal is stored apart from SubtotalId and AccountId. Nothing in this class keeps the
    /// flag consistent with the reference that is set, so callers must do it.
    /// </summary>
    public bool IsSubtotal
    {
      get => this.fIsSubtotal;
      set => this.SetPropertyValue<bool>("IsSubtotal", ref this.fIsSubtotal, value);
    }

    [Association("COANReportTemplateDetailsReferencesCOANSubtotals")]
    public COANSubtotals SubtotalId
    {
      get => this.fSubtotalId;
      set => this.SetPropertyValue<COANSubtotals>("SubtotalId", ref this.fSubtotalId, value);
    }

    [Association("COANReportTemplateDetailsReferencesCOANChartOfAccounts")]
    public COANChartOfAccounts AccountId
    {
      get => this.fAccountId;
      set => this.SetPropertyValue<COANChartOfAccounts>("AccountId", ref this.fAccountId, value);
    }

    [Size(500)]
    public string RowName
    {
      get => this.fRowName;
      set => this.SetPropertyValue<string>("RowName", ref this.fRowName, value);
    }

    /// <summary>
    /// RowOrder is a short, so positions fall between -32768 and 32767. Duplicates are not
    /// prevented here, so rows that share a value have no defined order from this class alone.
    /// </summary>
    public short RowOrder
    {
      get => this.fRowOrder;
      set => this.SetPropertyValue<short>("RowOrder", ref this.fRowOrder, value);
    }

    /// <summary>
    /// Setting this reference adds the row to that template's COANReportTemplateDetailsCollection.
    /// </summary>
    [Association("COANReportTemplateDetailsReferencesCOANReportTemplates")]
    public COANReportTemplates ReportTemplateId
    {
      get => this.fReportTemplateId;
      set => this.SetPropertyValue<COANReportTemplates>("ReportTemplateId", ref this.fReportTemplateId, value);
    }
  }
}
