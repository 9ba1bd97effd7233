using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;
namespace Enterprise.Tests.ElectronicInvoice
{
    public class Probe
    {
        [Fact]
        public void TdsProbe()
        {
            using (var tds = new LocalTds(30))
            {
                tds.Answer = c => c.Name == "GetNext" ? (object)"00042" : c.Name.StartsWith("SELECT") ? (object)7 : null;
                tds.OutputValue = (c, n) => "hello";
                var cmd = new SqlCommand("GetNext", new SqlConnection(tds.ConnectionString)) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddWithValue("@StoreId", 5);
                cmd.Connection.Open();
                Assert.Equal("00042", cmd.ExecuteScalar());
                cmd.Connection.Close();
                var cmd2 = new SqlCommand("GetStoreSetting", new SqlConnection(tds.ConnectionString)) { CommandType = CommandType.StoredProcedure };
                cmd2.Parameters.Add("@ParameterName", SqlDbType.VarChar, 50).Value = "Email";
                cmd2.Parameters.Add("@IsSystemSetting", SqlDbType.Bit).Value = true;
                cmd2.Parameters.Add("@InvoiceId", SqlDbType.UniqueIdentifier).Value = Guid.NewGuid();
                cmd2.Parameters.Add("@ExportTime", SqlDbType.DateTime).Value = DateTime.Now;
                cmd2.Parameters.Add("@FromDate", SqlDbType.Date).Value = DateTime.Today;
                cmd2.Parameters.Add("@LoadType", SqlDbType.Char).Value = 'N';
                var res = cmd2.Parameters.Add("@Result", SqlDbType.VarChar, 500);
                res.Direction = ParameterDirection.Output;
                cmd2.Connection.Open();
                cmd2.ExecuteNonQuery();
                cmd2.Connection.Close();
                Assert.Equal("hello", res.Value.ToString());
                var cmd3 = new SqlCommand("SELECT R.StoreId FROM X WHERE I.InvoiceId = @InvoiceId", new SqlConnection(tds.ConnectionString));
                cmd3.Parameters.Add("@InvoiceId", SqlDbType.UniqueIdentifier).Value = Guid.NewGuid();
                cmd3.Connection.Open();
                Assert.Equal(7, cmd3.ExecuteScalar());
                cmd3.Connection.Close();
                Assert.Equal("Email", tds.CallsOf("GetStoreSetting")[0].Parameters["@ParameterName"]);
                Assert.Equal('N'.ToString(), tds.CallsOf("GetStoreSetting")[0].Parameters["@LoadType"]);
            }
        }
    }
}
