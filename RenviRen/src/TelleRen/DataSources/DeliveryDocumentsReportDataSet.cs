// Hand-written typed DataSet (the designer files are not in the tree): the tables, columns and
// TableAdapters that the reports and forms use. Columns not listed here come from the procedure
// when a table is filled.
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// Delivery documents (DDT) and shipping invoices: print header, rows and VAT details.
    /// </summary>
    public partial class DeliveryDocumentsReportDataSet : DataSet
    {
        /// <summary>
        /// Adds five tables, each under the name its typed accessor below looks up; no DataRelation
        /// is defined between the header and row tables, so rows are linked to a header only by
        /// whatever the caller does.
        /// </summary>
        public DeliveryDocumentsReportDataSet()
        {
            DataSetName = "DeliveryDocumentsReportDataSet";
            Tables.Add(new DDTPrintHeaderDataTable());
            Tables.Add(new DeliveryDocumentsPrintHeaderDataTable());
            Tables.Add(new DeliveryDocumentsPrintRowsDataTable());
            Tables.Add(new DeliveryDocumentsInvoicePrintRowsDataTable());
            Tables.Add(new VatDetailsDataTable());
        }

        /// <summary>
        /// Each accessor finds its table by name and casts it; an unknown name yields null, so
        /// every TableName set in a table constructor must match the string used here exactly.
        /// </summary>
        public DDTPrintHeaderDataTable DDTPrintHeader => (DDTPrintHeaderDataTable)Tables["DDTPrintHeader"];
        public DeliveryDocumentsPrintHeaderDataTable DeliveryDocumentsPrintHeader => (DeliveryDocumentsPrintHeaderDataTable)Tables["DeliveryDocumentsPrintHeader"];
        public DeliveryDocumentsPrintRowsDataTable DeliveryDocumentsPrintRows => (DeliveryDocumentsPrintRowsDataTable)Tables["DeliveryDocumentsPrintRows"];
        public DeliveryDocumentsInvoicePrintRowsDataTable DeliveryDocumentsInvoicePrintRows => (DeliveryDocumentsInvoicePrintRowsDataTable)Tables["DeliveryDocumentsInvoicePrintRows"];
        public VatDetailsDataTable VatDetails => (VatDetailsDataTable)Tables["VatDetails"];

        /// <summary>
        /// Same getter as the other report sets: DBNull throws StrongTypingException naming column
        /// and table, any other value is cast to T. Properties here that have no IsXxxNull
        /// companion, such as Packages or CurrencyId, can only be tested with DataRow.IsNull and
        /// the column name before reading.
        /// </summary>
        private static T Field<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        /// <summary>
        /// ID and Packages are int columns and AuthorizationCode a string column, so values stored
        /// into them are converted to those types by the column, and a value that cannot convert
        /// fails when stored.
        /// </summary>
        public class DDTPrintHeaderDataTable : TypedTableBase<DDTPrintHeaderRow>
        {
            public DDTPrintHeaderDataTable()
            {
                TableName = "DDTPrintHeader";
                Columns.Add("ID", typeof(int));
                Columns.Add("AuthorizationCode", typeof(string));
                Columns.Add("Packages", typeof(int));
            }

            public int Count => Rows.Count;
            public DDTPrintHeaderRow this[int index] => (DDTPrintHeaderRow)Rows[index];
            /// <summary>
            /// Returns a detached row whose cells are all DBNull; it becomes part of the table only
            /// after Rows.Add, and its getters throw until values are set.
            /// </summary>
            public DDTPrintHeaderRow NewDDTPrintHeaderRow() => (DDTPrintHeaderRow)NewRow();
            /// <summary>
            /// CreateInstance keeps Clone and Copy typed, NewRowFromBuilder makes NewRow and fills
            /// produce DDTPrintHeaderRow so the indexer and NewDDTPrintHeaderRow casts hold, and
            /// GetRowType reports the same type.
            /// </summary>
            protected override DataTable CreateInstance() => new DDTPrintHeaderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DDTPrintHeaderRow(builder);
            protected override Type GetRowType() => typeof(DDTPrintHeaderRow);
        }

        public class DDTPrintHeaderRow : DataRow
        {
            internal DDTPrintHeaderRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Has no null test of its own, so a DBNull ID throws StrongTypingException on read.
            /// </summary>
            public int ID
            {
                get { return Field<int>(this, "ID"); }
                set { this["ID"] = value; }
            }

            public string AuthorizationCode
            {
                get { return Field<string>(this, "AuthorizationCode"); }
                set { this["AuthorizationCode"] = value; }
            }
            /// <summary>
            /// The only typed null test in this row; check it before reading AuthorizationCode to
            /// avoid the exception.
            /// </summary>
            public bool IsAuthorizationCodeNull() => IsNull("AuthorizationCode");

            public int Packages
            {
                get { return Field<int>(this, "Packages"); }
                set { this["Packages"] = value; }
            }
        }

        /// <summary>
        /// Column types are fixed here: DestinationContactId is a Guid while DestinationCompanyId
        /// is an int, DocumentDate is a DateTime and the money columns are decimal, so whatever is
        /// stored under these names must convert to those types.
        /// </summary>
        public class DeliveryDocumentsPrintHeaderDataTable : TypedTableBase<DeliveryDocumentsPrintHeaderRow>
        {
            public DeliveryDocumentsPrintHeaderDataTable()
            {
                TableName = "DeliveryDocumentsPrintHeader";
                Columns.Add("DocumentTypeId", typeof(int));
                Columns.Add("DocumentNumber", typeof(string));
                Columns.Add("DocumentDate", typeof(DateTime));
                Columns.Add("DestinationCompanyId", typeof(int));
                Columns.Add("DestinationContactId", typeof(Guid));
                Columns.Add("PaymentTypeId", typeof(int));
                Columns.Add("Notes", typeof(string));
                Columns.Add("CurrencyId", typeof(string));
                Columns.Add("Agent1", typeof(int));
                Columns.Add("Agent2", typeof(int));
                Columns.Add("TotalGrossValueVatExcluded", typeof(decimal));
                Columns.Add("ShipingInvoiceDiscount", typeof(decimal));
                Columns.Add("TotalVatValue", typeof(decimal));
                Columns.Add("TotalToBePaidValueVatIncluded", typeof(decimal));
                Columns.Add("RoundingLoss", typeof(decimal));
            }

            public int Count => Rows.Count;
            /// <summary>
            /// Rows[index] throws IndexOutOfRangeException for an index outside 0 to Count minus 1.
            /// </summary>
            public DeliveryDocumentsPrintHeaderRow this[int index] => (DeliveryDocumentsPrintHeaderRow)Rows[index];
            protected override DataTable CreateInstance() => new DeliveryDocumentsPrintHeaderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeliveryDocumentsPrintHeaderRow(builder);
            protected override Type GetRowType() => typeof(DeliveryDocumentsPrintHeaderRow);
        }

        public class DeliveryDocumentsPrintHeaderRow : DataRow
        {
            internal DeliveryDocumentsPrintHeaderRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// DocumentTypeId, DocumentNumber and DocumentDate have no IsXxxNull companion, so
            /// reading any of them on a DBNull cell throws StrongTypingException.
            /// </summary>
            public int DocumentTypeId
            {
                get { return Field<int>(this, "DocumentTypeId"); }
                set { this["DocumentTypeId"] = value; }
            }

            public string DocumentNumber
            {
                get { return Field<string>(this, "DocumentNumber"); }
                set { this["DocumentNumber"] = value; }
            }

            public DateTime DocumentDate
            {
                get { return Field<DateTime>(this, "DocumentDate"); }
                set { this["DocumentDate"] = value; }
            }

            public int DestinationCompanyId
            {
                get { return Field<int>(this, "DestinationCompanyId"); }
                set { this["DestinationCompanyId"] = value; }
            }
            /// <summary>
            /// Each destination id has its own null test; reading one whose cell is DBNull throws,
            /// so test the one you need before reading it.
            /// </summary>
            public bool IsDestinationCompanyIdNull() => IsNull("DestinationCompanyId");

            public Guid DestinationContactId
            {
                get { return Field<Guid>(this, "DestinationContactId"); }
                set { this["DestinationContactId"] = value; }
            }
            public bool IsDestinationContactIdNull() => IsNull("DestinationContactId");

            public int PaymentTypeId
            {
                get { return Field<int>(this, "PaymentTypeId"); }
                set { this["PaymentTypeId"] = value; }
            }
            /// <summary>
            /// PaymentTypeId and Notes may be tested for null; CurrencyId below has no such test
            /// and throws on DBNull.
            /// </summary>
            public bool IsPaymentTypeIdNull() => IsNull("PaymentTypeId");

            public string Notes
            {
                get { return Field<string>(this, "Notes"); }
                set { this["Notes"] = value; }
            }
            public bool IsNotesNull() => IsNull("Notes");

            public string CurrencyId
            {
                get { return Field<string>(this, "CurrencyId"); }
                set { this["CurrencyId"] = value; }
            }

            public int Agent1
            {
                get { return Field<int>(this, "Agent1"); }
                set { this["Agent1"] = value; }
            }
            /// <summary>
            /// Agent1 and Agent2 are tested and read independently, so one can be set while the
            /// other is DBNull.
            /// </summary>
            public bool IsAgent1Null() => IsNull("Agent1");

            public int Agent2
            {
                get { return Field<int>(this, "Agent2"); }
                set { this["Agent2"] = value; }
            }
            public bool IsAgent2Null() => IsNull("Agent2");

            /// <summary>
            /// TotalGrossValueVatExcluded, TotalVatValue and RoundingLoss have null tests, while
            /// ShipingInvoiceDiscount and TotalToBePaidValueVatIncluded do not and throw on DBNull.
            /// </summary>
            public decimal TotalGrossValueVatExcluded
            {
                get { return Field<decimal>(this, "TotalGrossValueVatExcluded"); }
                set { this["TotalGrossValueVatExcluded"] = value; }
            }
            public bool IsTotalGrossValueVatExcludedNull() => IsNull("TotalGrossValueVatExcluded");

            /// <summary>
            /// The column is spelled ShipingInvoiceDiscount both here and in the table constructor;
            /// the DataRow indexer throws ArgumentException for a name the table does not hold, so
            /// all spellings must stay identical.
            /// </summary>
            public decimal ShipingInvoiceDiscount
            {
                get { return Field<decimal>(this, "ShipingInvoiceDiscount"); }
                set { this["ShipingInvoiceDiscount"] = value; }
            }

            public decimal TotalVatValue
            {
                get { return Field<decimal>(this, "TotalVatValue"); }
                set { this["TotalVatValue"] = value; }
            }
            public bool IsTotalVatValueNull() => IsNull("TotalVatValue");

            public decimal TotalToBePaidValueVatIncluded
            {
                get { return Field<decimal>(this, "TotalToBePaidValueVatIncluded"); }
                set { this["TotalToBePaidValueVatIncluded"] = value; }
            }

            public decimal RoundingLoss
            {
                get { return Field<decimal>(this, "RoundingLoss"); }
                set { this["RoundingLoss"] = value; }
            }
            public bool IsRoundingLossNull() => IsNull("RoundingLoss");
        }

        /// <summary>
        /// Declares no columns, and its row type below exposes no typed properties, so values are
        /// read by column name through the DataRow indexer, which throws ArgumentException for a
        /// column the table does not hold.
        /// </summary>
        public class DeliveryDocumentsPrintRowsDataTable : TypedTableBase<DeliveryDocumentsPrintRowsRow>
        {
            public DeliveryDocumentsPrintRowsDataTable()
            {
                TableName = "DeliveryDocumentsPrintRows";
            }

            public int Count => Rows.Count;
            public DeliveryDocumentsPrintRowsRow this[int index] => (DeliveryDocumentsPrintRowsRow)Rows[index];
            protected override DataTable CreateInstance() => new DeliveryDocumentsPrintRowsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeliveryDocumentsPrintRowsRow(builder);
            protected override Type GetRowType() => typeof(DeliveryDocumentsPrintRowsRow);
        }

        public class DeliveryDocumentsPrintRowsRow : DataRow
        {
            internal DeliveryDocumentsPrintRowsRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// Same shape as DeliveryDocumentsPrintRowsDataTable: no declared columns and a row type
        /// with no typed properties, so all reads go through the DataRow indexer by name.
        /// </summary>
        public class DeliveryDocumentsInvoicePrintRowsDataTable : TypedTableBase<DeliveryDocumentsInvoicePrintRowsRow>
        {
            public DeliveryDocumentsInvoicePrintRowsDataTable()
            {
                TableName = "DeliveryDocumentsInvoicePrintRows";
            }

            public int Count => Rows.Count;
            public DeliveryDocumentsInvoicePrintRowsRow this[int index] => (DeliveryDocumentsInvoicePrintRowsRow)Rows[index];
            protected override DataTable CreateInstance() => new DeliveryDocumentsInvoicePrintRowsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DeliveryDocumentsInvoicePrintRowsRow(builder);
            protected override Type GetRowType() => typeof(DeliveryDocumentsInvoicePrintRowsRow);
        }

        public class DeliveryDocumentsInvoicePrintRowsRow : DataRow
        {
            internal DeliveryDocumentsInvoicePrintRowsRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// None of the four VAT properties has a null test, so reading any DBNull cell in a VAT row
        /// throws StrongTypingException.
        /// </summary>
        public class VatDetailsDataTable : TypedTableBase<VatDetailsRow>
        {
            public VatDetailsDataTable()
            {
                TableName = "VatDetails";
                Columns.Add("VatId", typeof(int));
                Columns.Add("VatRate", typeof(decimal));
                Columns.Add("B2BNetValueVatExcluded", typeof(decimal));
                Columns.Add("VatValue", typeof(decimal));
            }

            public int Count => Rows.Count;
            public VatDetailsRow this[int index] => (VatDetailsRow)Rows[index];
            protected override DataTable CreateInstance() => new VatDetailsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new VatDetailsRow(builder);
            protected override Type GetRowType() => typeof(VatDetailsRow);
        }

        public class VatDetailsRow : DataRow
        {
            internal VatDetailsRow(DataRowBuilder builder) : base(builder) { }

            public int VatId
            {
                get { return Field<int>(this, "VatId"); }
                set { this["VatId"] = value; }
            }

            public decimal VatRate
            {
                get { return Field<decimal>(this, "VatRate"); }
                set { this["VatRate"] = value; }
            }

            public decimal B2BNetValueVatExcluded
            {
                get { return Field<decimal>(this, "B2BNetValueVatExcluded"); }
                set { this["B2BNetValueVatExcluded"] = value; }
            }

            public decimal VatValue
            {
                get { return Field<decimal>(this, "VatValue"); }
                set { this["VatValue"] = value; }
            }
        }
    }
}

namespace TelleRen.DataSources.DeliveryDocumentsReportDataSetTableAdapters
{
    /// <summary>Fills DDTPrintHeader from the stored procedure DDTPrintHeader.</summary>
    public class DDTPrintHeaderTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Runs the DDTPrintHeader procedure for one delivery document and fills the header table,
        /// returning the value FillTable gives back.
        /// </summary>
        public int Fill(DeliveryDocumentsReportDataSet.DDTPrintHeaderDataTable dataTable, Guid deliveryDocumentId)
        {
            // With CommandType.StoredProcedure the first argument is the procedure name, not SQL
            // text, and SqlClient binds parameters by name, so each parameter name must match the
            // one the procedure declares.
            SqlCommand command = CreateCommand("DDTPrintHeader", CommandType.StoredProcedure);
            AddParameter(command, "@DeliveryDocumentId", deliveryDocumentId);
            return FillTable(command, dataTable);
        }
    }

    /// <summary>Connection and fill options of the DeliveryDocumentsPrintHeader table; the reports hand it to their data source.</summary>
    public class DeliveryDocumentsPrintHeaderTableAdapter : TableAdapterBase
    {
    }

    /// <summary>Fills DeliveryDocumentsPrintRows from the stored procedure DeliveryDocumentsPrintRows.</summary>
    public class DeliveryDocumentsPrintRowsTableAdapter : TableAdapterBase
    {
        public int Fill(DeliveryDocumentsReportDataSet.DeliveryDocumentsPrintRowsDataTable dataTable, Guid deliveryDocumentId, bool printQuantityReceived)
        {
            SqlCommand command = CreateCommand("DeliveryDocumentsPrintRows", CommandType.StoredProcedure);
            AddParameter(command, "@DeliveryDocumentId", deliveryDocumentId);
            AddParameter(command, "@PrintQuantityReceived", printQuantityReceived);
            return FillTable(command, dataTable);
        }
    }

    /// <summary>Connection and fill options of the DeliveryDocumentsInvoicePrintRows table; the reports hand it to their data source.</summary>
    public class DeliveryDocumentsInvoicePrintRowsTableAdapter : TableAdapterBase
    {
    }
}
