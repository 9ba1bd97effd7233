/*
 * Caches the UnitsOfMeasure table in a static DataTable and uses it to set numeric edit masks and
 * to look up a unit's type. The cache is filled as a side effect of constructing Formatting, which
 * both static methods do while the table is still null; this class never refreshes it after that.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen
{
    public class Formatting
    {
        public static Newtonsoft.Json.Formatting Indented { get; internal set; }
        /// <summary>
        /// Shared by all instances; each construction reloads it from the database.
        /// </summary>
        private static DataTable unitsOfMeasureTable;

        public Formatting()
        {
            unitsOfMeasureTable = new DataTable();
            unitsOfMeasureTable.Columns.Add("UnitOfMeasureId", System.Type.GetType("System.Int32"));
            unitsOfMeasureTable.Columns.Add("Name", System.Type.GetType("System.String"));
            unitsOfMeasureTable.Columns.Add("Type", System.Type.GetType("System.String"));
            unitsOfMeasureTable.Columns.Add("Symbol", System.Type.GetType("System.String"));
            unitsOfMeasureTable.Columns.Add("DecimalPoints", System.Type.GetType("System.Int32"));

            SqlCommand sCmd = new SqlCommand("SELECT UnitOfMeasureId, Name, Type, DecimalPoints FROM UnitsOfMeasure");

            sCmd.CommandType = CommandType.Text;
            // The table returned by SqlFillDataTable replaces the one built above, so its columns
            // are those of the query.
            unitsOfMeasureTable = DatabaseOperations.SqlFillDataTable(sCmd);

        }

        public static void SetMaskFormat(DevExpress.XtraEditors.TextEdit control, int unitOfMeasureId)
        {
            if (unitsOfMeasureTable == null)
            {
                Formatting fObj = new Formatting();
            }
            // If no row matches the id, rows[0] throws IndexOutOfRangeException.
            DataRow[] rows = unitsOfMeasureTable.Select("UnitOfMeasureId = " + unitOfMeasureId);
            DataRow row = rows[0];
            int decimalPoints = Convert.ToInt32(row["DecimalPoints"]);
            // DecimalPoints 2 gives the mask "N2", a number with two decimals; display formatting
            // is left to the control.
            control.Properties.Mask.EditMask = "N" + decimalPoints;
            control.Properties.Mask.UseMaskAsDisplayFormat = false;

        }

        public static string GetUnitOfMeasureType(int unitOfMeasureId)
        {

            if (unitsOfMeasureTable == null)
            {
                Formatting fObj = new Formatting();
            }

            DataRow[] rows = unitsOfMeasureTable.Select("UnitOfMeasureId = " + unitOfMeasureId);
            DataRow row = rows[0];

            // DataRow returns DBNull rather than null for an empty column, so a NULL Type comes
            // back as "" from DBNull.ToString().
            return row["Type"] != null ? row["Type"].ToString() : null;
        }
    }//end class Formatting
}//end namespace
