/*
 * Holds the template layout built by SpreadsheetDocument.ReadStructure: each band is a span of
 * template rows with the data fields found in it, field RowIndex relative to band Start.
 */
using System.Collections.Generic;

namespace ReportEngine
{
    public class DataField
    {
        public string Name;
        public int RowIndex;
        public int ColumnIndex;
    }

    public class Band
    {
        /// <summary>
        /// Zero-based, inclusive template row indexes.
        /// </summary>
        public int Start;
        public int End;
        public List<DataField> DataFields;
        public Band()
        {
            DataFields = new List<DataField>();
        }
    }

    public class GroupBand : Band
    {
        public string GroupField1;
        public string GroupField2;
    }

    public class Subtotal
    {
        public int GroupByColumnIndex;
    }

    public class Structure
    {
        public Band Header;
        public Band Detail;
        public Band Footer;
        public GroupBand GroupFooter;
    }
}
