/*
 * Reads one named setting through the GetStoreSetting stored procedure and returns it as a string,
 * falling back to the caller's default. The first overload looks the setting up with no store or
 * cash register, and the second can scope it to a store and cash register. Both open a fresh
 * connection on each call and read the @Result output parameter. They substitute the default when
 * that parameter is empty, then apply an optional per-client override before returning.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace PromoEngine
{
    public static class StoreSettings
    {
         public static string GetSettingFromDataBase(string connectionString, string parameterName, string parameterAttribute, string parameterDescription, string defaultValue, bool? isSystemSetting, string clientName=null, string targetClientName=null, string targetClientValue=null)
        {
            SqlConnection sqlConnection = new SqlConnection(connectionString);
            try
            {
                using (SqlCommand sqlCommand = new SqlCommand("GetStoreSetting", sqlConnection))
                {
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    // Store and cash register are sent as SQL NULL, so this overload never scopes
                    // the lookup to a store or cash register.
                    sqlCommand.Parameters.Add("@StoreId", SqlDbType.Int).Value = DBNull.Value;
                    sqlCommand.Parameters.Add("@CashRegister", SqlDbType.TinyInt).Value = DBNull.Value;
                    sqlCommand.Parameters.Add("@ParameterName", SqlDbType.VarChar, 50).Value = parameterName;
                    sqlCommand.Parameters.Add("@ParameterAttribute", SqlDbType.VarChar, 50).Value = parameterAttribute;
                    sqlCommand.Parameters.Add("@ParameterDescription", SqlDbType.VarChar, 500).Value = parameterDescription;
                    sqlCommand.Parameters.Add("@DefaultValue", SqlDbType.VarChar, 1000).Value = defaultValue;
                    sqlCommand.Parameters.Add("@IsSystemSetting", SqlDbType.Bit).Value = isSystemSetting;
                    // @Result is an output parameter of up to 1000 characters, and the procedure's
                    // answer is read from it after execution.
                    SqlParameter outputParameter = sqlCommand.Parameters.Add("@Result", SqlDbType.VarChar, 1000);
                    outputParameter.Direction = ParameterDirection.Output;

                    sqlConnection.Open();
                    sqlCommand.ExecuteNonQuery();
                    string value = null;
                    // A NULL output arrives as DBNull, whose ToString is empty, so both NULL and
                    // an empty string yield defaultValue; a whitespace-only result is kept.
                    if (outputParameter.Value.ToString() == string.Empty)
                        value = defaultValue;
                    else
                        value = outputParameter.Value.ToString();

                    // The client override wins over the database value. With clientName and
                    // targetClientName both "A" and targetClientValue "5", the result is "5"
                    // whatever @Result held. The name comparison is ordinal and case-sensitive.
                    if(!string.IsNullOrWhiteSpace(clientName) 
                           && !string.IsNullOrWhiteSpace(targetClientName) 
                           && !string.IsNullOrWhiteSpace(targetClientValue)
                           && clientName == targetClientName)
                    {
                        value = targetClientValue;
                    }

                    return value;
                }
            }
            catch (Exception e)
            {
                // Any failure, from opening the connection to running the procedure, returns
                // defaultValue instead of throwing.
                return defaultValue;
            }
            finally
            {
                // Runs on every path, including the returns above, so the connection is closed
                // whether the lookup succeeded or failed.
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
        }


        /// <summary>
        /// Every argument after parameterName has a default, so a call can pass only the connection
        /// string, the scope and the setting name.
        /// </summary>
        public static string GetSettingFromDataBase(string connectionString, int? storeId, int? cashRegister, string parameterName, string parameterAttribute = null, string description = null, string defaultValue = null, bool? isSystemSetting = null, string clientName = null, string targetClientName = null, string targetClientValue = null, bool noCashRegisterFlag = false)
        {
            SqlConnection sqlConnection = new SqlConnection(connectionString);
            try
            {
                using (SqlCommand sqlCommand = new SqlCommand("GetStoreSetting", sqlConnection))
                {
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    if (storeId.HasValue)
                        sqlCommand.Parameters.Add("@StoreId", SqlDbType.Int).Value = storeId;
                    else
                        sqlCommand.Parameters.Add("@StoreId", SqlDbType.Int).Value = DBNull.Value;

                    // noCashRegisterFlag forces a NULL cash register even when one is given; for
                    // example, storeId 3 with cashRegister 2 and the flag set sends store 3 and
                    // NULL.
                    if (cashRegister.HasValue && !noCashRegisterFlag)
                        sqlCommand.Parameters.Add("@CashRegister", SqlDbType.TinyInt).Value = cashRegister;
                    else
                        sqlCommand.Parameters.Add("@CashRegister", SqlDbType.TinyInt).Value = DBNull.Value;

                    sqlCommand.Parameters.Add("@ParameterName", SqlDbType.VarChar, 50).Value = parameterName;
                    sqlCommand.Parameters.Add("@ParameterAttribute", SqlDbType.VarChar, 50).Value = parameterAttribute;
                    sqlCommand.Parameters.Add("@ParameterDescription", SqlDbType.VarChar, 500).Value = description;
                    sqlCommand.Parameters.Add("@DefaultValue", SqlDbType.VarChar, 1000).Value = defaultValue;
                    sqlCommand.Parameters.Add("@IsSystemSetting", SqlDbType.Bit).Value = isSystemSetting;
                    SqlParameter outputParameter = sqlCommand.Parameters.Add("@Result", SqlDbType.VarChar, 1000);
                    outputParameter.Direction = ParameterDirection.Output;

                    sqlConnection.Open();
                    sqlCommand.ExecuteNonQuery();
                    string value = null;
                    // Same fallback as the first overload: a NULL or empty result becomes
                    // defaultValue, which may itself be null here.
                    if (outputParameter.Value.ToString() == string.Empty)
                        value = defaultValue;
                    else
                        value = outputParameter.Value.ToString();

                    if (!string.IsNullOrWhiteSpace(clientName) &&
                           !string.IsNullOrWhiteSpace(targetClientName) &&
                           !string.IsNullOrWhiteSpace(targetClientValue) &&
                           clientName == targetClientName)
                    {
                        value = targetClientValue;
                    }

                    return value;
                }
            }
            catch (Exception e)
            {
                return defaultValue;
            }
            finally
            {
                if (sqlConnection != null)
                    sqlConnection.Close();
            }
        }
    }
}
