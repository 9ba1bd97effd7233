/*
 * Loads a subscription's reporting period from the database. The constructor stores the
 * subscription id and runs the ReportPeriodDecode stored procedure right away. That procedure
 * returns the current and previous date ranges and a day offset as output parameters. The public
 * fields hold those values once construction returns, so a failed query surfaces as an exception
 * from the constructor itself.
 */
using System;
using System.Data.SqlClient;

namespace ReportEngine
{
    public class ReportPeriod
    {
        int reportSubscriptionId;

        public DateTime FromDate;
        public DateTime ToDate;
        public DateTime PreviousFromDate;
        public DateTime PreviousToDate;
        public int PreviousDaysOffSet;

        public ReportPeriod(int reportSubscriptionId)
        {
            this.reportSubscriptionId = reportSubscriptionId;
            // Decoding runs inside the constructor, so every field is either filled or the
            // constructor throws before any caller sees the object.
            DecodePeriod();
        }

        void DecodePeriod()
        {
            SqlConnection sqlConnection = new SqlConnection(ReportEngine.ConnectionString);
            SqlCommand sqlCommand = new SqlCommand("ReportPeriodDecode", sqlConnection);
            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
            sqlCommand.Parameters.AddWithValue("@ReportSubscriptionId", reportSubscriptionId);
            // The date outputs are typed Date, so the returned values carry no time portion.
            sqlCommand.Parameters.Add("@FromDate", System.Data.SqlDbType.Date).Direction = System.Data.ParameterDirection.Output;
            sqlCommand.Parameters.Add("@ToDate", System.Data.SqlDbType.Date).Direction = System.Data.ParameterDirection.Output;
            sqlCommand.Parameters.Add("@PreviousFromDate", System.Data.SqlDbType.Date).Direction = System.Data.ParameterDirection.Output;
            sqlCommand.Parameters.Add("@PreviousToDate", System.Data.SqlDbType.Date).Direction = System.Data.ParameterDirection.Output;
            sqlCommand.Parameters.Add("@PreviousDaysOffSet", System.Data.SqlDbType.Int).Direction = System.Data.ParameterDirection.Output;

            try
            {
                sqlConnection.Open();
                sqlCommand.ExecuteNonQuery();
                // Output values are only readable after ExecuteNonQuery completes; a DBNull output
                // makes these casts throw InvalidCastException.
                FromDate = (DateTime)sqlCommand.Parameters["@FromDate"].Value;
                ToDate = (DateTime)sqlCommand.Parameters["@ToDate"].Value;
                PreviousFromDate = (DateTime)sqlCommand.Parameters["@PreviousFromDate"].Value;
                PreviousToDate = (DateTime)sqlCommand.Parameters["@PreviousToDate"].Value;
                PreviousDaysOffSet = (int)sqlCommand.Parameters["@PreviousDaysOffSet"].Value;
            }
            finally
            {
                // Closing in finally releases the connection even when the procedure or one of the
                // casts fails.
                sqlConnection.Close();
            }
        }
    }
}
