/*
 * Base for one generated report file. The engine fills it with the report, subscription, period,
 * entity name, stores and filtered data view, then calls LoadData, which returns the finished file
 * as a stream.
 */
using System.Collections.Generic;
using System.IO;
using RenviRen;
using DevExpress.Xpo;

namespace ReportEngine
{
    public abstract class ReportDocument
    {
        public Reports Report { get; set; }
        public ReportSubscriptions Subscription { get; set; }
        public ReportPeriod Period;
        public string EntityName { get; set; }
        public string FileName { get; set; }
        public abstract string FileExtension { get; }
        public abstract MemoryStream LoadData();
        public string FileDepth { get; set; }

        public List<Stores> StoresList { get; set; }
        private XPDataView dataSource;
        public XPDataView DataSource
        {
            get
            {
                return dataSource;
            }

            set
            {
                dataSource = value;
            }
        }

        /// <summary>
        /// Does nothing here. The engine calls it before setting StoresList, EntityName and
        /// FileName.
        /// </summary>
        public virtual void LoadLayout(string fileName)
        {
        }
    }
}
