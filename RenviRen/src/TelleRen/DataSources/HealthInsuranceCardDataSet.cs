// Hand-written typed DataSet (the designer files are not in the tree): the tables, columns and
// TableAdapters that the reports and forms use. Columns not listed here come from the procedure
// when a table is filled.
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// Health insurance card (Tessera Sanitaria) receipts to send, their VAT details and the receipts already sent.
    /// </summary>
    public partial class HealthInsuranceCardDataSet : DataSet
    {
        public HealthInsuranceCardDataSet()
        {
            DataSetName = "HealthInsuranceCardDataSet";
            Tables.Add(new HealthInsuranceReceiptsDataTable());
            Tables.Add(new HealthInsuranceIVADetailsDataTable());
            Tables.Add(new BOHealthInsuranceGetSentReceiptsDataTable());
            // The last argument false creates no constraints: ReceiptId is not made unique in
            // HealthInsuranceReceipts and no foreign key is added. Detail rows whose ReceiptId
            // matches no receipt are therefore accepted and simply reached by no receipt, and
            // receipts sharing a ReceiptId all see the same detail rows.
            Relations.Add(new DataRelation("HealthInsuranceReceipts_HealthInsuranceIVADetails", HealthInsuranceReceipts.Columns["ReceiptId"], HealthInsuranceIVADetails.Columns["ReceiptId"], false));
        }

        /// <summary>
        /// Each of these properties finds its table by name in Tables and casts it on every call.
        /// Changing a table's TableName makes the property return null, and putting a DataTable of
        /// another type under that name makes the cast throw InvalidCastException.
        /// </summary>
        public HealthInsuranceReceiptsDataTable HealthInsuranceReceipts => (HealthInsuranceReceiptsDataTable)Tables["HealthInsuranceReceipts"];
        public HealthInsuranceIVADetailsDataTable HealthInsuranceIVADetails => (HealthInsuranceIVADetailsDataTable)Tables["HealthInsuranceIVADetails"];
        public BOHealthInsuranceGetSentReceiptsDataTable BOHealthInsuranceGetSentReceipts => (BOHealthInsuranceGetSentReceiptsDataTable)Tables["BOHealthInsuranceGetSentReceipts"];

        /// <summary>
        /// Shared getter behind every typed row property. A DBNull value raises
        /// StrongTypingException naming the column and its table. Any other value is unboxed with a
        /// direct cast, which needs the stored type to be exactly T. Each column is declared with
        /// the same type its property reads: CashRegister is declared byte and read with
        /// Field&lt;byte&gt;, so a stored byte 3 comes back as 3. Changing only one of the two
        /// sides makes every read of that column throw InvalidCastException.
        /// </summary>
        private static T Field<T>(DataRow row, string column)
        {
            object value = row[column];
            // Only DBNull is tested here. Callers avoid the exception by calling the matching
            // Is...Null method first, or DataRow.IsNull for columns that have no such method.
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        /// <summary>
        /// Declares the 20 receipt columns with their CLR types. No primary key, unique rule or
        /// AllowDBNull rule is set, so any column may hold DBNull and duplicate
        /// HealthInsuranceReceiptId values are accepted in memory.
        /// </summary>
        public class HealthInsuranceReceiptsDataTable : TypedTableBase<HealthInsuranceReceiptsRow>
        {
            public HealthInsuranceReceiptsDataTable()
            {
                TableName = "HealthInsuranceReceipts";
                Columns.Add("HealthInsuranceReceiptId", typeof(int));
                Columns.Add("ReceiptId", typeof(Guid));
                Columns.Add("RowType", typeof(string));
                Columns.Add("IssueDate", typeof(DateTime));
                Columns.Add("PaymentDate", typeof(DateTime));
                Columns.Add("CashRegister", typeof(byte));
                Columns.Add("DocumentFiscalNumber", typeof(string));
                Columns.Add("ContactFiscalCode", typeof(string));
                Columns.Add("IsTraceablePayment", typeof(bool));
                Columns.Add("OpositionFlag", typeof(bool));
                Columns.Add("AmountMedicalDevice", typeof(decimal));
                Columns.Add("AmountOther", typeof(decimal));
                Columns.Add("ReferenceCreateTime", typeof(DateTime));
                Columns.Add("ReferenceCashRegister", typeof(byte));
                Columns.Add("ReferenceReceiptFiscalNumber", typeof(string));
                Columns.Add("TaxDocumentType", typeof(string));
                Columns.Add("ExportTime", typeof(DateTime));
                Columns.Add("ProtocolNumber", typeof(string));
                Columns.Add("ResultMessage", typeof(string));
                Columns.Add("SendStatus", typeof(byte));
            }

            /// <summary>
            /// Count and the indexer both work over Rows. The cast in the indexer holds because
            /// NewRowFromBuilder builds every row of this table as a HealthInsuranceReceiptsRow.
            /// </summary>
            public int Count => Rows.Count;
            public HealthInsuranceReceiptsRow this[int index] => (HealthInsuranceReceiptsRow)Rows[index];
            /// <summary>
            /// DataTable.Clone and Copy create the new table through this method, so a copy is
            /// again a HealthInsuranceReceiptsDataTable.
            /// </summary>
            protected override DataTable CreateInstance() => new HealthInsuranceReceiptsDataTable();
            /// <summary>
            /// Every row this table creates, whether by NewRow or while data is loaded, is built
            /// here. That is what lets the indexer and GetHealthInsuranceIVADetailsRows cast to the
            /// typed rows.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new HealthInsuranceReceiptsRow(builder);
            protected override Type GetRowType() => typeof(HealthInsuranceReceiptsRow);
        }

        /// <summary>
        /// Typed view of one receipt row. Each getter reads through Field, so a DBNull column
        /// throws StrongTypingException, and each setter writes straight to the underlying column.
        /// </summary>
        public class HealthInsuranceReceiptsRow : DataRow
        {
            internal HealthInsuranceReceiptsRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The insert in HealthInsuranceReceiptsTableAdapter does not write this column. When a
            /// modified row is updated, the original value of this column selects the database row.
            /// </summary>
            public int HealthInsuranceReceiptId
            {
                get { return Field<int>(this, "HealthInsuranceReceiptId"); }
                set { this["HealthInsuranceReceiptId"] = value; }
            }

            public Guid ReceiptId
            {
                get { return Field<Guid>(this, "ReceiptId"); }
                set { this["ReceiptId"] = value; }
            }

            public string RowType
            {
                get { return Field<string>(this, "RowType"); }
                set { this["RowType"] = value; }
            }
            /// <summary>
            /// Only RowType, ContactFiscalCode, IsTraceablePayment, ReferenceReceiptFiscalNumber,
            /// ExportTime and SendStatus have an Is...Null method. For these, call the check before
            /// the getter, because the getter throws on DBNull.
            /// </summary>
            public bool IsRowTypeNull() => IsNull("RowType");

            public DateTime IssueDate
            {
                get { return Field<DateTime>(this, "IssueDate"); }
                set { this["IssueDate"] = value; }
            }

            public DateTime PaymentDate
            {
                get { return Field<DateTime>(this, "PaymentDate"); }
                set { this["PaymentDate"] = value; }
            }

            public byte CashRegister
            {
                get { return Field<byte>(this, "CashRegister"); }
                set { this["CashRegister"] = value; }
            }

            public string DocumentFiscalNumber
            {
                get { return Field<string>(this, "DocumentFiscalNumber"); }
                set { this["DocumentFiscalNumber"] = value; }
            }

            public string ContactFiscalCode
            {
                get { return Field<string>(this, "ContactFiscalCode"); }
                set { this["ContactFiscalCode"] = value; }
            }
            public bool IsContactFiscalCodeNull() => IsNull("ContactFiscalCode");

            public bool IsTraceablePayment
            {
                get { return Field<bool>(this, "IsTraceablePayment"); }
                set { this["IsTraceablePayment"] = value; }
            }
            public bool IsIsTraceablePaymentNull() => IsNull("IsTraceablePayment");

            public bool OpositionFlag
            {
                get { return Field<bool>(this, "OpositionFlag"); }
                set { this["OpositionFlag"] = value; }
            }

            public decimal AmountMedicalDevice
            {
                get { return Field<decimal>(this, "AmountMedicalDevice"); }
                set { this["AmountMedicalDevice"] = value; }
            }

            public decimal AmountOther
            {
                get { return Field<decimal>(this, "AmountOther"); }
                set { this["AmountOther"] = value; }
            }

            public DateTime ReferenceCreateTime
            {
                get { return Field<DateTime>(this, "ReferenceCreateTime"); }
                set { this["ReferenceCreateTime"] = value; }
            }

            public byte ReferenceCashRegister
            {
                get { return Field<byte>(this, "ReferenceCashRegister"); }
                set { this["ReferenceCashRegister"] = value; }
            }

            public string ReferenceReceiptFiscalNumber
            {
                get { return Field<string>(this, "ReferenceReceiptFiscalNumber"); }
                set { this["ReferenceReceiptFiscalNumber"] = value; }
            }
            public bool IsReferenceReceiptFiscalNumberNull() => IsNull("ReferenceReceiptFiscalNumber");

            public string TaxDocumentType
            {
                get { return Field<string>(this, "TaxDocumentType"); }
                set { this["TaxDocumentType"] = value; }
            }

            /// <summary>
            /// ExportTime, ProtocolNumber, ResultMessage and SendStatus are among the columns
            /// HealthInsuranceReceiptsTableAdapter writes back. Values set through these properties
            /// therefore reach the database on the next Update of the row.
            /// </summary>
            public DateTime ExportTime
            {
                get { return Field<DateTime>(this, "ExportTime"); }
                set { this["ExportTime"] = value; }
            }
            public bool IsExportTimeNull() => IsNull("ExportTime");

            public string ProtocolNumber
            {
                get { return Field<string>(this, "ProtocolNumber"); }
                set { this["ProtocolNumber"] = value; }
            }

            public string ResultMessage
            {
                get { return Field<string>(this, "ResultMessage"); }
                set { this["ResultMessage"] = value; }
            }

            public byte SendStatus
            {
                get { return Field<byte>(this, "SendStatus"); }
                set { this["SendStatus"] = value; }
            }
            public bool IsSendStatusNull() => IsNull("SendStatus");

            /// <summary>
            /// Follows the ReceiptId relation to this receipt's VAT detail rows and casts each one
            /// to the typed row. Returns an empty array when no detail row shares the ReceiptId.
            /// The row's table must sit in a DataSet that holds the relation; if Table.DataSet is
            /// null, the call throws NullReferenceException.
            /// </summary>
            public HealthInsuranceIVADetailsRow[] GetHealthInsuranceIVADetailsRows() => Array.ConvertAll(GetChildRows(Table.DataSet.Relations["HealthInsuranceReceipts_HealthInsuranceIVADetails"]), r => (HealthInsuranceIVADetailsRow)r);
        }

        /// <summary>
        /// Five columns and no key. A receipt may have any number of detail rows, and they are
        /// linked to it only through equal ReceiptId values.
        /// </summary>
        public class HealthInsuranceIVADetailsDataTable : TypedTableBase<HealthInsuranceIVADetailsRow>
        {
            public HealthInsuranceIVADetailsDataTable()
            {
                TableName = "HealthInsuranceIVADetails";
                Columns.Add("ReceiptId", typeof(Guid));
                Columns.Add("VatRate", typeof(decimal));
                Columns.Add("VatExemptionCode", typeof(string));
                Columns.Add("AmountMedicalDevice", typeof(decimal));
                Columns.Add("AmountOther", typeof(decimal));
            }

            public int Count => Rows.Count;
            public HealthInsuranceIVADetailsRow this[int index] => (HealthInsuranceIVADetailsRow)Rows[index];
            protected override DataTable CreateInstance() => new HealthInsuranceIVADetailsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new HealthInsuranceIVADetailsRow(builder);
            protected override Type GetRowType() => typeof(HealthInsuranceIVADetailsRow);
        }

        /// <summary>
        /// Typed view of one VAT detail row. Only VatExemptionCode has a null check, so reading any
        /// other column that holds DBNull throws StrongTypingException.
        /// </summary>
        public class HealthInsuranceIVADetailsRow : DataRow
        {
            internal HealthInsuranceIVADetailsRow(DataRowBuilder builder) : base(builder) { }

            public Guid ReceiptId
            {
                get { return Field<Guid>(this, "ReceiptId"); }
                set { this["ReceiptId"] = value; }
            }

            public decimal VatRate
            {
                get { return Field<decimal>(this, "VatRate"); }
                set { this["VatRate"] = value; }
            }

            public string VatExemptionCode
            {
                get { return Field<string>(this, "VatExemptionCode"); }
                set { this["VatExemptionCode"] = value; }
            }
            public bool IsVatExemptionCodeNull() => IsNull("VatExemptionCode");

            public decimal AmountMedicalDevice
            {
                get { return Field<decimal>(this, "AmountMedicalDevice"); }
                set { this["AmountMedicalDevice"] = value; }
            }

            public decimal AmountOther
            {
                get { return Field<decimal>(this, "AmountOther"); }
                set { this["AmountOther"] = value; }
            }
        }

        /// <summary>
        /// Declares no columns, and its row class has no properties. Values are read through the
        /// DataRow indexer, using the column names the procedure returns.
        /// </summary>
        public class BOHealthInsuranceGetSentReceiptsDataTable : TypedTableBase<BOHealthInsuranceGetSentReceiptsRow>
        {
            public BOHealthInsuranceGetSentReceiptsDataTable()
            {
                TableName = "BOHealthInsuranceGetSentReceipts";
            }

            public int Count => Rows.Count;
            public BOHealthInsuranceGetSentReceiptsRow this[int index] => (BOHealthInsuranceGetSentReceiptsRow)Rows[index];
            protected override DataTable CreateInstance() => new BOHealthInsuranceGetSentReceiptsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new BOHealthInsuranceGetSentReceiptsRow(builder);
            protected override Type GetRowType() => typeof(BOHealthInsuranceGetSentReceiptsRow);
        }

        public class BOHealthInsuranceGetSentReceiptsRow : DataRow
        {
            internal BOHealthInsuranceGetSentReceiptsRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace TelleRen.DataSources.HealthInsuranceCardDataSetTableAdapters
{
    /// <summary>Fills BOHealthInsuranceGetSentReceipts from the stored procedure BOHealthInsuranceGetSentReceipts.</summary>
    public class BOHealthInsuranceGetSentReceiptsTableAdapter : TableAdapterBase
    {
        public int Fill(HealthInsuranceCardDataSet.BOHealthInsuranceGetSentReceiptsDataTable dataTable, DateTime? from, DateTime? to)
        {
            SqlCommand command = CreateCommand("BOHealthInsuranceGetSentReceipts", CommandType.StoredProcedure);
            AddParameter(command, "@From", from);
            AddParameter(command, "@To", to);
            return FillTable(command, dataTable);
        }
    }
    /// <summary>
    /// Saves HealthInsuranceReceipts rows: added rows are inserted, modified rows updated by
    /// HealthInsuranceReceiptId.
    /// </summary>
    public class HealthInsuranceReceiptsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// This single list drives the INSERT column list, its VALUES parameters, the UPDATE SET
        /// pairs and the SourceColumn of every parameter. A column added here is therefore written
        /// by both commands, and each name must also be a column of
        /// HealthInsuranceReceiptsDataTable. Entries must be separated by exactly a comma and one
        /// space, because both Replace and Split rely on that separator. HealthInsuranceReceiptId
        /// is not listed, so inserts do not supply it and updates never change it.
        /// </summary>
        private const string Columns = "ReceiptId, ExportTime, ProtocolNumber, IssueDate, CashRegister, DocumentFiscalNumber, ContactFiscalCode, AmountMedicalDevice, AmountOther, ResultMessage, SendStatus";

        /// <summary>
        /// Select() with no filter returns the current rows and leaves out Deleted ones, so
        /// deletions made in the table are never sent. Unchanged rows are passed too, but
        /// SqlDataAdapter issues no command for them. The result is the count of rows the adapter
        /// reports as updated.
        /// </summary>
        public int Update(HealthInsuranceCardDataSet.HealthInsuranceReceiptsDataTable dataTable)
        {
            return Update(dataTable.Select());
        }

        /// <summary>
        /// The row must be Added, Modified or Unchanged. The adapter has no DeleteCommand, so
        /// passing a Deleted row makes SqlDataAdapter.Update throw.
        /// </summary>
        public int Update(DataRow dataRow)
        {
            return Update(new[] { dataRow });
        }

        /// <summary>
        /// Builds fresh commands on every call. The parameters carry no value of their own: for
        /// each row, the adapter copies that row's value of SourceColumn into them, so one pair of
        /// commands serves all the rows.
        /// </summary>
        private int Update(DataRow[] dataRows)
        {
            // With the first two columns the text reads INSERT INTO HealthInsuranceReceipts
            // (ReceiptId, ExportTime, ...) VALUES (@ReceiptId, @ExportTime, ...). The first @
            // comes from the literal "(@", and each later one comes from replacing the separator.
            SqlCommand insert = CreateCommand("INSERT INTO HealthInsuranceReceipts (" + Columns + ") VALUES (@" + Columns.Replace(", ", ", @") + ")", CommandType.Text);
            // Produces SET ReceiptId = @ReceiptId, ExportTime = @ExportTime, ... WHERE
            // HealthInsuranceReceiptId = @HealthInsuranceReceiptId, so every listed column is
            // rewritten from the row.
            SqlCommand update = CreateCommand("UPDATE HealthInsuranceReceipts SET " + string.Join(", ", Array.ConvertAll(Columns.Split(new[] { ", " }, StringSplitOptions.None), c => c + " = @" + c)) + " WHERE HealthInsuranceReceiptId = @HealthInsuranceReceiptId", CommandType.Text);
            foreach (string column in Columns.Split(new[] { ", " }, StringSplitOptions.None))
            {
                // Each command gets its own SqlParameter object, because one parameter cannot
                // belong to two parameter collections. The null value binds to the object
                // overload.
                insert.Parameters.Add(new SqlParameter("@" + column, null) { SourceColumn = column });
                update.Parameters.Add(new SqlParameter("@" + column, null) { SourceColumn = column });
            }
            // The Original version makes the WHERE clause use the id as it was loaded or last
            // accepted, so the row is still found even if HealthInsuranceReceiptId was changed in
            // memory.
            update.Parameters.Add(new SqlParameter("@HealthInsuranceReceiptId", null) { SourceColumn = "HealthInsuranceReceiptId", SourceVersion = DataRowVersion.Original });

            // No DeleteCommand is set, which is why Deleted rows must not reach this adapter.
            using (SqlDataAdapter adapter = new SqlDataAdapter { InsertCommand = insert, UpdateCommand = update })
            {
                // RunOpen receives only the insert command. When the delegate runs, it copies
                // insert's Connection and Transaction onto update, so both commands share them.
                // With the adapter's default settings, rows that save successfully get
                // AcceptChanges and become Unchanged, so a second Update sends nothing for them.
                return RunOpen(insert, () => { update.Connection = insert.Connection; update.Transaction = insert.Transaction; return adapter.Update(dataRows); });
            }
        }
    }
}
