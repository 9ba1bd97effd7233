/*
 * Reads and writes sync settings backed by a JSON file and the local SQL Server database. Load
 * picks the connection string, stores it in the shared static, then asks the GetStoreSetting
 * stored procedure for the endpoint and credentials, using the JSON values as defaults. Save
 * validates, updates that static and rewrites the JSON file, keeping keys it does not manage.
 * Because Load prefers database values, values saved to JSON only take effect when the database
 * returns nothing or the call fails.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Data;
using Microsoft.Data.SqlClient;

namespace SyncClient;

public sealed class SyncSettingsService : ISyncSettingsService
{
    public SyncSettingsService(string settingsPath)
    {
        SettingsPath = settingsPath;
    }

    public string SettingsPath { get; }

    public SyncSettings Load()
    {
        var root = LoadRoot();
        // A non-blank connection string from IposSettingsReader wins over
        // ConnectionStrings:LocalDatabase in the JSON file, so in that case a saved LocalDatabase
        // value is not what Load returns.
        var localDatabaseConnectionString = GetLocalDatabaseConnectionString(root);
        SyncSettings.CurrentLocalDatabaseConnectionString = localDatabaseConnectionString;

        // One connection serves all three lookups; each lookup opens it and closes it again in its
        // finally block.
        var localConnection = new SqlConnection(localDatabaseConnectionString);

        // Lookups use store 1 and register 1; the JSON keys for username and password differ from
        // the database parameter names.
        var syncWebApiEndpoint = GetSettingFromDataBase(con: localConnection, storeId:1, cashRegister: 1, parameterName: "SyncWebApiEndpoint", parameterAttribute: null, parameterDescription:"Specifies the endpoint for the SyncWebApi from HQ web service", defaultValue: GetString(root, "SyncWebApiEndpoint"), isSystemSetting:true);
        var syncWebApiUsername =GetSettingFromDataBase(con: localConnection, storeId: 1, cashRegister: 1, parameterName: "SyncWebApiUsername", parameterAttribute: null, parameterDescription: "Specifies the username for the SyncWebApi from HQ web service", defaultValue: GetString(root, "WebApiUsername"), isSystemSetting: true);
        var syncWebApiPassword = GetSettingFromDataBase(con: localConnection, storeId: 1, cashRegister: 1, parameterName: "SyncWebApiPassword", parameterAttribute: null, parameterDescription: "Specifies the password for the SyncWebApi from HQ web service", defaultValue: GetString(root, "WebApiPassword"), isSystemSetting: true);

        return new SyncSettings
        {
            LocalDatabaseConnectionString = localDatabaseConnectionString,
            SyncWebApiEndpoint = syncWebApiEndpoint,
            WebApiUsername = syncWebApiUsername,
            WebApiPassword = syncWebApiPassword
        };
    }

    public static string GetSettingFromDataBase(SqlConnection con, int? storeId, int? cashRegister, string parameterName, string? parameterAttribute, string parameterDescription, string defaultValue, bool? isSystemSetting, string? clientName=null, string? targetClientName=null, string? targetClientValue=null)
    {
        try
        {
            // Any failure from here on, including opening the connection or running the procedure,
            // returns defaultValue instead of throwing.
            con.Open();
            using (SqlCommand cmd = new SqlCommand("GetStoreSetting", con))
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@StoreId", SqlDbType.Int).Value = storeId;
                cmd.Parameters.Add("@CashRegister", SqlDbType.TinyInt).Value = cashRegister;
                cmd.Parameters.Add("@ParameterName", SqlDbType.VarChar, 50).Value = parameterName;
                cmd.Parameters.Add("@ParameterAttribute", SqlDbType.VarChar, 50).Value = parameterAttribute;
                cmd.Parameters.Add("@ParameterDescription", SqlDbType.VarChar, 500).Value = parameterDescription;
                cmd.Parameters.Add("@DefaultValue", SqlDbType.VarChar, 1000).Value = defaultValue;
                cmd.Parameters.Add("@IsSystemSetting", SqlDbType.Bit).Value = isSystemSetting;


                var resultParam = cmd.Parameters.Add("@Result", SqlDbType.VarChar, 4096);
                resultParam.Direction = ParameterDirection.Output;

                cmd.ExecuteNonQuery();

                string? result = null;

                // A database null becomes an empty string through DBNull.ToString, so both null
                // and empty results fall back to defaultValue.
                if (resultParam.Value.ToString() == string.Empty)
                    result = defaultValue;
                else result = resultParam.Value.ToString();
                // The client override applies only when all three client arguments are non-blank
                // and clientName equals targetClientName exactly. For example, stored "A",
                // clientName "X", targetClientName "X" and targetClientValue "B" return "B".
                if (!string.IsNullOrWhiteSpace(clientName) && !string.IsNullOrWhiteSpace(targetClientName) && !string.IsNullOrWhiteSpace(targetClientValue))
                {
                    if (clientName == targetClientName)
                    {
                        result = targetClientValue;
                    }
                }
                    return result;
            }
        }
        catch (Exception)
        {
            return defaultValue;
        }
        finally
        {
            // Runs on every path, leaving the connection closed so the caller can open it again
            // for the next lookup.
            con.Close();
        }
    }

    public IReadOnlyList<string> Validate(SyncSettings settings)
    {
        // Collects every problem rather than stopping at the first, so Save can report them
        // together.
        var errors = new List<string>();

        if (string.IsNullOrWhiteSpace(settings.LocalDatabaseConnectionString))
            errors.Add("LocalDatabase connection string is required.");

        // Blank and invalid endpoints each add one message. The value is trimmed before the
        // absolute-URI check, so a relative value such as api/sync is rejected.
        if (string.IsNullOrWhiteSpace(settings.SyncWebApiEndpoint))
        {
            errors.Add("SyncWebApiEndpoint is required.");
        }
        else if (!Uri.TryCreate(settings.SyncWebApiEndpoint.Trim(), UriKind.Absolute, out _))
        {
            errors.Add("SyncWebApiEndpoint must be a valid absolute URL.");
        }

        if (string.IsNullOrWhiteSpace(settings.WebApiUsername))
            errors.Add("WebApiUsername is required.");

        if (string.IsNullOrWhiteSpace(settings.WebApiPassword))
            errors.Add("WebApiPassword is required.");

        return errors;
    }

    public void Save(SyncSettings settings)
    {
        var validationErrors = Validate(settings);
        // Invalid settings throw with one message per line and leave both the static and the file
        // unchanged.
        if (validationErrors.Count > 0)
            throw new InvalidOperationException(string.Join(Environment.NewLine, validationErrors));

        SyncSettings.CurrentLocalDatabaseConnectionString = settings.LocalDatabaseConnectionString;

        // The file is reread so keys other than those set below survive the rewrite.
        var root = LoadRoot();

        // A missing or non-object ConnectionStrings entry is replaced by a new object.
        if (root["ConnectionStrings"] is not JsonObject connectionStrings)
        {
            connectionStrings = new JsonObject();
            root["ConnectionStrings"] = connectionStrings;
        }

        connectionStrings["LocalDatabase"] = settings.LocalDatabaseConnectionString;

        // Only the endpoint is trimmed; the username and password are written exactly as given.
        root["SyncWebApiEndpoint"] = settings.SyncWebApiEndpoint.Trim();
        root["WebApiUsername"] = settings.WebApiUsername;
        root["WebApiPassword"] = settings.WebApiPassword;

        var options = new JsonSerializerOptions
        {
            WriteIndented = true
        };

        File.WriteAllText(SettingsPath, root.ToJsonString(options) + Environment.NewLine);
    }

    private JsonObject LoadRoot()
    {
        // A missing file throws FileNotFoundException, and text that is not valid JSON makes
        // JsonNode.Parse throw.
        if (!File.Exists(SettingsPath))
            throw new FileNotFoundException("Configuration file not found.", SettingsPath);

        var json = File.ReadAllText(SettingsPath);
        var root = JsonNode.Parse(json) as JsonObject;

        // Valid JSON that is not an object, such as an array, is rejected here.
        if (root is null)
            throw new InvalidOperationException("Configuration file must contain a JSON object.");

        return root;
    }

    private static string GetString(JsonObject root, string name)
    {
        // A missing key gives an empty string, while a present value that is not a JSON string
        // makes GetValue throw.
        return root[name]?.GetValue<string>() ?? string.Empty;
    }

    private static string GetString(JsonObject root, string sectionName, string name)
    {
        return root[sectionName]?[name]?.GetValue<string>() ?? string.Empty;
    }

    private static string GetLocalDatabaseConnectionString(JsonObject root)
    {
        var iposConnectionString = IposSettingsReader.ReadLocalConnectionString();
        return string.IsNullOrWhiteSpace(iposConnectionString)
            ? GetString(root, "ConnectionStrings", "LocalDatabase")
            : iposConnectionString;
    }
}
