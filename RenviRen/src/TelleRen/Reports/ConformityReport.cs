/*
 * Builds the "CNF" RTF report for one order row. The constructor stores the row, the catalog
 * version and the connection string, then calls the base LoadData. SetDataSource flattens the row
 * and its order into a ConformityDataSource of display strings and mail-merges that single object.
 * Every merge field is a string, so formatting happens here and not in the layout.
 */
using System;
using System.Collections;
using System.Linq;
using RenviRen;

namespace TelleRen.Reports
{
    /// <summary>
    /// Declaration of conformity of a pair of glasses (an order row with its lens rows), merged
    /// into the "CNF" RTF layout like the other agreement reports.
    /// </summary>
    public class ConformityReport : RTFReportBase
    {
        private OrderDetails glasses;
        private string catalogVersion;

        public class ConformityDataSource
        {
            public string ClientFullName { get; set; }
            public string OrderNumber { get; set; }
            public string OrderDate { get; set; }
            public string ProductName { get; set; }
            public string Lenses { get; set; }
            public string CatalogVersion { get; set; }
            public string CompanyName { get; set; }
            public string DateAndPlace { get; set; }

            /// <summary>
            /// CatalogVersion is set before the null check, so a null row still yields a record
            /// with only the catalog version filled.
            /// </summary>
            public ConformityDataSource(OrderDetails glasses, string catalogVersion)
            {
                CatalogVersion = catalogVersion;
                if (glasses == null)
                    return;
                ProductName = glasses.ProductName;
                // Child product names that are null or empty are dropped before joining. Children
                // "Lens L", null and "Lens R" give "Lens L, Lens R".
                Lenses = string.Join(", ", glasses.OrderDetailsChildsCollection.Select(c => c.ProductName).Where(n => !string.IsNullOrEmpty(n)));
                // OrderId holds the Orders object itself. When it is null, the order number, date,
                // client, company and place stay null.
                RenviRen.Orders order = glasses.OrderId;
                if (order != null)
                {
                    OrderNumber = order.OrderNumber.ToString();
                    // OrderDate is formatted as day.month.year, with two-digit day and month.
                    OrderDate = string.Format("{0:dd.MM.yyyy}", order.CreateTime);
                    // ?. leaves the client and company names null when the contact or company is
                    // missing, instead of throwing.
                    ClientFullName = order.CreateContactId?.FullName;
                    CompanyName = order.CreateCompanyId?.Name;
                    // The place line uses the store's city with today's date, not the order date,
                    // and stays null without a store.
                    if (order.CreateStoreId != null)
                        DateAndPlace = string.Format("{0}, {1:dd.MM.yyyy}", order.CreateStoreId.City, DateTime.Now);
                }
            }
        }

        protected override string ReportType { get { return "CNF"; } }

        public ConformityReport(OrderDetails glasses, string reportConnectionString, string catalogVersion)
        {
            this.glasses = glasses;
            this.catalogVersion = catalogVersion;
            ReportConnectionString = reportConnectionString;
            LoadData();
        }

        protected override void SetDataSource()
        {
            Datasource = new ConformityDataSource(glasses, catalogVersion);
            // A one-element list gives a single merged record.
            MailMerge(new ArrayList() { Datasource });
        }
    }
}
