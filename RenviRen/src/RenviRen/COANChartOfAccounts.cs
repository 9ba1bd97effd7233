/*
 * Stores one account in a company's chart of accounts as a tree node. An account can point to a
 * parent account and lists its child accounts, its accounting movements and the report template
 * rows that use it. CodeName joins the code and the name for display and is computed from the
 * stored fields on each read.
 */
using DevExpress.Xpo;

namespace RenviRen
{
  public class COANChartOfAccounts : XPLiteObject
  {
    private int fAccountId;
    private Companies fCompanyId;
    private string fCode;
    private string fName;
    private short fSign;
    private char fLevel;
    private COANChartOfAccounts fParentAccountId;

    public COANChartOfAccounts(Session session)
      : base(session)
    {
    }

    /// <summary>
    /// Only calls the base, so a new account starts with every field at its type default.
    /// </summary>
    public override void AfterConstruction() => base.AfterConstruction();

    [Key(true)]
    public int AccountId
    {
      get => this.fAccountId;
      set => this.SetPropertyValue<int>("AccountId", ref this.fAccountId, value);
    }

    [Association("ChartOfAccountsReferencesCompanies")]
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

    public short Sign
    {
      get => this.fSign;
      set => this.SetPropertyValue<short>("Sign", ref this.fSign, value);
    }

    /// <summary>
    /// Example: Code "100" and Name "Cash" give "100 - Cash". A null field concatenates as empty,
    /// so a missing name gives "100 - ".
    /// </summary>
    [Size(550)]
    public string CodeName => this.fCode + " - " + this.fName;

    /// <summary>
    /// Level is a single char, and nothing here checks it against the parent account's level.
    /// </summary>
    public char Level
    {
      get => this.fLevel;
      set => this.SetPropertyValue<char>("Level", ref this.fLevel, value);
    }

    /// <summary>
    /// The parent reference and ChartOfAccountsCollection share one association name, which makes a
    /// self-referencing tree. Setting ParentAccountId adds this account to the parent's collection.
    /// A null parent leaves the account at the top of the tree.
    /// </summary>
    [Association("ChartOfAccountsReferencesChartOfAccounts")]
    public COANChartOfAccounts ParentAccountId
    {
      get => this.fParentAccountId;
      set => this.SetPropertyValue<COANChartOfAccounts>("ParentAccountId", ref this.fParentAccountId, value);
    }

    [Association("ChartOfAccountsReferencesChartOfAccounts")]
    public XPCollection<COANChartOfAccounts> ChartOfAccountsCollection
    {
      get => this.GetCollection<COANChartOfAccounts>(nameof (ChartOfAccountsCollection));
    }

    /// <summary>
    /// XPO fills this collection from COANAccountingMovements whose account reference uses this
    /// association name.
    /// </summary>
    [Association("AccountingMovementsReferencesChartOfAccounts")]
    public XPCollection<COANAccountingMovements> ChartOfAccountsAccountingMovementsCollection
    {
      get => this.GetCollection<COANAccountingMovements>(nameof (ChartOfAccountsAccountingMovementsCollection));
    }

    [Association("COANReportTemplateDetailsReferencesCOANChartOfAccounts")]
    public XPCollection<COANReportTemplateDetails> ChartOfAccountsReportTemplateDetailsCollection
    {
      get => this.GetCollection<COANReportTemplateDetails>(nameof (ChartOfAccountsReportTemplateDetailsCollection));
    }
  }
}
