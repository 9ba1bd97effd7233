/*
 * Looks up a named output value in the last result set of an XPO SelectedData, whose rows are
 * name/value pairs, and returns null when nothing matches.
 */
using DevExpress.Xpo.DB;

namespace TelleRen
{
    public static class OutParameterHelper
    {
        public static object GetOutParameter(SelectedData result, string name)
        {
            // Check result and ResultSet
            if (result == null || result.ResultSet == null || result.ResultSet.Length == 0)
            {
                return null;
            }

            // Primo controllo
            SelectStatementResultRow[] rows = result.ResultSet[result.ResultSet.Length - 1].Rows;
            if (rows == null || rows.Length == 0)
            {
                return null;
            }

            // Secondo controllo
            foreach (SelectStatementResultRow row in rows)
            {
                // A row counts only with exactly two values whose first equals the name; the first
                // match wins.
                if (row != null && row.Values is object[] values && values.Length == 2 && object.Equals(values[0], name))
                {
                    return values[1];
                }
            }
            return null;
        }
    }
}
