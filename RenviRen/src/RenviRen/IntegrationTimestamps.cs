/*
 * Persists, for each partner and entity name, a timestamp together with the number and time of the
 * last execution. Callers read and update these values, and the class itself changes nothing.
 */
using DevExpress.Xpo;
using System;

namespace RenviRen
{
  public class IntegrationTimestamps : XPLiteObject
  {
    private int fIntegrationTimestampId;
    private string fPartner;
    private string fEntityName;
    private DateTime fTimestamp;
    private int fLastExecutionNumber;
    private DateTime fLastExecutionTime;

    public IntegrationTimestamps(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    [Key(true)]
    public int IntegrationTimestampId
    {
      get => this.fIntegrationTimestampId;
      set => this.SetPropertyValue<int>("IntegrationTimestampId", ref this.fIntegrationTimestampId, value);
    }

    /// <summary>
    /// Partner is capped at 50 characters. Nothing here makes the pair of partner and entity name
    /// unique, so duplicate rows are possible.
    /// </summary>
    [Size(50)]
    public string Partner
    {
      get => this.fPartner;
      set => this.SetPropertyValue<string>("Partner", ref this.fPartner, value);
    }

    public string EntityName
    {
      get => this.fEntityName;
      set => this.SetPropertyValue<string>("EntityName", ref this.fEntityName, value);
    }

    /// <summary>
    /// The DateTime fields are non-nullable and hold DateTime.MinValue when they are never set.
    /// </summary>
    public DateTime Timestamp
    {
      get => this.fTimestamp;
      set => this.SetPropertyValue<DateTime>("Timestamp", ref this.fTimestamp, value);
    }

    /// <summary>
    /// LastExecutionNumber is not incremented here, so callers must set each new value themselves.
    /// </summary>
    public int LastExecutionNumber
    {
      get => this.fLastExecutionNumber;
      set => this.SetPropertyValue<int>("LastExecutionNumber", ref this.fLastExecutionNumber, value);
    }

    public DateTime LastExecutionTime
    {
      get => this.fLastExecutionTime;
      set => this.SetPropertyValue<DateTime>("LastExecutionTime", ref this.fLastExecutionTime, value);
    }
  }
}
