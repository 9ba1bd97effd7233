/*
 * Builds customer SMS texts from database templates and sends them through the Skebby REST API.
 * CreateSMSMessage picks a StoreSetup template by message type, narrowed by product subfamily for
 * ready work orders, falls back to a store setting, and fills @-placeholders from the order's
 * contact and store. TrySendSMSViaSKEBBY reads the credentials and SMS type from store settings,
 * logs in to get a user key and a session key, normalizes the phone number, posts a JSON request
 * and reports whether the service answered OK. IsSkebbySetInStoreSetup reads the same three
 * settings, so it can be checked before a send is attempted.
 */
using System;
using System.Net;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using RenviRen;
using Newtonsoft.Json;

using static TelleRen.EVLEDEXIntf;
using TelleRen.Properties;

using Resources = TelleRen.Properties.Resources;

namespace TelleRen
{
    namespace SMS
    {
        public static class SMS
        {
            /// <summary>
            /// Returns a StringBuilder holding the template with every known placeholder
            /// substituted. withrawnWOComponent only matters for WOREADY messages, where it narrows
            /// the template key; for other types it may be null.
            /// </summary>
            public static StringBuilder CreateSMSMessage(RenviRen.Orders order, OrderDetails withrawnWOComponent, string messageType)
            {
                // Stays empty unless the StoreSetup lookup yields a value; an empty result
                // triggers the settings fallback below.
                string messageText = "";
                string storeSetupValueName = messageType;

                SqlConnection con;
                SqlCommand command;

                // The comparison upper-cases messageType, so "WOReady", "woready" and "WOREADY"
                // all select the subfamily-specific key.
                if (withrawnWOComponent != null && messageType.ToUpper() == "WOREADY")
                {
                    string productSubfamilyCode = withrawnWOComponent.StyleId.ProductId.ProductSubfamilyId.Code;

                    // Example: messageType "WOReady" with subfamily code "LEN" gives the key
                    // "WOReady_LEN", so each product subfamily can have its own text. Once the
                    // suffix is added, the plain key is not looked up.
                    storeSetupValueName = storeSetupValueName + "_" + productSubfamilyCode;
                }

                // The connection is handed unopened to the scalar helper and is reused later for
                // the settings fallback.
                con = new SqlConnection(Defaults.ConnectionString);

                // Because of TOP 1, when several rows share the parameter name only one of them is
                // used.
                command = new SqlCommand("SELECT TOP 1 ParameterValue FROM StoreSetup WHERE ParameterName = @ParameterName", con);

                command.Parameters.AddWithValue("@ParameterName", storeSetupValueName);

                object objMessageText = DatabaseOperations.SqlExecuteScalar(command);

                // A missing row gives null and a NULL column gives DBNull.Value; both leave
                // messageText empty.
                if (objMessageText != null && objMessageText != DBNull.Value)
                    messageText = objMessageText.ToString();

                // This fallback applies to every message type, not only WOREADY. Whenever the
                // specific key has no text, the generic WOReadySMSText setting is used, and the
                // Italian text below is passed as its default.
                if (messageText == string.Empty)
                {
                    messageText = SettingsHelper.GetSettingFromDataBase(con, Defaults.StoreId,
                                                                        Defaults.CashRegister,
                                                                        "WOReadySMSText",
                                                                        null,
                                                                        "Specifies the layout of the SMS sent to the client to notify him when he can retrieve his order",
                                                                        "Gentile cliente, " + Environment.NewLine + "Il tuo ordine nr. @OrderNumber e\' pronto, vieni a ritiarlo dal @DeliveryDate.");
                }

                // Each Replace call changes every occurrence of its token. Tokens not listed below
                // stay in the text as written.
                StringBuilder newMessageText = new StringBuilder(messageText);

                // No token in this list is a prefix of a token replaced after it, so the order of
                // replacement does not garble longer tokens. Any new token must keep that
                // property.
                newMessageText.Replace("@OrderNumber", order.OrderNumber.ToString());
                // A null net value becomes an empty string. Otherwise N2 uses the current culture,
                // so 1234.5 prints as "1,234.50" under en-US and as "1.234,50" under it-IT.
                newMessageText.Replace("@OrderValue", !order.NetValueVatIncluded.HasValue ? "" : order.NetValueVatIncluded.Value.ToString("N2"));
                newMessageText.Replace("@ClientName", order.CreateContactId.FullName.ToString());
                // Optional contact and store fields map null to an empty string, which removes the
                // token from the text instead of calling ToString on null.
                newMessageText.Replace("@FirstName", order.CreateContactId.FirstName != null ? order.CreateContactId.FirstName.ToString() : "");
                newMessageText.Replace("@LastName", order.CreateContactId.LastName != null ? order.CreateContactId.LastName.ToString() : "");
                newMessageText.Replace("@FiscalCode", order.CreateContactId.FiscalCode != null ? order.CreateContactId.FiscalCode.ToString() : "");
                newMessageText.Replace("@ClientStreetName", order.CreateContactId.StreetName != null ? order.CreateContactId.StreetName.ToString() : "");
                newMessageText.Replace("@ClientStreetNumber", order.CreateContactId.StreetNumber != null ? order.CreateContactId.StreetNumber.ToString() : "");
                newMessageText.Replace("@ClientCity", order.CreateContactId.City != null ? order.CreateContactId.City.ToString() : "");
                newMessageText.Replace("@ClientPostalCode", order.CreateContactId.PostalCode != null ? order.CreateContactId.PostalCode.ToString() : "");
                newMessageText.Replace("@ClientRegionCode", order.CreateContactId.RegionCode != null ? order.CreateContactId.RegionCode.ToString() : "");
                newMessageText.Replace("@ClientMobile", order.CreateContactId.Mobile != null ? order.CreateContactId.Mobile.ToString() : "");
                newMessageText.Replace("@StoreName", order.CreateStoreId.Name != null ? order.CreateStoreId.Name.ToString() : "");
                newMessageText.Replace("@StoreStreetName", order.CreateStoreId.Address != null ? order.CreateStoreId.Address.ToString() : "");
                newMessageText.Replace("@StoreStreetNumber", order.CreateStoreId.StreetNumber != null ? order.CreateStoreId.StreetNumber.ToString() : "");
                newMessageText.Replace("@StorePostalCode", order.CreateStoreId.PostalCode != null ? order.CreateStoreId.PostalCode.ToString() : "");
                newMessageText.Replace("@StoreRegionCode", order.CreateStoreId.RegionCode != null ? order.CreateStoreId.RegionCode.ToString() : "");
                newMessageText.Replace("@StoreCity", order.CreateStoreId.City != null ? order.CreateStoreId.City.ToString() : "");
                newMessageText.Replace("@StoreTel", order.CreateStoreId.Tel != null ? order.CreateStoreId.Tel.ToString() : "");
                newMessageText.Replace("@StoreEmail", order.CreateStoreId.Email != null ? order.CreateStoreId.Email.ToString() : "");

                return newMessageText;
            }

            /// <summary>
            /// Returns true only when the JSON response has result "OK", and false for any other or
            /// missing response. Every exception, whether from settings, login, parsing or the
            /// send, is logged and rethrown as a plain Exception carrying the localized
            /// SMSUnableToSendMessage text.
            /// </summary>
            public static bool TrySendSMSViaSKEBBY(string phoneNumber, string message)
            {
                try
                {
                    // One unopened connection is reused for all three setting reads; each read
                    // passes a description and a default value.
                    var con = new SqlConnection(Defaults.ConnectionString);
                    string skebbyUsername = SettingsHelper.GetSettingFromDataBase(con, Defaults.StoreId,
                                                                             Defaults.CashRegister,
                                                                             "SkebbyUserName",
                                                                             null,
                                                                             "Specifies the user name used to authentificate to Skebby web service", "smsuser");
                    string skebbyPassword = SettingsHelper.GetSettingFromDataBase(con, Defaults.StoreId,
                                                                             Defaults.CashRegister,
                                                                             "SkebbyPassword",
                                                                             null,
                                                                             "Specifies the password used to authentificate to Skebby web service", "<SKEBBY_PASSWORD>");
                    // The type code read here is copied unchanged into message_type in the
                    // request.
                    string skebbySMSType = SettingsHelper.GetSettingFromDataBase(con, Defaults.StoreId,
                                                                             Defaults.CashRegister,
                                                                             "SkebbySMSType",
                                                                             null,
                                                                             "Specifies the type of the Skebby SMS (“GP” for Classic+, “TI” for Classic, “SI” for Basic)", "TI");

                    string result = null;

                    try
                    {
                        // Login is a GET that carries the escaped username and password in the
                        // query string. Escaping stops characters such as & or spaces from
                        // breaking the query, and null settings become empty strings.
                        WebClient skebbyWCLogin = new WebClient();
                        result = skebbyWCLogin.DownloadString(string.Format("https://api.skebby.it/API/v1.0/REST/login?username={0}&password={1}",
                                                                            Uri.EscapeDataString(skebbyUsername ?? ""),
                                                                            Uri.EscapeDataString(skebbyPassword ?? "")));
                    }
                    catch (Exception ex)
                    {
                        // Login failures are logged here with their detail. The rethrown exception
                        // is then caught by the outer handler, logged a second time and rethrown
                        // again.
                        LogHandling.LogMessageToDisk("Unable to authentificate to Skebby! " + ex.Message);
                        throw new Exception(Resources.SMSUnableToSendMessage);
                    }

                    // The login response is read as semicolon-separated text, with the user key
                    // first and the session key second. A response with fewer than two parts
                    // throws IndexOutOfRangeException, which the outer catch turns into the
                    // generic failure.
                    string[] skebbySessionData = result.Split(';');
                    string user_key = skebbySessionData[0];
                    string session_key = skebbySessionData[1];

                    // Trim the phone number such thad the international prefix is replaced with 00
                    phoneNumber = NormalizePhoneNumber(phoneNumber);

                    // The recipient is a one-element array holding the normalized number; the
                    // field names of SkebbySMSRequest become the JSON keys.
                    var smsReq = new SkebbySMSRequest();
                    smsReq.message_type = skebbySMSType;
                    smsReq.message = message;
                    smsReq.recipient = new[] { phoneNumber };

                    string json = JsonConvert.SerializeObject(smsReq);

                    var wcSendSMS = new WebClient();
                    // UTF-8 is set before the upload so that non-ASCII characters in the message,
                    // such as accented letters, are sent as UTF-8 bytes.
                    wcSendSMS.Encoding = System.Text.Encoding.UTF8;
                    wcSendSMS.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                    // The two keys from the login step authenticate this request as headers.
                    wcSendSMS.Headers.Add("user_key", user_key);
                    wcSendSMS.Headers.Add("session_key", session_key);
                    // An HTTP error status raises WebException, which the outer catch handles.
                    string responseString = wcSendSMS.UploadString("https://api.skebby.it/API/v1.0/REST/sms", json);
                    // Deserialization gives null for an empty body, and that case is treated as a
                    // failed send below.
                    var objectResponse = JsonConvert.DeserializeObject<SkebbyResponse>(responseString);

                    if (objectResponse != null)
                    {
                        if (objectResponse.result == "OK")
                            return true;
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // Callers see only the localized message; the original exception text is kept
                    // only in the disk log.
                    LogHandling.LogMessageToDisk("Unable to send SMS! " + ex.Message);
                    throw new Exception(Resources.SMSUnableToSendMessage);
                }
            }

            /// <summary>
            /// Worked examples: "+39 333 1234567" becomes "0039 333 1234567", and the digit filter
            /// turns it into "00393331234567". "333-1234567" has no prefix, filters to "3331234567"
            /// and gets "0039" in front, giving "00393331234567". "0041791234567" already starts
            /// with 00 and is left unchanged.
            /// </summary>
            private static string NormalizePhoneNumber(string phoneNumber)
            {
                string result;

                // Replace inital '+' sign with '00'
                if (phoneNumber.StartsWith("+"))
                    result = "00" + phoneNumber.Substring(1);
                else
                    result = phoneNumber;

                // Remove any non-digit characters
                result = new string((result?.Where(c => char.IsDigit(c))).ToArray());

                // Ensure the number ends up starting with 00 if it doesn't start with '+' nor '00'
                if (!result.StartsWith("00"))
                    result = "0039" + result;

                return result;
            }

            /// <summary>
            /// Returns true only when username, password and SMS type all come back non-empty. Any
            /// exception while reading the settings is written to disk and reported as false, so a
            /// settings failure reads as not configured.
            /// </summary>
            public static bool IsSkebbySetInStoreSetup()
            {
                try
                {
                    var con = new SqlConnection(Defaults.ConnectionString);
                    string skebbyUsername = SettingsHelper.GetSettingFromDataBase(con, Defaults.StoreId,
                                                                             Defaults.CashRegister,
                                                                             "SkebbyUserName",
                                                                             null,
                                                                             "Specifies the user name used to authentificate to Skebby web service", "smsuser");
                    string skebbyPassword = SettingsHelper.GetSettingFromDataBase(con, Defaults.StoreId,
                                                                             Defaults.CashRegister,
                                                                             "SkebbyPassword",
                                                                             null,
                                                                             "Specifies the password used to authentificate to Skebby web service", "<SKEBBY_PASSWORD>");
                    string skebbySMSType = SettingsHelper.GetSettingFromDataBase(con, Defaults.StoreId,
                                                                             Defaults.CashRegister,
                                                                             "SkebbySMSType",
                                                                             null,
                                                                             "Specifies the type of the Skebby SMS (“GP” for Classic+, “TI” for Classic, “SI” for Basic)", "TI");

                    // Only emptiness is checked. The credentials are not tried against the
                    // service, so true does not mean a send will succeed.
                    if (!string.IsNullOrEmpty(skebbyUsername)
                        && !string.IsNullOrEmpty(skebbyPassword)
                        && !string.IsNullOrEmpty(skebbySMSType))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandling.WriteExceptionToDisk(ex);
                    return false;
                }
            }

        }
    }
}
