using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace RenviRen
{
    public class FiscalExpenseTypes : XPLiteObject
    {
        int fFiscalExpenseTypeId;
        /// <summary>
        /// With Key(true) on an int, the database assigns the value, so a new object reports 0 here
        /// until it has been saved.
        /// </summary>
        [Key(true)]
        public int FiscalExpenseTypeId
        {
            get { return fFiscalExpenseTypeId; }
            set { SetPropertyValue<int>("FiscalExpenseTypeId", ref fFiscalExpenseTypeId, value); }
        }

        string fCode;
        [Size(50)]
        public string Code
        {
            get { return fCode; }
            set { SetPropertyValue<string>("Code", ref fCode, value); }
        }

        string fName;
        /// <summary>
        /// Persistent("Name") fixes the column name explicitly; with no Size attribute the column
        /// gets XPO's default string length.
        /// </summary>
        [Persistent("Name")]
        public string Name
        {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        /// <summary>
        /// The collection properties are read-only; adding a Movements object to the returned
        /// XPCollection sets that object's reference back to this type, because both ends share the
        /// association name.
        /// </summary>
        [Association(@"MovementsReferencesFiscalExpenseTypes")]
        public XPCollection<Movements> MovementsCollection
        {
            get { return GetCollection<Movements>("MovementsCollection"); }
        }

        [Association(@"OrderDetailsReferencesFiscalExpenseTypes")]
        public XPCollection<OrderDetails> OrderDetailsCollection
        {
            get { return GetCollection<OrderDetails>("OrderDetailsCollection"); }
        }

        [Association(@"ProductSubfamiliesReferencesFiscalExpenseTypes")]
        public XPCollection<ProductSubfamilies> ProductSubfamiliesCollection
        {
            get { return GetCollection<ProductSubfamilies>("ProductSubfamiliesCollection"); }
        }

        public FiscalExpenseTypes(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
    }

}
