/*
 * Persists a company's cost or revenue center with a code, a name and a type. It lists the
 * accounting movements assigned to the center through a paired association.
 */
using DevExpress.Xpo;
using System;

namespace RenviRen
{
  public class COANCostRevenueCenters : XPLiteObject
  {
    private int fCostRevenueCenterId;
    private Companies fCompanyId;
    private string fCode;
    private string fName;
    private string fType;

    public COANCostRevenueCenters(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    [Key(true)]
    public int CostRevenueCenterId
    {
      get => this.fCostRevenueCenterId;
      set => this.SetPropertyValue<int>("CostRevenueCenterId", ref this.fCostRevenueCenterId, value);
    }

    [Association("CostRevenueCentersReferencesCompanies")]
    public Companies CompanyId
    {
      get => this.fCompanyId;
      set => this.SetPropertyValue<Companies>("CompanyId", ref this.fCompanyId, value);
    }

    /// <summary>
    /// Code, Name and Type carry no Size attribute, so they map to XPO's default string column
    /// length rather than an explicit one.
    /// </summary>
    public string Code
    {
      get => this.fCode;
      set => this.SetPropertyValue<string>("Code", ref this.fCode, value);
    }

    public string Name
    {
      get => this.fName;
      set => this.SetPropertyValue<string>("Name", ref this.fName, value);
    }

    /// <summary>
    /// Type is free text, and nothing here restricts it to a fixed set of values.
    /// </summary>
    public string Type
    {
      get => this.fType;
      set => this.SetPropertyValue<string>("Type", ref this.fType, value);
    }

    /// <summary>
    /// XPO fills this collection from COANAccountingMovements whose reference uses this association
    /// name. Adding a movement here sets that reference.
    /// </summary>
    [Association("AccountingMovementsReferencesCostRevenueCenters")]
    public XPCollection<COANAccountingMovements> CostRevenueCentersAccountingMovementsCollection
    {
      get => this.GetCollection<COANAccountingMovements>(nameof (CostRevenueCentersAccountingMovementsCollection));
    }
  }
}
