/*
 * Reads store settings through the GetStoreSetting stored procedure and writes them with an
 * update-or-insert into StoreSetup. The two shorter GetSettingFromDataBase overloads only map
 * their arguments and fill in connection, store and register from Defaults before reaching the
 * full overload. That overload falls back to the default on an empty result or any error.
 * GetSettingFromDataBaseWithExceptions sends the same parameters but lets failures propagate, and
 * it calls ExecuteNonQuery directly, so its connection must already be open.
 */
using System;
using System.Data.SqlClient;

namespace TelleRen
{
    public static class SettingsHelper
    {
        /// <summary>
        /// Builds its connection from Defaults.ConnectionString and reads for Defaults.StoreId and
        /// Defaults.CashRegister.
        /// The callers name the setting either as name/parameterName or as targetApplication with
        /// settingName (its attribute); value and testDefaultValue stand for the default when
        /// defaultValue is empty.
        /// </summary>
        public static string GetSettingFromDataBase(string name = null, string parameterAttribute = null, string description = null, string defaultValue = null, bool? isSystemSetting = false, string clientName = null, string targetClientName = null, string targetClientValue = null,
            string targetApplication = null, string settingName = null, string value = null, string testDefaultValue = null, bool allowNullValue = false)
        {
            SqlConnection con = new SqlConnection(Defaults.ConnectionString);
            // A non-empty defaultValue wins; otherwise the order is value, then testDefaultValue,
            // then defaultValue itself. For example, defaultValue "" with value null and
            // testDefaultValue "7" sends "7", while defaultValue "3" sends "3" whatever the others
            // hold. name falls back to targetApplication and parameterAttribute to settingName.
            return GetSettingFromDataBase(con, name ?? targetApplication, parameterAttribute ?? settingName, description,
                string.IsNullOrEmpty(defaultValue) ? (value ?? testDefaultValue ?? defaultValue) : defaultValue,
                isSystemSetting, clientName, targetClientName, targetClientValue, allowNullValue);
        }

        /// <summary>
        /// isGlobal is the isSystemSetting flag.
        /// </summary>
        public static string GetSettingFromDataBase(SqlConnection con, string parameterName, string parameterAttribute = null, string description = null, string defaultValue = null, bool? isGlobal = false, string clientName = null, string targetClientName = null, string targetClientValue = null, bool allowNullValue = false)
        {
            // Store and cash register always come from Defaults here.
            return GetSettingFromDataBase(con, Defaults.StoreId, Defaults.CashRegister, parameterName, parameterAttribute, description,
                defaultValue, isGlobal, clientName, targetClientName, targetClientValue, allowNullValue);
        }

        public static string GetSettingFromDataBase(SqlConnection con, int storeId, int cashRegister, string parameterName, string parameterAttribute, string parameterDescription, string defaultValue, bool? isSystemSetting = false, string clientName = null, string targetClientName = null, string targetClientValue = null, bool allowNullValue = false)
        {
            try
            {
                using (SqlCommand command = new SqlCommand("GetStoreSetting", con))
                {
                    command.CommandType = System.Data.CommandType.StoredProcedure;
                    command.Parameters.Add("@StoreId", System.Data.SqlDbType.Int).Value = storeId;
                    // Sent as TinyInt, so only cash registers 0 to 255 fit.
                    command.Parameters.Add("@CashRegister", System.Data.SqlDbType.TinyInt).Value = cashRegister;
                    command.Parameters.Add("@ParameterName", System.Data.SqlDbType.VarChar, 50).Value = parameterName;
                    command.Parameters.Add("@ParameterAttribute", System.Data.SqlDbType.VarChar, 50).Value = parameterAttribute;
                    command.Parameters.Add("@ParameterDescription", System.Data.SqlDbType.VarChar, 500).Value = parameterDescription;
                    // allowNullValue sends a null default as an explicit NULL.
                    command.Parameters.Add("@DefaultValue", System.Data.SqlDbType.VarChar, 500).Value = allowNullValue && defaultValue == null ? (object)System.DBNull.Value : defaultValue;
                    command.Parameters.Add("@IsSystemSetting", System.Data.SqlDbType.Bit).Value = isSystemSetting;
                    // @Result is an output parameter of up to 500 characters that receives the
                    // stored value.
                    SqlParameter result = command.Parameters.Add("@Result", System.Data.SqlDbType.VarChar, 500);
                    result.Direction = System.Data.ParameterDirection.Output;
                    DatabaseOperations.SqlExecuteNonQuery(command);
                    string value = null;
                    // A DBNull output also becomes an empty string through ToString, so both NULL
                    // and "" from the procedure yield defaultValue.
                    if (result.Value.ToString() == string.Empty)
                        value = defaultValue;
                    else
                        value = result.Value.ToString();
                    // When clientName, targetClientName and targetClientValue are all non-blank
                    // and the two names match exactly (case-sensitive), targetClientValue replaces
                    // whatever the database returned. For example, clientName "A",
                    // targetClientName "A" and targetClientValue "1" return "1".
                    if (!string.IsNullOrWhiteSpace(clientName) && !string.IsNullOrWhiteSpace(targetClientName) && !string.IsNullOrWhiteSpace(targetClientValue) && clientName == targetClientName)
                    {
                        value = targetClientValue;
                    }
                    return value;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported and defaultValue is returned, so callers can't tell an
                // error from a stored value equal to the default.
                ErrorHandling.HandleException(ex);
                return defaultValue;
            }
        }

        public static string GetSettingFromDataBaseWithExceptions(SqlConnection con, int storeId, int cashRegister, 
            string parameterName, string parameterAttribute, string parameterDescription, string defaultValue, bool? isSystemSetting)
        {
            using (SqlCommand command = new SqlCommand("GetStoreSetting", con))
            {
                command.CommandType = System.Data.CommandType.StoredProcedure;
                command.Parameters.Add("@StoreId", System.Data.SqlDbType.Int).Value = storeId;
                command.Parameters.Add("@CashRegister", System.Data.SqlDbType.TinyInt).Value = cashRegister;
                command.Parameters.Add("@ParameterName", System.Data.SqlDbType.VarChar, 50).Value = parameterName;
                command.Parameters.Add("@ParameterAttribute", System.Data.SqlDbType.VarChar, 50).Value = parameterAttribute;
                command.Parameters.Add("@ParameterDescription", System.Data.SqlDbType.VarChar, 500).Value = parameterDescription;
                // Unlike the main overload, a null default is not turned into DBNull and no client
                // override is applied.
                command.Parameters.Add("@DefaultValue", System.Data.SqlDbType.VarChar, 500).Value = defaultValue;
                command.Parameters.Add("@IsSystemSetting", System.Data.SqlDbType.Bit).Value = isSystemSetting;
                SqlParameter result = command.Parameters.Add("@Result", System.Data.SqlDbType.VarChar, 500);
                result.Direction = System.Data.ParameterDirection.Output;
                // Any SQL error reaches the caller.
                command.ExecuteNonQuery();
                if (result.Value.ToString() == string.Empty)
                    return defaultValue;
                else
                    return result.Value.ToString();
            }
        }


        /// <summary>
        /// Runs on the caller's connection and transaction, so the write commits or rolls back with
        /// the rest of the caller's work.
        /// </summary>
        public static void UpdateStoreSettings(SqlConnection con, SqlTransaction tra, int storeId, int cashRegister, string parameterName, string parameterAttribute, string parameterValue)
        {
            // The match includes rows whose ParameterAttribute is NULL, so attribute "X" updates
            // both the "X" row and a NULL-attribute row for the same name. A new row stores the
            // value as both default and current value, with no description.
            string sql = " IF EXISTS(SELECT * FROM StoreSetup WHERE StoreId = @StoreId AND CashRegister=@CashRegister AND ParameterName = @ParameterName AND (ParameterAttribute = @ParameterAttribute OR ParameterAttribute IS NULL))" +
                      "       UPDATE StoreSetup SET ParameterValue = @ParameterValue " +
                      "        WHERE StoreId = @StoreId AND CashRegister = @CashRegister " +
                      " AND ParameterName = @ParameterName AND (ParameterAttribute = @ParameterAttribute OR ParameterAttribute IS NULL) " +
                      " ELSE " +
                      " INSERT INTO StoreSetup(StoreId, CashRegister, ParameterName, ParameterAttribute, ParameterDescription, ParameterDefaultValue, ParameterValue)" +
                      "                    VALUES (@StoreId, @CashRegister, @ParameterName, @ParameterAttribute, NULL, @ParameterValue, @ParameterValue)";

            SqlCommand cmd = new SqlCommand(sql);
            cmd.Connection = con;
            cmd.Transaction = tra;
            cmd.Parameters.AddWithValue("@StoreId", storeId);
            cmd.Parameters.AddWithValue("@CashRegister", cashRegister);
            cmd.Parameters.AddWithValue("@ParameterName", parameterName);
            cmd.Parameters.AddWithValue("@ParameterValue", parameterValue);
            cmd.Parameters.Add("@ParameterAttribute", System.Data.SqlDbType.VarChar, 500);
            // A null attribute is sent as DBNull. Then ParameterAttribute = NULL is never true in
            // SQL, so only rows with a NULL attribute match.
            if (parameterAttribute != null)
                cmd.Parameters["@ParameterAttribute"].Value = parameterAttribute;
            else
                cmd.Parameters["@ParameterAttribute"].Value = DBNull.Value;
            DatabaseOperations.SqlExecuteNonQuery(cmd);
        }
    }
}
