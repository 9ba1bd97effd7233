using DevExpress.Xpo;

namespace RenviRen {
    /// <summary>
    /// A column of a report: the cell (column letter Position, RowOffset rows below the detail row)
    /// that takes the data field Name, or the formula Name when IsFormula.
    /// </summary>
    public class ReportColumns : XPLiteObject {
        int fReportColumnId;
        [Key(true)]
        public int ReportColumnId {
            get { return fReportColumnId; }
            set { SetPropertyValue("ReportColumnId", ref fReportColumnId, value); }
        }
        Reports fReportId;
        [Association(@"ReportColumnsReferencesReports")]
        public Reports ReportId {
            get { return fReportId; }
            set { SetPropertyValue("ReportId", ref fReportId, value); }
        }
        string fName;
        public string Name {
            get { return fName; }
            set { SetPropertyValue("Name", ref fName, value); }
        }
        string fPosition;
        [Size(10)]
        public string Position {
            get { return fPosition; }
            set { SetPropertyValue("Position", ref fPosition, value); }
        }
        int fRowOffset;
        public int RowOffset {
            get { return fRowOffset; }
            set { SetPropertyValue("RowOffset", ref fRowOffset, value); }
        }
        bool fIsFormula;
        public bool IsFormula {
            get { return fIsFormula; }
            set { SetPropertyValue("IsFormula", ref fIsFormula, value); }
        }
        public ReportColumns(Session session) : base(session) { }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
}
