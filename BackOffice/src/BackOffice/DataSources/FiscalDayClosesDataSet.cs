// Typed DataSet FiscalDayClosesDataSet, written by hand from its callers (its designer file is not in the tree): the tables,
// columns and methods the screens use; the adapters call the stored procedures their names show.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace BackOffice.DataSources
{
    public partial class FiscalDayClosesDataSet : DataSet
    {
        /// <summary>
        /// Adds the three tables under the names their properties look up, so each typed table
        /// property works from construction on. A table removed from Tables later makes its
        /// property return null, and a plain DataTable put in its place under that name makes the
        /// cast throw.
        /// </summary>
        public FiscalDayClosesDataSet()
        {
            DataSetName = "FiscalDayClosesDataSet";
            // Tables are indexed 0, 1 and 2 in this order, which is the order any loop over Tables
            // sees them.
            Tables.Add(new BOFiscalDayClosesReportDataTable());
            Tables.Add(new BOFiscalDayClosesGetExpensesDataTable());
            Tables.Add(new BOFiscalDayClosesGetDepositsDataTable());
        }

        /// <summary>
        /// Looks the table up by name and casts it on every read instead of caching it, so it
        /// follows whatever Tables holds under that name at the time.
        /// </summary>
        public BOFiscalDayClosesReportDataTable BOFiscalDayClosesReport
        {
            get { return (BOFiscalDayClosesReportDataTable)Tables["BOFiscalDayClosesReport"]; }
        }

        public BOFiscalDayClosesGetExpensesDataTable BOFiscalDayClosesGetExpenses
        {
            get { return (BOFiscalDayClosesGetExpensesDataTable)Tables["BOFiscalDayClosesGetExpenses"]; }
        }

        public BOFiscalDayClosesGetDepositsDataTable BOFiscalDayClosesGetDeposits
        {
            get { return (BOFiscalDayClosesGetDepositsDataTable)Tables["BOFiscalDayClosesGetDeposits"]; }
        }

        public partial class BOFiscalDayClosesReportDataTable : TypedTableBase<BOFiscalDayClosesReportRow>
        {
            /// <summary>
            /// Defines the 34 columns in one fixed order. SqlDataAdapter.Fill matches the result
            /// set of the BOFiscalDayClosesReport procedure to these columns by name. A column
            /// renamed here therefore stays DBNull on every filled row. A result column with no
            /// match is added under its own name by the adapter's default MissingSchemaAction, with
            /// no typed property to read it.
            /// </summary>
            public BOFiscalDayClosesReportDataTable()
            {
                // TableName must equal the name the DataSet property looks up. Changing it here
                // alone makes FiscalDayClosesDataSet.BOFiscalDayClosesReport return null.
                TableName = "BOFiscalDayClosesReport";
                Columns.Add("StoreId", typeof(int));
                Columns.Add("StoreCode", typeof(string));
                Columns.Add("CashRegister", typeof(int));
                Columns.Add("Day", typeof(System.DateTime));
                Columns.Add("RegistrationNumber", typeof(string));
                Columns.Add("CertifyTime", typeof(System.DateTime));
                Columns.Add("ReasonDifference", typeof(string));
                // The App and Rev columns share the suffixes CloseDayCash, CloseDayCheck,
                // CloseDayTicket, SalesCash, FiscalDepartmentValue1 and FiscalDepartmentValue2, so
                // those six can be set side by side on one row. Opening cash, deposits, expenses,
                // the other sales and card amounts and the VAT rates exist only with the App
                // prefix.
                Columns.Add("AppOpenDayCash", typeof(decimal));
                Columns.Add("AppCloseDayCash", typeof(decimal));
                Columns.Add("AppCloseDayCheck", typeof(decimal));
                Columns.Add("AppCloseDayTicket", typeof(decimal));
                Columns.Add("AppDepositsCash", typeof(decimal));
                Columns.Add("AppDepositsCheck", typeof(decimal));
                Columns.Add("AppDepositsTicket", typeof(decimal));
                Columns.Add("AppExpensesCash", typeof(decimal));
                Columns.Add("AppSalesCash", typeof(decimal));
                Columns.Add("AppSalesCheck", typeof(decimal));
                Columns.Add("AppSalesTicket", typeof(decimal));
                // There are six card columns: credit and debit, each split three ways by the
                // column's last word. Like every column here they allow DBNull and have no
                // default, so a row filled without one of them reads as null there.
                Columns.Add("AppSalesCreditCardManual", typeof(decimal));
                Columns.Add("AppSalesCreditCardSella", typeof(decimal));
                Columns.Add("AppSalesCreditCardUnicredit", typeof(decimal));
                Columns.Add("AppSalesDebitCardManual", typeof(decimal));
                Columns.Add("AppSalesDebitCardSella", typeof(decimal));
                Columns.Add("AppSalesDebitCardUnicredit", typeof(decimal));
                Columns.Add("AppFiscalDepartmentValue1", typeof(decimal));
                Columns.Add("AppFiscalDepartmentValue2", typeof(decimal));
                // The VAT rates share the numbers 1 and 2 with the department value columns.
                // Nothing in this table checks their range or computes with them.
                Columns.Add("AppFiscalDepartmentVatRate1", typeof(decimal));
                Columns.Add("AppFiscalDepartmentVatRate2", typeof(decimal));
                Columns.Add("RevCloseDayCash", typeof(decimal));
                Columns.Add("RevCloseDayCheck", typeof(decimal));
                Columns.Add("RevCloseDayTicket", typeof(decimal));
                Columns.Add("RevSalesCash", typeof(decimal));
                Columns.Add("RevFiscalDepartmentValue1", typeof(decimal));
                Columns.Add("RevFiscalDepartmentValue2", typeof(decimal));
            }

            /// <summary>
            /// Each column property finds its column by name on every call. It serves code that
            /// needs the DataColumn itself, such as Compute, Select filters or binding, rather than
            /// a row's value.
            /// </summary>
            public DataColumn StoreIdColumn
            {
                get { return Columns["StoreId"]; }
            }

            public DataColumn StoreCodeColumn
            {
                get { return Columns["StoreCode"]; }
            }

            public DataColumn CashRegisterColumn
            {
                get { return Columns["CashRegister"]; }
            }

            public DataColumn DayColumn
            {
                get { return Columns["Day"]; }
            }

            public DataColumn RegistrationNumberColumn
            {
                get { return Columns["RegistrationNumber"]; }
            }

            public DataColumn CertifyTimeColumn
            {
                get { return Columns["CertifyTime"]; }
            }

            public DataColumn ReasonDifferenceColumn
            {
                get { return Columns["ReasonDifference"]; }
            }

            public DataColumn AppOpenDayCashColumn
            {
                get { return Columns["AppOpenDayCash"]; }
            }

            public DataColumn AppCloseDayCashColumn
            {
                get { return Columns["AppCloseDayCash"]; }
            }

            public DataColumn AppCloseDayCheckColumn
            {
                get { return Columns["AppCloseDayCheck"]; }
            }

            public DataColumn AppCloseDayTicketColumn
            {
                get { return Columns["AppCloseDayTicket"]; }
            }

            public DataColumn AppDepositsCashColumn
            {
                get { return Columns["AppDepositsCash"]; }
            }

            public DataColumn AppDepositsCheckColumn
            {
                get { return Columns["AppDepositsCheck"]; }
            }

            public DataColumn AppDepositsTicketColumn
            {
                get { return Columns["AppDepositsTicket"]; }
            }

            public DataColumn AppExpensesCashColumn
            {
                get { return Columns["AppExpensesCash"]; }
            }

            public DataColumn AppSalesCashColumn
            {
                get { return Columns["AppSalesCash"]; }
            }

            public DataColumn AppSalesCheckColumn
            {
                get { return Columns["AppSalesCheck"]; }
            }

            public DataColumn AppSalesTicketColumn
            {
                get { return Columns["AppSalesTicket"]; }
            }

            public DataColumn AppSalesCreditCardManualColumn
            {
                get { return Columns["AppSalesCreditCardManual"]; }
            }

            public DataColumn AppSalesCreditCardSellaColumn
            {
                get { return Columns["AppSalesCreditCardSella"]; }
            }

            public DataColumn AppSalesCreditCardUnicreditColumn
            {
                get { return Columns["AppSalesCreditCardUnicredit"]; }
            }

            public DataColumn AppSalesDebitCardManualColumn
            {
                get { return Columns["AppSalesDebitCardManual"]; }
            }

            public DataColumn AppSalesDebitCardSellaColumn
            {
                get { return Columns["AppSalesDebitCardSella"]; }
            }

            public DataColumn AppSalesDebitCardUnicreditColumn
            {
                get { return Columns["AppSalesDebitCardUnicredit"]; }
            }

            public DataColumn AppFiscalDepartmentValue1Column
            {
                get { return Columns["AppFiscalDepartmentValue1"]; }
            }

            public DataColumn AppFiscalDepartmentValue2Column
            {
                get { return Columns["AppFiscalDepartmentValue2"]; }
            }

            public DataColumn AppFiscalDepartmentVatRate1Column
            {
                get { return Columns["AppFiscalDepartmentVatRate1"]; }
            }

            public DataColumn AppFiscalDepartmentVatRate2Column
            {
                get { return Columns["AppFiscalDepartmentVatRate2"]; }
            }

            public DataColumn RevCloseDayCashColumn
            {
                get { return Columns["RevCloseDayCash"]; }
            }

            public DataColumn RevCloseDayCheckColumn
            {
                get { return Columns["RevCloseDayCheck"]; }
            }

            public DataColumn RevCloseDayTicketColumn
            {
                get { return Columns["RevCloseDayTicket"]; }
            }

            public DataColumn RevSalesCashColumn
            {
                get { return Columns["RevSalesCash"]; }
            }

            public DataColumn RevFiscalDepartmentValue1Column
            {
                get { return Columns["RevFiscalDepartmentValue1"]; }
            }

            public DataColumn RevFiscalDepartmentValue2Column
            {
                get { return Columns["RevFiscalDepartmentValue2"]; }
            }

            /// <summary>
            /// Counts Rows, which still holds rows marked Deleted until AcceptChanges. After
            /// row.Delete() the count is unchanged, and reading that row's properties throws
            /// DeletedRowInaccessibleException.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Casts the row at that position. An index outside 0 to Count - 1 throws
            /// IndexOutOfRangeException from Rows. The cast holds because NewRowFromBuilder types
            /// every row this table can contain.
            /// </summary>
            public BOFiscalDayClosesReportRow this[int index]
            {
                get { return (BOFiscalDayClosesReportRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with every column DBNull, since no column has a default. The
            /// row becomes part of the table only through AddBOFiscalDayClosesReportRow.
            /// </summary>
            public BOFiscalDayClosesReportRow NewBOFiscalDayClosesReportRow()
            {
                return (BOFiscalDayClosesReportRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to a table, this one
            /// included, and also if another table's NewRow made it.
            /// </summary>
            public void AddBOFiscalDayClosesReportRow(BOFiscalDayClosesReportRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lets DataTable.Clone and Copy produce this typed table instead of a plain DataTable,
            /// so the typed properties keep working on the copy.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new BOFiscalDayClosesReportDataTable();
            }

            /// <summary>
            /// Makes every row the table creates, through NewRow or through the adapter's Fill, a
            /// BOFiscalDayClosesReportRow. The casts in the indexer and in
            /// NewBOFiscalDayClosesReportRow rely on this.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BOFiscalDayClosesReportRow(builder);
            }

            /// <summary>
            /// Reports the typed row class to DataTable, which uses it when it builds row arrays,
            /// for instance the results of Select.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BOFiscalDayClosesReportRow);
            }
        }

        public partial class BOFiscalDayClosesReportRow : DataRow
        {
            /// <summary>
            /// It is internal, so rows come only through the table's NewRowFromBuilder, and code
            /// outside this assembly can't make one.
            /// </summary>
            internal BOFiscalDayClosesReportRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each typed value property follows this pattern. The getter throws
            /// StrongTypingException on DBNull instead of returning a default, so a caller checks
            /// IsStoreIdNull first. The setter writes through the DataRow indexer, so an Unchanged
            /// row in the table becomes Modified. Example: a filled row whose StoreId came back
            /// NULL gives IsStoreIdNull() true, and StoreId then throws rather than returning 0.
            /// </summary>
            public int StoreId
            {
                get
                {
                    if (IsNull("StoreId"))
                        throw new StrongTypingException("The value for column 'StoreId' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    // The unboxing cast needs exactly an int, which the column's int type ensures
                    // for every value stored in it.
                    return (int)this["StoreId"];
                }
                set { this["StoreId"] = value; }
            }

            public bool IsStoreIdNull()
            {
                return IsNull("StoreId");
            }

            /// <summary>
            /// This is the only way to put NULL back, since the int setter can't take one. The
            /// row's state changes as with any other write.
            /// </summary>
            public void SetStoreIdNull()
            {
                this["StoreId"] = DBNull.Value;
            }

            public string StoreCode
            {
                get
                {
                    // String columns follow the same rule: DBNull throws instead of reading as
                    // null, so a null check on the returned value never sees a missing code.
                    // IsStoreCodeNull is the test.
                    if (IsNull("StoreCode"))
                        throw new StrongTypingException("The value for column 'StoreCode' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (string)this["StoreCode"];
                }
                set { this["StoreCode"] = value; }
            }

            public bool IsStoreCodeNull()
            {
                return IsNull("StoreCode");
            }

            public void SetStoreCodeNull()
            {
                this["StoreCode"] = DBNull.Value;
            }

            /// <summary>
            /// Typed int here even though BOApp.CashRegister is a byte, so comparing the two widens
            /// the byte. A value above 255 in this column can never match BOApp's register.
            /// </summary>
            public int CashRegister
            {
                get
                {
                    if (IsNull("CashRegister"))
                        throw new StrongTypingException("The value for column 'CashRegister' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (int)this["CashRegister"];
                }
                set { this["CashRegister"] = value; }
            }

            public bool IsCashRegisterNull()
            {
                return IsNull("CashRegister");
            }

            public void SetCashRegisterNull()
            {
                this["CashRegister"] = DBNull.Value;
            }

            /// <summary>
            /// Holds the DateTime the procedure returned, time of day included. The getter neither
            /// truncates it to a date nor converts its kind.
            /// </summary>
            public System.DateTime Day
            {
                get
                {
                    if (IsNull("Day"))
                        throw new StrongTypingException("The value for column 'Day' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (System.DateTime)this["Day"];
                }
                set { this["Day"] = value; }
            }

            public bool IsDayNull()
            {
                return IsNull("Day");
            }

            public void SetDayNull()
            {
                this["Day"] = DBNull.Value;
            }

            /// <summary>
            /// A text column, so the number is kept exactly as returned and never parsed here.
            /// </summary>
            public string RegistrationNumber
            {
                get
                {
                    if (IsNull("RegistrationNumber"))
                        throw new StrongTypingException("The value for column 'RegistrationNumber' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (string)this["RegistrationNumber"];
                }
                set { this["RegistrationNumber"] = value; }
            }

            public bool IsRegistrationNumberNull()
            {
                return IsNull("RegistrationNumber");
            }

            public void SetRegistrationNumberNull()
            {
                this["RegistrationNumber"] = DBNull.Value;
            }

            /// <summary>
            /// Checked for DBNull on its own, independent of Day, so a row can have a Day and still
            /// throw on CertifyTime.
            /// </summary>
            public System.DateTime CertifyTime
            {
                get
                {
                    if (IsNull("CertifyTime"))
                        throw new StrongTypingException("The value for column 'CertifyTime' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (System.DateTime)this["CertifyTime"];
                }
                set { this["CertifyTime"] = value; }
            }

            public bool IsCertifyTimeNull()
            {
                return IsNull("CertifyTime");
            }

            public void SetCertifyTimeNull()
            {
                this["CertifyTime"] = DBNull.Value;
            }

            /// <summary>
            /// Free text that may be DBNull on any row. A row without a reason throws on read, so
            /// code that lists or prints it checks IsReasonDifferenceNull first.
            /// </summary>
            public string ReasonDifference
            {
                get
                {
                    if (IsNull("ReasonDifference"))
                        throw new StrongTypingException("The value for column 'ReasonDifference' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (string)this["ReasonDifference"];
                }
                set { this["ReasonDifference"] = value; }
            }

            public bool IsReasonDifferenceNull()
            {
                return IsNull("ReasonDifference");
            }

            public void SetReasonDifferenceNull()
            {
                this["ReasonDifference"] = DBNull.Value;
            }

            /// <summary>
            /// Example: take three rows whose AppOpenDayCash came back as 100, NULL and 50. A loop
            /// that sums this property throws at the second row. One that skips rows where
            /// IsAppOpenDayCashNull() is true totals 150.
            /// </summary>
            public decimal AppOpenDayCash
            {
                get
                {
                    if (IsNull("AppOpenDayCash"))
                        throw new StrongTypingException("The value for column 'AppOpenDayCash' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppOpenDayCash"];
                }
                set { this["AppOpenDayCash"] = value; }
            }

            public bool IsAppOpenDayCashNull()
            {
                return IsNull("AppOpenDayCash");
            }

            public void SetAppOpenDayCashNull()
            {
                this["AppOpenDayCash"] = DBNull.Value;
            }

            public decimal AppCloseDayCash
            {
                get
                {
                    if (IsNull("AppCloseDayCash"))
                        throw new StrongTypingException("The value for column 'AppCloseDayCash' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppCloseDayCash"];
                }
                set { this["AppCloseDayCash"] = value; }
            }

            public bool IsAppCloseDayCashNull()
            {
                return IsNull("AppCloseDayCash");
            }

            public void SetAppCloseDayCashNull()
            {
                this["AppCloseDayCash"] = DBNull.Value;
            }

            public decimal AppCloseDayCheck
            {
                get
                {
                    if (IsNull("AppCloseDayCheck"))
                        throw new StrongTypingException("The value for column 'AppCloseDayCheck' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppCloseDayCheck"];
                }
                set { this["AppCloseDayCheck"] = value; }
            }

            public bool IsAppCloseDayCheckNull()
            {
                return IsNull("AppCloseDayCheck");
            }

            public void SetAppCloseDayCheckNull()
            {
                this["AppCloseDayCheck"] = DBNull.Value;
            }

            public decimal AppCloseDayTicket
            {
                get
                {
                    if (IsNull("AppCloseDayTicket"))
                        throw new StrongTypingException("The value for column 'AppCloseDayTicket' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppCloseDayTicket"];
                }
                set { this["AppCloseDayTicket"] = value; }
            }

            public bool IsAppCloseDayTicketNull()
            {
                return IsNull("AppCloseDayTicket");
            }

            public void SetAppCloseDayTicketNull()
            {
                this["AppCloseDayTicket"] = DBNull.Value;
            }

            /// <summary>
            /// Deposits are kept here as three totals, one per payment column. The deposits table
            /// of this DataSet holds one Amount per row with PaymentType as text instead, so the
            /// two shapes differ: columns here, rows there.
            /// </summary>
            public decimal AppDepositsCash
            {
                get
                {
                    if (IsNull("AppDepositsCash"))
                        throw new StrongTypingException("The value for column 'AppDepositsCash' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppDepositsCash"];
                }
                set { this["AppDepositsCash"] = value; }
            }

            public bool IsAppDepositsCashNull()
            {
                return IsNull("AppDepositsCash");
            }

            public void SetAppDepositsCashNull()
            {
                this["AppDepositsCash"] = DBNull.Value;
            }

            public decimal AppDepositsCheck
            {
                get
                {
                    if (IsNull("AppDepositsCheck"))
                        throw new StrongTypingException("The value for column 'AppDepositsCheck' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppDepositsCheck"];
                }
                set { this["AppDepositsCheck"] = value; }
            }

            public bool IsAppDepositsCheckNull()
            {
                return IsNull("AppDepositsCheck");
            }

            public void SetAppDepositsCheckNull()
            {
                this["AppDepositsCheck"] = DBNull.Value;
            }

            public decimal AppDepositsTicket
            {
                get
                {
                    if (IsNull("AppDepositsTicket"))
                        throw new StrongTypingException("The value for column 'AppDepositsTicket' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppDepositsTicket"];
                }
                set { this["AppDepositsTicket"] = value; }
            }

            public bool IsAppDepositsTicketNull()
            {
                return IsNull("AppDepositsTicket");
            }

            public void SetAppDepositsTicketNull()
            {
                this["AppDepositsTicket"] = DBNull.Value;
            }

            /// <summary>
            /// Expenses have only a cash column in this table, against three payment columns each
            /// for deposits and close-day amounts. The expenses table of this DataSet holds one
            /// Amount per row.
            /// </summary>
            public decimal AppExpensesCash
            {
                get
                {
                    if (IsNull("AppExpensesCash"))
                        throw new StrongTypingException("The value for column 'AppExpensesCash' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppExpensesCash"];
                }
                set { this["AppExpensesCash"] = value; }
            }

            public bool IsAppExpensesCashNull()
            {
                return IsNull("AppExpensesCash");
            }

            public void SetAppExpensesCashNull()
            {
                this["AppExpensesCash"] = DBNull.Value;
            }

            public decimal AppSalesCash
            {
                get
                {
                    if (IsNull("AppSalesCash"))
                        throw new StrongTypingException("The value for column 'AppSalesCash' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppSalesCash"];
                }
                set { this["AppSalesCash"] = value; }
            }

            public bool IsAppSalesCashNull()
            {
                return IsNull("AppSalesCash");
            }

            public void SetAppSalesCashNull()
            {
                this["AppSalesCash"] = DBNull.Value;
            }

            public decimal AppSalesCheck
            {
                get
                {
                    if (IsNull("AppSalesCheck"))
                        throw new StrongTypingException("The value for column 'AppSalesCheck' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppSalesCheck"];
                }
                set { this["AppSalesCheck"] = value; }
            }

            public bool IsAppSalesCheckNull()
            {
                return IsNull("AppSalesCheck");
            }

            public void SetAppSalesCheckNull()
            {
                this["AppSalesCheck"] = DBNull.Value;
            }

            public decimal AppSalesTicket
            {
                get
                {
                    if (IsNull("AppSalesTicket"))
                        throw new StrongTypingException("The value for column 'AppSalesTicket' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppSalesTicket"];
                }
                set { this["AppSalesTicket"] = value; }
            }

            public bool IsAppSalesTicketNull()
            {
                return IsNull("AppSalesTicket");
            }

            public void SetAppSalesTicketNull()
            {
                this["AppSalesTicket"] = DBNull.Value;
            }

            /// <summary>
            /// Example of the card columns: a row with 30 here and DBNull in the other two credit
            /// card columns reads 30 from this property and throws on the other two. A card total
            /// therefore checks each column's Is...Null first.
            /// </summary>
            public decimal AppSalesCreditCardManual
            {
                get
                {
                    if (IsNull("AppSalesCreditCardManual"))
                        throw new StrongTypingException("The value for column 'AppSalesCreditCardManual' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppSalesCreditCardManual"];
                }
                set { this["AppSalesCreditCardManual"] = value; }
            }

            public bool IsAppSalesCreditCardManualNull()
            {
                return IsNull("AppSalesCreditCardManual");
            }

            public void SetAppSalesCreditCardManualNull()
            {
                this["AppSalesCreditCardManual"] = DBNull.Value;
            }

            public decimal AppSalesCreditCardSella
            {
                get
                {
                    if (IsNull("AppSalesCreditCardSella"))
                        throw new StrongTypingException("The value for column 'AppSalesCreditCardSella' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppSalesCreditCardSella"];
                }
                set { this["AppSalesCreditCardSella"] = value; }
            }

            public bool IsAppSalesCreditCardSellaNull()
            {
                return IsNull("AppSalesCreditCardSella");
            }

            public void SetAppSalesCreditCardSellaNull()
            {
                this["AppSalesCreditCardSella"] = DBNull.Value;
            }

            public decimal AppSalesCreditCardUnicredit
            {
                get
                {
                    if (IsNull("AppSalesCreditCardUnicredit"))
                        throw new StrongTypingException("The value for column 'AppSalesCreditCardUnicredit' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppSalesCreditCardUnicredit"];
                }
                set { this["AppSalesCreditCardUnicredit"] = value; }
            }

            public bool IsAppSalesCreditCardUnicreditNull()
            {
                return IsNull("AppSalesCreditCardUnicredit");
            }

            public void SetAppSalesCreditCardUnicreditNull()
            {
                this["AppSalesCreditCardUnicredit"] = DBNull.Value;
            }

            public decimal AppSalesDebitCardManual
            {
                get
                {
                    if (IsNull("AppSalesDebitCardManual"))
                        throw new StrongTypingException("The value for column 'AppSalesDebitCardManual' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppSalesDebitCardManual"];
                }
                set { this["AppSalesDebitCardManual"] = value; }
            }

            public bool IsAppSalesDebitCardManualNull()
            {
                return IsNull("AppSalesDebitCardManual");
            }

            public void SetAppSalesDebitCardManualNull()
            {
                this["AppSalesDebitCardManual"] = DBNull.Value;
            }

            public decimal AppSalesDebitCardSella
            {
                get
                {
                    if (IsNull("AppSalesDebitCardSella"))
                        throw new StrongTypingException("The value for column 'AppSalesDebitCardSella' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppSalesDebitCardSella"];
                }
                set { this["AppSalesDebitCardSella"] = value; }
            }

            public bool IsAppSalesDebitCardSellaNull()
            {
                return IsNull("AppSalesDebitCardSella");
            }

            public void SetAppSalesDebitCardSellaNull()
            {
                this["AppSalesDebitCardSella"] = DBNull.Value;
            }

            public decimal AppSalesDebitCardUnicredit
            {
                get
                {
                    if (IsNull("AppSalesDebitCardUnicredit"))
                        throw new StrongTypingException("The value for column 'AppSalesDebitCardUnicredit' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppSalesDebitCardUnicredit"];
                }
                set { this["AppSalesDebitCardUnicredit"] = value; }
            }

            public bool IsAppSalesDebitCardUnicreditNull()
            {
                return IsNull("AppSalesDebitCardUnicredit");
            }

            public void SetAppSalesDebitCardUnicreditNull()
            {
                this["AppSalesDebitCardUnicredit"] = DBNull.Value;
            }

            /// <summary>
            /// The department columns are numbered, not keyed, so one row holds at most two
            /// departments. A third would arrive from the adapter only as an untyped column added
            /// by name.
            /// </summary>
            public decimal AppFiscalDepartmentValue1
            {
                get
                {
                    if (IsNull("AppFiscalDepartmentValue1"))
                        throw new StrongTypingException("The value for column 'AppFiscalDepartmentValue1' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppFiscalDepartmentValue1"];
                }
                set { this["AppFiscalDepartmentValue1"] = value; }
            }

            public bool IsAppFiscalDepartmentValue1Null()
            {
                return IsNull("AppFiscalDepartmentValue1");
            }

            public void SetAppFiscalDepartmentValue1Null()
            {
                this["AppFiscalDepartmentValue1"] = DBNull.Value;
            }

            public decimal AppFiscalDepartmentValue2
            {
                get
                {
                    if (IsNull("AppFiscalDepartmentValue2"))
                        throw new StrongTypingException("The value for column 'AppFiscalDepartmentValue2' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppFiscalDepartmentValue2"];
                }
                set { this["AppFiscalDepartmentValue2"] = value; }
            }

            public bool IsAppFiscalDepartmentValue2Null()
            {
                return IsNull("AppFiscalDepartmentValue2");
            }

            public void SetAppFiscalDepartmentValue2Null()
            {
                this["AppFiscalDepartmentValue2"] = DBNull.Value;
            }

            /// <summary>
            /// Rate 1 pairs with Value 1 and Rate 2 with Value 2 only by number. Each is nulled and
            /// read independently, so one can be DBNull while its partner holds a value.
            /// </summary>
            public decimal AppFiscalDepartmentVatRate1
            {
                get
                {
                    if (IsNull("AppFiscalDepartmentVatRate1"))
                        throw new StrongTypingException("The value for column 'AppFiscalDepartmentVatRate1' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppFiscalDepartmentVatRate1"];
                }
                set { this["AppFiscalDepartmentVatRate1"] = value; }
            }

            public bool IsAppFiscalDepartmentVatRate1Null()
            {
                return IsNull("AppFiscalDepartmentVatRate1");
            }

            public void SetAppFiscalDepartmentVatRate1Null()
            {
                this["AppFiscalDepartmentVatRate1"] = DBNull.Value;
            }

            public decimal AppFiscalDepartmentVatRate2
            {
                get
                {
                    if (IsNull("AppFiscalDepartmentVatRate2"))
                        throw new StrongTypingException("The value for column 'AppFiscalDepartmentVatRate2' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["AppFiscalDepartmentVatRate2"];
                }
                set { this["AppFiscalDepartmentVatRate2"] = value; }
            }

            public bool IsAppFiscalDepartmentVatRate2Null()
            {
                return IsNull("AppFiscalDepartmentVatRate2");
            }

            public void SetAppFiscalDepartmentVatRate2Null()
            {
                this["AppFiscalDepartmentVatRate2"] = DBNull.Value;
            }

            /// <summary>
            /// The Rev close-day columns mirror the App ones by suffix but are read and nulled
            /// independently. A row can carry App values while every Rev column is DBNull.
            /// </summary>
            public decimal RevCloseDayCash
            {
                get
                {
                    if (IsNull("RevCloseDayCash"))
                        throw new StrongTypingException("The value for column 'RevCloseDayCash' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["RevCloseDayCash"];
                }
                set { this["RevCloseDayCash"] = value; }
            }

            public bool IsRevCloseDayCashNull()
            {
                return IsNull("RevCloseDayCash");
            }

            public void SetRevCloseDayCashNull()
            {
                this["RevCloseDayCash"] = DBNull.Value;
            }

            public decimal RevCloseDayCheck
            {
                get
                {
                    if (IsNull("RevCloseDayCheck"))
                        throw new StrongTypingException("The value for column 'RevCloseDayCheck' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["RevCloseDayCheck"];
                }
                set { this["RevCloseDayCheck"] = value; }
            }

            public bool IsRevCloseDayCheckNull()
            {
                return IsNull("RevCloseDayCheck");
            }

            public void SetRevCloseDayCheckNull()
            {
                this["RevCloseDayCheck"] = DBNull.Value;
            }

            public decimal RevCloseDayTicket
            {
                get
                {
                    if (IsNull("RevCloseDayTicket"))
                        throw new StrongTypingException("The value for column 'RevCloseDayTicket' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["RevCloseDayTicket"];
                }
                set { this["RevCloseDayTicket"] = value; }
            }

            public bool IsRevCloseDayTicketNull()
            {
                return IsNull("RevCloseDayTicket");
            }

            public void SetRevCloseDayTicketNull()
            {
                this["RevCloseDayTicket"] = DBNull.Value;
            }

            /// <summary>
            /// Only cash sales have a Rev column. The other sales and card amounts exist with the
            /// App prefix alone.
            /// </summary>
            public decimal RevSalesCash
            {
                get
                {
                    if (IsNull("RevSalesCash"))
                        throw new StrongTypingException("The value for column 'RevSalesCash' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["RevSalesCash"];
                }
                set { this["RevSalesCash"] = value; }
            }

            public bool IsRevSalesCashNull()
            {
                return IsNull("RevSalesCash");
            }

            public void SetRevSalesCashNull()
            {
                this["RevSalesCash"] = DBNull.Value;
            }

            public decimal RevFiscalDepartmentValue1
            {
                get
                {
                    if (IsNull("RevFiscalDepartmentValue1"))
                        throw new StrongTypingException("The value for column 'RevFiscalDepartmentValue1' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["RevFiscalDepartmentValue1"];
                }
                set { this["RevFiscalDepartmentValue1"] = value; }
            }

            public bool IsRevFiscalDepartmentValue1Null()
            {
                return IsNull("RevFiscalDepartmentValue1");
            }

            public void SetRevFiscalDepartmentValue1Null()
            {
                this["RevFiscalDepartmentValue1"] = DBNull.Value;
            }

            /// <summary>
            /// This is the last column of the report row. A new column needs an entry in the table
            /// constructor, a column property, and a row property with its Is...Null and Set...Null
            /// pair; otherwise its values are reachable only by name.
            /// </summary>
            public decimal RevFiscalDepartmentValue2
            {
                get
                {
                    if (IsNull("RevFiscalDepartmentValue2"))
                        throw new StrongTypingException("The value for column 'RevFiscalDepartmentValue2' in table 'BOFiscalDayClosesReport' is DBNull.", null);
                    return (decimal)this["RevFiscalDepartmentValue2"];
                }
                set { this["RevFiscalDepartmentValue2"] = value; }
            }

            public bool IsRevFiscalDepartmentValue2Null()
            {
                return IsNull("RevFiscalDepartmentValue2");
            }

            public void SetRevFiscalDepartmentValue2Null()
            {
                this["RevFiscalDepartmentValue2"] = DBNull.Value;
            }
        }

        public partial class BOFiscalDayClosesGetExpensesDataTable : TypedTableBase<BOFiscalDayClosesGetExpensesRow>
        {
            /// <summary>
            /// Seven columns, filled by name from the BOFiscalDayClosesGetExpenses procedure.
            /// CreateUserId is a string here while BOApp.User.UserId is a Guid, so comparing them
            /// needs a conversion and depends on the text format the procedure returns.
            /// </summary>
            public BOFiscalDayClosesGetExpensesDataTable()
            {
                TableName = "BOFiscalDayClosesGetExpenses";
                Columns.Add("StoreId", typeof(int));
                Columns.Add("CashRegister", typeof(int));
                Columns.Add("CreateTime", typeof(System.DateTime));
                Columns.Add("CreateUserId", typeof(string));
                Columns.Add("Document", typeof(string));
                // Amount is decimal like the report's amounts, so summing this table's rows stays
                // in decimal arithmetic.
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("Description", typeof(string));
            }

            public DataColumn StoreIdColumn
            {
                get { return Columns["StoreId"]; }
            }

            public DataColumn CashRegisterColumn
            {
                get { return Columns["CashRegister"]; }
            }

            public DataColumn CreateTimeColumn
            {
                get { return Columns["CreateTime"]; }
            }

            public DataColumn CreateUserIdColumn
            {
                get { return Columns["CreateUserId"]; }
            }

            public DataColumn DocumentColumn
            {
                get { return Columns["Document"]; }
            }

            public DataColumn AmountColumn
            {
                get { return Columns["Amount"]; }
            }

            public DataColumn DescriptionColumn
            {
                get { return Columns["Description"]; }
            }

            /// <summary>
            /// As in the report table, Rows still counts rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public BOFiscalDayClosesGetExpensesRow this[int index]
            {
                get { return (BOFiscalDayClosesGetExpensesRow)Rows[index]; }
            }

            /// <summary>
            /// The new row is detached and all DBNull until it is filled and passed to
            /// AddBOFiscalDayClosesGetExpensesRow.
            /// </summary>
            public BOFiscalDayClosesGetExpensesRow NewBOFiscalDayClosesGetExpensesRow()
            {
                return (BOFiscalDayClosesGetExpensesRow)NewRow();
            }

            public void AddBOFiscalDayClosesGetExpensesRow(BOFiscalDayClosesGetExpensesRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new BOFiscalDayClosesGetExpensesDataTable();
            }

            /// <summary>
            /// Lets SqlDataAdapter.Fill and NewRow create typed expense rows, on which this table's
            /// casts depend.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BOFiscalDayClosesGetExpensesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(BOFiscalDayClosesGetExpensesRow);
            }
        }

        public partial class BOFiscalDayClosesGetExpensesRow : DataRow
        {
            /// <summary>
            /// It is internal, as for the report rows, so expense rows come only from their table.
            /// </summary>
            internal BOFiscalDayClosesGetExpensesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int StoreId
            {
                get
                {
                    // The same rule holds as in the report rows: DBNull throws
                    // StrongTypingException, so IsStoreIdNull comes first.
                    if (IsNull("StoreId"))
                        throw new StrongTypingException("The value for column 'StoreId' in table 'BOFiscalDayClosesGetExpenses' is DBNull.", null);
                    return (int)this["StoreId"];
                }
                set { this["StoreId"] = value; }
            }

            public bool IsStoreIdNull()
            {
                return IsNull("StoreId");
            }

            public void SetStoreIdNull()
            {
                this["StoreId"] = DBNull.Value;
            }

            public int CashRegister
            {
                get
                {
                    if (IsNull("CashRegister"))
                        throw new StrongTypingException("The value for column 'CashRegister' in table 'BOFiscalDayClosesGetExpenses' is DBNull.", null);
                    return (int)this["CashRegister"];
                }
                set { this["CashRegister"] = value; }
            }

            public bool IsCashRegisterNull()
            {
                return IsNull("CashRegister");
            }

            public void SetCashRegisterNull()
            {
                this["CashRegister"] = DBNull.Value;
            }

            /// <summary>
            /// The getter returns the full DateTime as the procedure gave it, time of day included.
            /// </summary>
            public System.DateTime CreateTime
            {
                get
                {
                    if (IsNull("CreateTime"))
                        throw new StrongTypingException("The value for column 'CreateTime' in table 'BOFiscalDayClosesGetExpenses' is DBNull.", null);
                    return (System.DateTime)this["CreateTime"];
                }
                set { this["CreateTime"] = value; }
            }

            public bool IsCreateTimeNull()
            {
                return IsNull("CreateTime");
            }

            public void SetCreateTimeNull()
            {
                this["CreateTime"] = DBNull.Value;
            }

            /// <summary>
            /// Text, not Guid, in this table. A value that isn't a Guid string stays readable here
            /// and fails only where some code parses it.
            /// </summary>
            public string CreateUserId
            {
                get
                {
                    if (IsNull("CreateUserId"))
                        throw new StrongTypingException("The value for column 'CreateUserId' in table 'BOFiscalDayClosesGetExpenses' is DBNull.", null);
                    return (string)this["CreateUserId"];
                }
                set { this["CreateUserId"] = value; }
            }

            public bool IsCreateUserIdNull()
            {
                return IsNull("CreateUserId");
            }

            public void SetCreateUserIdNull()
            {
                this["CreateUserId"] = DBNull.Value;
            }

            /// <summary>
            /// Document and Description are independent nullable strings. An expense row can have
            /// an Amount with either or both of them missing.
            /// </summary>
            public string Document
            {
                get
                {
                    if (IsNull("Document"))
                        throw new StrongTypingException("The value for column 'Document' in table 'BOFiscalDayClosesGetExpenses' is DBNull.", null);
                    return (string)this["Document"];
                }
                set { this["Document"] = value; }
            }

            public bool IsDocumentNull()
            {
                return IsNull("Document");
            }

            public void SetDocumentNull()
            {
                this["Document"] = DBNull.Value;
            }

            /// <summary>
            /// Example: an expense row with Amount 12.50 and a DBNull Description reads Amount as
            /// 12.50 and throws on Description. Code that shows both checks IsDescriptionNull
            /// first.
            /// </summary>
            public decimal Amount
            {
                get
                {
                    if (IsNull("Amount"))
                        throw new StrongTypingException("The value for column 'Amount' in table 'BOFiscalDayClosesGetExpenses' is DBNull.", null);
                    return (decimal)this["Amount"];
                }
                set { this["Amount"] = value; }
            }

            public bool IsAmountNull()
            {
                return IsNull("Amount");
            }

            public void SetAmountNull()
            {
                this["Amount"] = DBNull.Value;
            }

            public string Description
            {
                get
                {
                    if (IsNull("Description"))
                        throw new StrongTypingException("The value for column 'Description' in table 'BOFiscalDayClosesGetExpenses' is DBNull.", null);
                    return (string)this["Description"];
                }
                set { this["Description"] = value; }
            }

            public bool IsDescriptionNull()
            {
                return IsNull("Description");
            }

            public void SetDescriptionNull()
            {
                this["Description"] = DBNull.Value;
            }
        }

        public partial class BOFiscalDayClosesGetDepositsDataTable : TypedTableBase<BOFiscalDayClosesGetDepositsRow>
        {
            /// <summary>
            /// Six columns come from the BOFiscalDayClosesGetDeposits procedure. The report table
            /// spreads deposit amounts over Cash, Check and Ticket columns; here each row carries
            /// one Amount with its PaymentType as text. The row names its user by UserName rather
            /// than by an id.
            /// </summary>
            public BOFiscalDayClosesGetDepositsDataTable()
            {
                TableName = "BOFiscalDayClosesGetDeposits";
                Columns.Add("StoreId", typeof(int));
                Columns.Add("CashRegister", typeof(int));
                Columns.Add("CreateTime", typeof(System.DateTime));
                Columns.Add("UserName", typeof(string));
                Columns.Add("Amount", typeof(decimal));
                Columns.Add("PaymentType", typeof(string));
            }

            public DataColumn StoreIdColumn
            {
                get { return Columns["StoreId"]; }
            }

            public DataColumn CashRegisterColumn
            {
                get { return Columns["CashRegister"]; }
            }

            public DataColumn CreateTimeColumn
            {
                get { return Columns["CreateTime"]; }
            }

            public DataColumn UserNameColumn
            {
                get { return Columns["UserName"]; }
            }

            public DataColumn AmountColumn
            {
                get { return Columns["Amount"]; }
            }

            public DataColumn PaymentTypeColumn
            {
                get { return Columns["PaymentType"]; }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges, as in the other two tables.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public BOFiscalDayClosesGetDepositsRow this[int index]
            {
                get { return (BOFiscalDayClosesGetDepositsRow)Rows[index]; }
            }

            public BOFiscalDayClosesGetDepositsRow NewBOFiscalDayClosesGetDepositsRow()
            {
                return (BOFiscalDayClosesGetDepositsRow)NewRow();
            }

            public void AddBOFiscalDayClosesGetDepositsRow(BOFiscalDayClosesGetDepositsRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new BOFiscalDayClosesGetDepositsDataTable();
            }

            /// <summary>
            /// Produces typed rows for Fill and NewRow; without it the indexer's cast would fail on
            /// every row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BOFiscalDayClosesGetDepositsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(BOFiscalDayClosesGetDepositsRow);
            }
        }

        public partial class BOFiscalDayClosesGetDepositsRow : DataRow
        {
            internal BOFiscalDayClosesGetDepositsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// StoreId and CashRegister are ints, as in the other two tables, so rows of all three
            /// compare with the same types.
            /// </summary>
            public int StoreId
            {
                get
                {
                    if (IsNull("StoreId"))
                        throw new StrongTypingException("The value for column 'StoreId' in table 'BOFiscalDayClosesGetDeposits' is DBNull.", null);
                    return (int)this["StoreId"];
                }
                set { this["StoreId"] = value; }
            }

            public bool IsStoreIdNull()
            {
                return IsNull("StoreId");
            }

            public void SetStoreIdNull()
            {
                this["StoreId"] = DBNull.Value;
            }

            public int CashRegister
            {
                get
                {
                    if (IsNull("CashRegister"))
                        throw new StrongTypingException("The value for column 'CashRegister' in table 'BOFiscalDayClosesGetDeposits' is DBNull.", null);
                    return (int)this["CashRegister"];
                }
                set { this["CashRegister"] = value; }
            }

            public bool IsCashRegisterNull()
            {
                return IsNull("CashRegister");
            }

            public void SetCashRegisterNull()
            {
                this["CashRegister"] = DBNull.Value;
            }

            /// <summary>
            /// Example: two deposits at 09:00 and 17:30 on one day have different CreateTime
            /// values, so grouping them by day needs the Date part.
            /// </summary>
            public System.DateTime CreateTime
            {
                get
                {
                    if (IsNull("CreateTime"))
                        throw new StrongTypingException("The value for column 'CreateTime' in table 'BOFiscalDayClosesGetDeposits' is DBNull.", null);
                    return (System.DateTime)this["CreateTime"];
                }
                set { this["CreateTime"] = value; }
            }

            public bool IsCreateTimeNull()
            {
                return IsNull("CreateTime");
            }

            public void SetCreateTimeNull()
            {
                this["CreateTime"] = DBNull.Value;
            }

            /// <summary>
            /// A name as text, not the Guid that BOUser.UserId holds. The field here that lines up
            /// with BOUser is UserName.
            /// </summary>
            public string UserName
            {
                get
                {
                    if (IsNull("UserName"))
                        throw new StrongTypingException("The value for column 'UserName' in table 'BOFiscalDayClosesGetDeposits' is DBNull.", null);
                    return (string)this["UserName"];
                }
                set { this["UserName"] = value; }
            }

            public bool IsUserNameNull()
            {
                return IsNull("UserName");
            }

            public void SetUserNameNull()
            {
                this["UserName"] = DBNull.Value;
            }

            /// <summary>
            /// May be DBNull. Its sign is not checked here, so negative values pass through as
            /// returned.
            /// </summary>
            public decimal Amount
            {
                get
                {
                    if (IsNull("Amount"))
                        throw new StrongTypingException("The value for column 'Amount' in table 'BOFiscalDayClosesGetDeposits' is DBNull.", null);
                    return (decimal)this["Amount"];
                }
                set { this["Amount"] = value; }
            }

            public bool IsAmountNull()
            {
                return IsNull("Amount");
            }

            public void SetAmountNull()
            {
                this["Amount"] = DBNull.Value;
            }

            /// <summary>
            /// Free text as the procedure returned it; nothing here limits it to a set of values.
            /// </summary>
            public string PaymentType
            {
                get
                {
                    if (IsNull("PaymentType"))
                        throw new StrongTypingException("The value for column 'PaymentType' in table 'BOFiscalDayClosesGetDeposits' is DBNull.", null);
                    return (string)this["PaymentType"];
                }
                set { this["PaymentType"] = value; }
            }

            /// <summary>
            /// PaymentType may be DBNull while the row's Amount is still readable.
            /// </summary>
            public bool IsPaymentTypeNull()
            {
                return IsNull("PaymentType");
            }

            public void SetPaymentTypeNull()
            {
                this["PaymentType"] = DBNull.Value;
            }
        }

    }
}

namespace BackOffice.DataSources.FiscalDayClosesDataSetTableAdapters
{
    public partial class BOFiscalDayClosesReportTableAdapter : Component
    {
        /// <summary>
        /// Clearing is on by default, so each Fill replaces the table's rows. With ClearBeforeFill
        /// false, Fill appends instead.
        /// </summary>
        public BOFiscalDayClosesReportTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Kept per adapter instance, so the three adapters used together hold three separate
        /// connections.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Built on first read from BOApp.RemoteConnectionString, not the central server string
            // BOApp uses for settings and requests. The string is read only then, so a later
            // change to RemoteConnectionString misses an adapter whose connection already exists.
            // Assigning null makes the next read build a fresh connection.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// Picks the command type by prefix. Text beginning with "SELECT " (upper case, with the
        /// space) runs as SQL text; anything else runs as a stored procedure name, so "select ..."
        /// in lower case would be sent as a procedure name. The one call in this adapter passes a
        /// procedure name.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // SqlParameter sends no value at all when Value is null, so null becomes
                // DBNull.Value to send SQL NULL. The caller's parameter objects are changed in
                // place. The boxed DateTime and int values passed by the shown callers are never
                // null, so here nothing changes.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// SqlDataAdapter.Fill opens a closed connection and closes it again afterwards, but leaves
        /// an open one open. It returns the number of rows added. The table has no primary key, so
        /// with ClearBeforeFill false every fill appends: filling twice with the same arguments
        /// yields twice the rows.
        /// </summary>
        private int Fill(FiscalDayClosesDataSet.BOFiscalDayClosesReportDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Only the adapter is disposed. The command and its connection remain, and the next
            // call reuses the connection through Connection.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Always sends all four parameters with these types. SqlDbType.DateTime has a narrower
        /// range than .NET DateTime, so default(DateTime) fails when the command runs rather than
        /// here. Being virtual, an override also changes what GetData returns, since GetData calls
        /// this Fill.
        /// </summary>
        public virtual int Fill(FiscalDayClosesDataSet.BOFiscalDayClosesReportDataTable dataTable, System.DateTime dateFrom, System.DateTime dateTo, int storeId, int requestId)
        {
            return Fill(dataTable, CreateCommand("BOFiscalDayClosesReport", new SqlParameter("@DateFrom", SqlDbType.DateTime) { Value = dateFrom }, new SqlParameter("@DateTo", SqlDbType.DateTime) { Value = dateTo }, new SqlParameter("@StoreId", SqlDbType.Int) { Value = storeId }, new SqlParameter("@RequestId", SqlDbType.Int) { Value = requestId }));
        }

        /// <summary>
        /// Fills a new table that belongs to no DataSet, so ClearBeforeFill has no effect here. The
        /// caller gets rows independent of any FiscalDayClosesDataSet instance.
        /// </summary>
        public virtual FiscalDayClosesDataSet.BOFiscalDayClosesReportDataTable GetData(System.DateTime dateFrom, System.DateTime dateTo, int storeId, int requestId)
        {
            FiscalDayClosesDataSet.BOFiscalDayClosesReportDataTable dataTable = new FiscalDayClosesDataSet.BOFiscalDayClosesReportDataTable();
            Fill(dataTable, dateFrom, dateTo, storeId, requestId);
            return dataTable;
        }
    }

    public partial class BOFiscalDayClosesGetExpensesTableAdapter : Component
    {
        public BOFiscalDayClosesGetExpensesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Also opens against BOApp.RemoteConnectionString, with its own cached connection,
            // independent of the report adapter's.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Same prefix rule as in the report adapter; the one call here passes a procedure
            // name.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Appends when ClearBeforeFill is false. Because this table has no key either, a repeated
        /// fill duplicates rows.
        /// </summary>
        private int Fill(FiscalDayClosesDataSet.BOFiscalDayClosesGetExpensesDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(FiscalDayClosesDataSet.BOFiscalDayClosesGetExpensesDataTable dataTable, System.DateTime dateFrom, System.DateTime dateTo, int storeId, int requestId)
        {
            // Takes the same four arguments as the report adapter, so a screen can pass one date
            // range, store and request id to all three adapters. What the procedure filters on is
            // decided in the database.
            return Fill(dataTable, CreateCommand("BOFiscalDayClosesGetExpenses", new SqlParameter("@DateFrom", SqlDbType.DateTime) { Value = dateFrom }, new SqlParameter("@DateTo", SqlDbType.DateTime) { Value = dateTo }, new SqlParameter("@StoreId", SqlDbType.Int) { Value = storeId }, new SqlParameter("@RequestId", SqlDbType.Int) { Value = requestId }));
        }

        public virtual FiscalDayClosesDataSet.BOFiscalDayClosesGetExpensesDataTable GetData(System.DateTime dateFrom, System.DateTime dateTo, int storeId, int requestId)
        {
            // A fresh table on each call, so repeated GetData calls never share rows.
            FiscalDayClosesDataSet.BOFiscalDayClosesGetExpensesDataTable dataTable = new FiscalDayClosesDataSet.BOFiscalDayClosesGetExpensesDataTable();
            Fill(dataTable, dateFrom, dateTo, storeId, requestId);
            return dataTable;
        }
    }

    public partial class BOFiscalDayClosesGetDepositsTableAdapter : Component
    {
        public BOFiscalDayClosesGetDepositsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Each deposits adapter keeps its own connection from BOApp.RemoteConnectionString,
            // read once at first use.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // Null values become DBNull.Value here too, changing the passed parameters in
                // place.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(FiscalDayClosesDataSet.BOFiscalDayClosesGetDepositsDataTable dataTable, SqlCommand command)
        {
            // With ClearBeforeFill true, the table's rows are removed before the query runs. A
            // failing query therefore leaves the table empty or partly filled rather than holding
            // the previous results.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(FiscalDayClosesDataSet.BOFiscalDayClosesGetDepositsDataTable dataTable, System.DateTime dateFrom, System.DateTime dateTo, int storeId, int requestId)
        {
            // Runs the procedure BOFiscalDayClosesGetDeposits with @DateFrom, @DateTo, @StoreId
            // and @RequestId. The arguments are boxed value types, so none of them reaches SQL as
            // NULL.
            return Fill(dataTable, CreateCommand("BOFiscalDayClosesGetDeposits", new SqlParameter("@DateFrom", SqlDbType.DateTime) { Value = dateFrom }, new SqlParameter("@DateTo", SqlDbType.DateTime) { Value = dateTo }, new SqlParameter("@StoreId", SqlDbType.Int) { Value = storeId }, new SqlParameter("@RequestId", SqlDbType.Int) { Value = requestId }));
        }

        /// <summary>
        /// Calls the public virtual Fill, so a subclass overriding Fill also changes what this
        /// returns.
        /// </summary>
        public virtual FiscalDayClosesDataSet.BOFiscalDayClosesGetDepositsDataTable GetData(System.DateTime dateFrom, System.DateTime dateTo, int storeId, int requestId)
        {
            FiscalDayClosesDataSet.BOFiscalDayClosesGetDepositsDataTable dataTable = new FiscalDayClosesDataSet.BOFiscalDayClosesGetDepositsDataTable();
            Fill(dataTable, dateFrom, dateTo, storeId, requestId);
            // Returns the table even when the procedure yields no rows: Count is then 0, never
            // null.
            return dataTable;
        }
    }

}
