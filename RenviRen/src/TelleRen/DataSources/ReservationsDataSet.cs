// Hand-written typed DataSet (the designer files are not in the tree): the tables, columns and
// TableAdapters that the reports and forms use. Columns not listed here come from the procedure
// when a table is filled.
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// Invoice and reservation reports: header, rows and VAT values that the invoice procedures return, and the clinical status of the order rows.
    /// </summary>
    public partial class ReservationsDataSet : DataSet
    {
        /// <summary>
        /// Adds all five tables before building the relation. The relation reads ReportRows and
        /// POSClientOrdersReportGetClinicalStatus through properties that find them by name, and
        /// those would return null if the tables were not yet added.
        /// </summary>
        public ReservationsDataSet()
        {
            DataSetName = "ReservationsDataSet";
            Tables.Add(new ReportHeaderDataTable());
            Tables.Add(new ReportRowsDataTable());
            Tables.Add(new ReportVatValuesDataTable());
            Tables.Add(new POSClientOrdersReportGetClinicalStatusDataTable());
            Tables.Add(new ReserveProductGetClientInfoDataTable());
            // False creates no unique key on ReportRows.OrderDetailId and no foreign key. Clinical
            // status rows may therefore carry an OrderDetailId with no report row, and report rows
            // sharing an OrderDetailId each see the same status rows.
            Relations.Add(new DataRelation("ReportRows_POSClientOrdersReportGetClinicalStatus", ReportRows.Columns["OrderDetailId"], POSClientOrdersReportGetClinicalStatus.Columns["OrderDetailId"], false));
        }

        /// <summary>
        /// Each property finds its table by name and casts it on every call. A renamed table makes
        /// the property return null, and a DataTable of another type under that name makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public ReportHeaderDataTable ReportHeader => (ReportHeaderDataTable)Tables["ReportHeader"];
        public ReportRowsDataTable ReportRows => (ReportRowsDataTable)Tables["ReportRows"];
        public ReportVatValuesDataTable ReportVatValues => (ReportVatValuesDataTable)Tables["ReportVatValues"];
        public POSClientOrdersReportGetClinicalStatusDataTable POSClientOrdersReportGetClinicalStatus => (POSClientOrdersReportGetClinicalStatusDataTable)Tables["POSClientOrdersReportGetClinicalStatus"];
        public ReserveProductGetClientInfoDataTable ReserveProductGetClientInfo => (ReserveProductGetClientInfoDataTable)Tables["ReserveProductGetClientInfo"];

        /// <summary>
        /// Shared getter of every typed property in this file. DBNull raises StrongTypingException
        /// with the column and table names. Any other value is unboxed with a direct cast, so the
        /// stored type must be exactly T: RowNumber is declared long and read as long, and reading
        /// it as int would throw InvalidCastException.
        /// </summary>
        private static T Field<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        /// <summary>
        /// Declares 30 typed columns with no key and no AllowDBNull rule. The VAT breakdown is
        /// flattened into three fixed slots numbered 1 to 3, each with VatDescription, Rate,
        /// NetValueVatExcluded, VatValue and NetValueVatIncluded, so at most three VAT lines fit in
        /// one header row.
        /// </summary>
        public class ReportHeaderDataTable : TypedTableBase<ReportHeaderRow>
        {
            public ReportHeaderDataTable()
            {
                TableName = "ReportHeader";
                Columns.Add("ReceiptId", typeof(Guid));
                Columns.Add("ContactId", typeof(Guid));
                Columns.Add("CurrencyId", typeof(string));
                Columns.Add("DocumentDate", typeof(DateTime));
                Columns.Add("DocumentNumber", typeof(string));
                Columns.Add("DocumentType", typeof(string));
                Columns.Add("Notes", typeof(string));
                Columns.Add("PaymentTypeId", typeof(int));
                Columns.Add("PosPaymentTypeId", typeof(int));
                Columns.Add("SourceCompanyId", typeof(int));
                Columns.Add("TotalDiscountValue", typeof(decimal));
                Columns.Add("TotalGrossValueVatExcluded", typeof(decimal));
                Columns.Add("TotalNetValueVatIncluded", typeof(decimal));
                Columns.Add("TotalVatValue", typeof(decimal));
                Columns.Add("TaxFreeCode", typeof(string));
                Columns.Add("VatDescription1", typeof(string));
                Columns.Add("Rate1", typeof(decimal));
                Columns.Add("NetValueVatExcluded1", typeof(decimal));
                Columns.Add("VatValue1", typeof(decimal));
                Columns.Add("NetValueVatIncluded1", typeof(decimal));
                Columns.Add("VatDescription2", typeof(string));
                Columns.Add("Rate2", typeof(decimal));
                Columns.Add("NetValueVatExcluded2", typeof(decimal));
                Columns.Add("VatValue2", typeof(decimal));
                Columns.Add("NetValueVatIncluded2", typeof(decimal));
                Columns.Add("VatDescription3", typeof(string));
                Columns.Add("Rate3", typeof(decimal));
                Columns.Add("NetValueVatExcluded3", typeof(decimal));
                Columns.Add("VatValue3", typeof(decimal));
                Columns.Add("NetValueVatIncluded3", typeof(decimal));
            }

            /// <summary>
            /// Count and the indexer work over Rows. The indexer's cast holds because
            /// NewRowFromBuilder builds every row of this table as a ReportHeaderRow.
            /// </summary>
            public int Count => Rows.Count;
            public ReportHeaderRow this[int index] => (ReportHeaderRow)Rows[index];
            /// <summary>
            /// DataTable.Clone and Copy create the new table through this method, so a copy is
            /// again a ReportHeaderDataTable with the same columns.
            /// </summary>
            protected override DataTable CreateInstance() => new ReportHeaderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReportHeaderRow(builder);
            protected override Type GetRowType() => typeof(ReportHeaderRow);
        }

        /// <summary>
        /// Typed view of one header row. Null checks exist only for Notes, PaymentTypeId, the four
        /// totals and TaxFreeCode. Reading any other column that holds DBNull throws
        /// StrongTypingException, for example a VAT slot the procedure left DBNull, so such columns
        /// are tested with DataRow.IsNull first.
        /// </summary>
        public class ReportHeaderRow : DataRow
        {
            internal ReportHeaderRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// ReceiptId and ContactId are read as Guid. A DBNull in either one throws, because
            /// neither has a null check.
            /// </summary>
            public Guid ReceiptId
            {
                get { return Field<Guid>(this, "ReceiptId"); }
                set { this["ReceiptId"] = value; }
            }

            public Guid ContactId
            {
                get { return Field<Guid>(this, "ContactId"); }
                set { this["ContactId"] = value; }
            }

            public string CurrencyId
            {
                get { return Field<string>(this, "CurrencyId"); }
                set { this["CurrencyId"] = value; }
            }

            public DateTime DocumentDate
            {
                get { return Field<DateTime>(this, "DocumentDate"); }
                set { this["DocumentDate"] = value; }
            }

            public string DocumentNumber
            {
                get { return Field<string>(this, "DocumentNumber"); }
                set { this["DocumentNumber"] = value; }
            }

            public string DocumentType
            {
                get { return Field<string>(this, "DocumentType"); }
                set { this["DocumentType"] = value; }
            }

            public string Notes
            {
                get { return Field<string>(this, "Notes"); }
                set { this["Notes"] = value; }
            }
            /// <summary>
            /// Call this before reading Notes, because the getter throws StrongTypingException when
            /// the column holds DBNull instead of returning null or an empty string.
            /// </summary>
            public bool IsNotesNull() => IsNull("Notes");

            public int PaymentTypeId
            {
                get { return Field<int>(this, "PaymentTypeId"); }
                set { this["PaymentTypeId"] = value; }
            }
            public bool IsPaymentTypeIdNull() => IsNull("PaymentTypeId");

            /// <summary>
            /// Unlike PaymentTypeId, PosPaymentTypeId has no null check, so a DBNull stored here
            /// throws on every read.
            /// </summary>
            public int PosPaymentTypeId
            {
                get { return Field<int>(this, "PosPaymentTypeId"); }
                set { this["PosPaymentTypeId"] = value; }
            }

            public int SourceCompanyId
            {
                get { return Field<int>(this, "SourceCompanyId"); }
                set { this["SourceCompanyId"] = value; }
            }

            /// <summary>
            /// Each of the four totals has its own Is...Null method. A header can hold DBNull in
            /// any of them without failing until the value is read.
            /// </summary>
            public decimal TotalDiscountValue
            {
                get { return Field<decimal>(this, "TotalDiscountValue"); }
                set { this["TotalDiscountValue"] = value; }
            }
            public bool IsTotalDiscountValueNull() => IsNull("TotalDiscountValue");

            public decimal TotalGrossValueVatExcluded
            {
                get { return Field<decimal>(this, "TotalGrossValueVatExcluded"); }
                set { this["TotalGrossValueVatExcluded"] = value; }
            }
            public bool IsTotalGrossValueVatExcludedNull() => IsNull("TotalGrossValueVatExcluded");

            public decimal TotalNetValueVatIncluded
            {
                get { return Field<decimal>(this, "TotalNetValueVatIncluded"); }
                set { this["TotalNetValueVatIncluded"] = value; }
            }
            public bool IsTotalNetValueVatIncludedNull() => IsNull("TotalNetValueVatIncluded");

            public decimal TotalVatValue
            {
                get { return Field<decimal>(this, "TotalVatValue"); }
                set { this["TotalVatValue"] = value; }
            }
            public bool IsTotalVatValueNull() => IsNull("TotalVatValue");

            public string TaxFreeCode
            {
                get { return Field<string>(this, "TaxFreeCode"); }
                set { this["TaxFreeCode"] = value; }
            }

            /// <summary>
            /// TaxFreeCode is a string, yet its getter still throws on DBNull rather than returning
            /// null. Test this method first.
            /// </summary>
            public bool IsTaxFreeCodeNull() => IsNull("TaxFreeCode");

            /// <summary>
            /// First of the three VAT slots. Slots 2 and 3 repeat these five properties with their
            /// own number, and like this slot they have no Is...Null method.
            /// </summary>
            public string VatDescription1
            {
                get { return Field<string>(this, "VatDescription1"); }
                set { this["VatDescription1"] = value; }
            }

            public decimal Rate1
            {
                get { return Field<decimal>(this, "Rate1"); }
                set { this["Rate1"] = value; }
            }

            public decimal NetValueVatExcluded1
            {
                get { return Field<decimal>(this, "NetValueVatExcluded1"); }
                set { this["NetValueVatExcluded1"] = value; }
            }

            public decimal VatValue1
            {
                get { return Field<decimal>(this, "VatValue1"); }
                set { this["VatValue1"] = value; }
            }

            public decimal NetValueVatIncluded1
            {
                get { return Field<decimal>(this, "NetValueVatIncluded1"); }
                set { this["NetValueVatIncluded1"] = value; }
            }

            /// <summary>
            /// Second VAT slot. Its values are independent of slot 1 and of ReportVatValues;
            /// nothing in this class ties them together.
            /// </summary>
            public string VatDescription2
            {
                get { return Field<string>(this, "VatDescription2"); }
                set { this["VatDescription2"] = value; }
            }

            public decimal Rate2
            {
                get { return Field<decimal>(this, "Rate2"); }
                set { this["Rate2"] = value; }
            }

            public decimal NetValueVatExcluded2
            {
                get { return Field<decimal>(this, "NetValueVatExcluded2"); }
                set { this["NetValueVatExcluded2"] = value; }
            }

            public decimal VatValue2
            {
                get { return Field<decimal>(this, "VatValue2"); }
                set { this["VatValue2"] = value; }
            }

            public decimal NetValueVatIncluded2
            {
                get { return Field<decimal>(this, "NetValueVatIncluded2"); }
                set { this["NetValueVatIncluded2"] = value; }
            }

            /// <summary>
            /// Third and last VAT slot. A fourth VAT line has no column to go in.
            /// </summary>
            public string VatDescription3
            {
                get { return Field<string>(this, "VatDescription3"); }
                set { this["VatDescription3"] = value; }
            }

            public decimal Rate3
            {
                get { return Field<decimal>(this, "Rate3"); }
                set { this["Rate3"] = value; }
            }

            public decimal NetValueVatExcluded3
            {
                get { return Field<decimal>(this, "NetValueVatExcluded3"); }
                set { this["NetValueVatExcluded3"] = value; }
            }

            public decimal VatValue3
            {
                get { return Field<decimal>(this, "VatValue3"); }
                set { this["VatValue3"] = value; }
            }

            public decimal NetValueVatIncluded3
            {
                get { return Field<decimal>(this, "NetValueVatIncluded3"); }
                set { this["NetValueVatIncluded3"] = value; }
            }
        }

        /// <summary>
        /// Declares only OrderDetailId and GrossUnitValueVatIncluded. OrderDetailId is the parent
        /// key of the relation to the clinical status rows.
        /// </summary>
        public class ReportRowsDataTable : TypedTableBase<ReportRowsRow>
        {
            public ReportRowsDataTable()
            {
                TableName = "ReportRows";
                Columns.Add("OrderDetailId", typeof(Guid));
                Columns.Add("GrossUnitValueVatIncluded", typeof(decimal));
            }

            public int Count => Rows.Count;
            public ReportRowsRow this[int index] => (ReportRowsRow)Rows[index];
            protected override DataTable CreateInstance() => new ReportRowsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReportRowsRow(builder);
            protected override Type GetRowType() => typeof(ReportRowsRow);
        }

        public class ReportRowsRow : DataRow
        {
            internal ReportRowsRow(DataRowBuilder builder) : base(builder) { }

            public Guid OrderDetailId
            {
                get { return Field<Guid>(this, "OrderDetailId"); }
                set { this["OrderDetailId"] = value; }
            }

            public decimal GrossUnitValueVatIncluded
            {
                get { return Field<decimal>(this, "GrossUnitValueVatIncluded"); }
                set { this["GrossUnitValueVatIncluded"] = value; }
            }
            /// <summary>
            /// GrossUnitValueVatIncluded has a null check but OrderDetailId does not, so a row with
            /// DBNull OrderDetailId throws on that read.
            /// </summary>
            public bool IsGrossUnitValueVatIncludedNull() => IsNull("GrossUnitValueVatIncluded");

            /// <summary>
            /// Returns the clinical status rows whose OrderDetailId equals this row's, cast to the
            /// typed row, or an empty array when there are none. The row's table must belong to a
            /// DataSet holding the relation; otherwise Table.DataSet is null and the call throws
            /// NullReferenceException.
            /// </summary>
            public POSClientOrdersReportGetClinicalStatusRow[] GetPOSClientOrdersReportGetClinicalStatusRows() => Array.ConvertAll(GetChildRows(Table.DataSet.Relations["ReportRows_POSClientOrdersReportGetClinicalStatus"]), r => (POSClientOrdersReportGetClinicalStatusRow)r);
        }

        /// <summary>
        /// One row per VAT entry, with RowNumber, VatId and the same five values as a ReportHeader
        /// slot. Unlike the header slots this table has no fixed limit on entries, and no key or
        /// relation ties its rows to a header row.
        /// </summary>
        public class ReportVatValuesDataTable : TypedTableBase<ReportVatValuesRow>
        {
            public ReportVatValuesDataTable()
            {
                TableName = "ReportVatValues";
                Columns.Add("RowNumber", typeof(long));
                Columns.Add("VatId", typeof(int));
                Columns.Add("VatDescription", typeof(string));
                Columns.Add("Rate", typeof(decimal));
                Columns.Add("NetValueVatExcluded", typeof(decimal));
                Columns.Add("VatValue", typeof(decimal));
                Columns.Add("NetValueVatIncluded", typeof(decimal));
            }

            public int Count => Rows.Count;
            public ReportVatValuesRow this[int index] => (ReportVatValuesRow)Rows[index];
            protected override DataTable CreateInstance() => new ReportVatValuesDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReportVatValuesRow(builder);
            protected override Type GetRowType() => typeof(ReportVatValuesRow);
        }

        public class ReportVatValuesRow : DataRow
        {
            internal ReportVatValuesRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Declared long, and Field reads it with an exact cast, so the column type and this
            /// property's type must stay the same.
            /// </summary>
            public long RowNumber
            {
                get { return Field<long>(this, "RowNumber"); }
                set { this["RowNumber"] = value; }
            }

            public int VatId
            {
                get { return Field<int>(this, "VatId"); }
                set { this["VatId"] = value; }
            }

            public string VatDescription
            {
                get { return Field<string>(this, "VatDescription"); }
                set { this["VatDescription"] = value; }
            }

            public decimal Rate
            {
                get { return Field<decimal>(this, "Rate"); }
                set { this["Rate"] = value; }
            }

            public decimal NetValueVatExcluded
            {
                get { return Field<decimal>(this, "NetValueVatExcluded"); }
                set { this["NetValueVatExcluded"] = value; }
            }

            public decimal VatValue
            {
                get { return Field<decimal>(this, "VatValue"); }
                set { this["VatValue"] = value; }
            }

            public decimal NetValueVatIncluded
            {
                get { return Field<decimal>(this, "NetValueVatIncluded"); }
                set { this["NetValueVatIncluded"] = value; }
            }
        }

        /// <summary>
        /// Two columns, no key. Several status rows may share one OrderDetailId, and all of them
        /// are returned by GetPOSClientOrdersReportGetClinicalStatusRows.
        /// </summary>
        public class POSClientOrdersReportGetClinicalStatusDataTable : TypedTableBase<POSClientOrdersReportGetClinicalStatusRow>
        {
            public POSClientOrdersReportGetClinicalStatusDataTable()
            {
                TableName = "POSClientOrdersReportGetClinicalStatus";
                Columns.Add("OrderDetailId", typeof(Guid));
                Columns.Add("CambioVisus", typeof(bool));
            }

            public int Count => Rows.Count;
            public POSClientOrdersReportGetClinicalStatusRow this[int index] => (POSClientOrdersReportGetClinicalStatusRow)Rows[index];
            protected override DataTable CreateInstance() => new POSClientOrdersReportGetClinicalStatusDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new POSClientOrdersReportGetClinicalStatusRow(builder);
            protected override Type GetRowType() => typeof(POSClientOrdersReportGetClinicalStatusRow);
        }

        /// <summary>
        /// Typed view of one clinical status row. OrderDetailId has no null check, so a DBNull
        /// there throws on read.
        /// </summary>
        public class POSClientOrdersReportGetClinicalStatusRow : DataRow
        {
            internal POSClientOrdersReportGetClinicalStatusRow(DataRowBuilder builder) : base(builder) { }

            public Guid OrderDetailId
            {
                get { return Field<Guid>(this, "OrderDetailId"); }
                set { this["OrderDetailId"] = value; }
            }

            public bool CambioVisus
            {
                get { return Field<bool>(this, "CambioVisus"); }
                set { this["CambioVisus"] = value; }
            }
            /// <summary>
            /// CambioVisus is the only column here with a null check. Test it before reading
            /// CambioVisus, whose getter throws on DBNull.
            /// </summary>
            public bool IsCambioVisusNull() => IsNull("CambioVisus");
        }

        /// <summary>
        /// Declares no columns, and its row class has no properties. Values are read through the
        /// DataRow indexer by the names the procedure returns.
        /// </summary>
        public class ReserveProductGetClientInfoDataTable : TypedTableBase<ReserveProductGetClientInfoRow>
        {
            public ReserveProductGetClientInfoDataTable()
            {
                TableName = "ReserveProductGetClientInfo";
            }

            public int Count => Rows.Count;
            public ReserveProductGetClientInfoRow this[int index] => (ReserveProductGetClientInfoRow)Rows[index];
            protected override DataTable CreateInstance() => new ReserveProductGetClientInfoDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ReserveProductGetClientInfoRow(builder);
            /// <summary>
            /// GetRowType together with NewRowFromBuilder makes every row of this table a
            /// ReserveProductGetClientInfoRow, so the indexer's cast holds.
            /// </summary>
            protected override Type GetRowType() => typeof(ReserveProductGetClientInfoRow);
        }

        public class ReserveProductGetClientInfoRow : DataRow
        {
            internal ReserveProductGetClientInfoRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace TelleRen.DataSources.ReservationsDataSetTableAdapters
{
    /// <summary>Connection and fill options of the ReserveProductGetClientInfo table; the reports hand it to their data source.</summary>
    public class ReserveProductGetClientInfoTableAdapter : TableAdapterBase
    {
    }

    /// <summary>Fills POSClientOrdersReportGetClinicalStatus from the stored procedure POSClientOrdersReportGetClinicalStatus.</summary>
    public class POSClientOrdersReportGetClinicalStatusTableAdapter : TableAdapterBase
    {
        public int Fill(ReservationsDataSet.POSClientOrdersReportGetClinicalStatusDataTable dataTable, Guid? orderId)
        {
            SqlCommand command = CreateCommand("POSClientOrdersReportGetClinicalStatus", CommandType.StoredProcedure);
            AddParameter(command, "@OrderId", orderId);
            return FillTable(command, dataTable);
        }
    }
}
