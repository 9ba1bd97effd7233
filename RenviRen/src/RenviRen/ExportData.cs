/*
 * Persists one record of an export. It holds which key and type were exported, when the export
 * happened, the store, and the date and number of the exported document. The class only stores
 * values that callers set.
 */
using DevExpress.Xpo;
using System;

namespace RenviRen
{
  public class ExportData : XPLiteObject
  {
    private int fExportDataId;
    private string fExportKey;
    private string fExportType;
    private DateTime fExportTime;
    private string fInternalKey;
    private int fStoreId;
    private DateTime fDocumentDate;
    private string fDocumentNumber;

    public ExportData(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    /// <summary>
    /// Key(true) makes XPO generate the id on first save, so it reads 0 before the object is
    /// committed.
    /// </summary>
    [Key(true)]
    public int ExportDataId
    {
      get => this.fExportDataId;
      set => this.SetPropertyValue<int>("ExportDataId", ref this.fExportDataId, value);
    }

    /// <summary>
    /// ExportKey and InternalKey are free-form strings. Nothing here enforces uniqueness, so the
    /// same key can be recorded more than once.
    /// </summary>
    public string ExportKey
    {
      get => this.fExportKey;
      set => this.SetPropertyValue<string>("ExportKey", ref this.fExportKey, value);
    }

    public string ExportType
    {
      get => this.fExportType;
      set => this.SetPropertyValue<string>("ExportType", ref this.fExportType, value);
    }

    /// <summary>
    /// ExportTime and DocumentDate are non-nullable. An unset one holds DateTime.MinValue rather
    /// than null, so callers testing for "never set" must compare against that value.
    /// </summary>
    public DateTime ExportTime
    {
      get => this.fExportTime;
      set => this.SetPropertyValue<DateTime>("ExportTime", ref this.fExportTime, value);
    }

    public string InternalKey
    {
      get => this.fInternalKey;
      set => this.SetPropertyValue<string>("InternalKey", ref this.fInternalKey, value);
    }

    /// <summary>
    /// StoreId is a plain integer, not an association to a store object.
    /// </summary>
    public int StoreId
    {
      get => this.fStoreId;
      set => this.SetPropertyValue<int>("StoreId", ref this.fStoreId, value);
    }

    public DateTime DocumentDate
    {
      get => this.fDocumentDate;
      set => this.SetPropertyValue<DateTime>("DocumentDate", ref this.fDocumentDate, value);
    }

    public string DocumentNumber
    {
      get => this.fDocumentNumber;
      set => this.SetPropertyValue<string>("DocumentNumber", ref this.fDocumentNumber, value);
    }
  }
}
