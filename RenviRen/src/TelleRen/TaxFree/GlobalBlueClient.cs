/*
 * Wraps the tax-free issuing HTTP API: the constructor checks the credentials and at once
 * downloads the country list, and each API method then posts JSON to a path under ApiUrl and turns
 * the reply into a model, a tuple or an exception. Every authenticated call goes through
 * CreateHeaderKeyPairs, which first requests a new session token via GetToken, so each such call
 * costs at least two round trips. All requests go through POSTRequest, which does not throw on
 * HTTP errors, so each caller checks IsSuccessful or the status code itself. Country codes are
 * translated between alpha-2 codes, names and numeric codes using the cached Countries list.
 */
using TelleRen.Properties;
using TelleRen.TaxFree.Models;
using TelleRen.TaxFree.Models.Void;
using TelleRen.Trusted;
using FileHelpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;

namespace TelleRen.TaxFree
{
    /// <summary>
    /// Construction is not cheap: it performs a token request and a countries request, and it
    /// throws if either fails.
    /// </summary>
    public class GlobalBlueClient
    {
        #region Class Properties
        # region GlobalBlue required properties
        /// <summary>
        /// Endpoint paths are appended by plain string concatenation, so this value must end with
        /// the path separator for the combined URL to be well formed.
        /// </summary>
        public string ApiUrl { get; set; }
        public string DeskID { get; set; }
        /// <summary>
        /// Sent together with Username in the body of every token request.
        /// </summary>
        public string Password { get; set; }
        public string ShopID { get; set; }
        public string Username { get; set; }
        public string WebUrl { get; set; }
        #endregion
        /// <summary>
        /// Filled once in the constructor from GetCountries and never refreshed; the lookups in
        /// CheckEligibility, ParseIssueResponseContent and GetTraveller all depend on it.
        /// </summary>
        public List<Countries> Countries { get; }
        #endregion

        private readonly HttpClient httpClient;

        #region GlobalBlue Stuff
        #region Constructor
        public GlobalBlueClient(string apiUrl, string deskID, string password, string shopID, string username, string webUrl)
        {
            ApiUrl = apiUrl;
            DeskID = deskID;
            Password = password;
            ShopID = shopID;
            Username = username;
            WebUrl = webUrl;

            // Runs before any network call; ApiUrl and WebUrl are not part of this check.
            if (!CheckEmptySettings())
            {
                throw new InvalidOperationException(Resources.GlobalBlueSettingsNotConfigured);
            }

            // Must run after the credentials are assigned, because GetCountries fetches a token
            // with Username and Password; any failure or an empty list propagates out of the
            // constructor.
            Countries = GetCountries();
            httpClient = new HttpClient();
            httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
        }
        #endregion Constructor

        #region Utility Functions
        /// <summary>
        /// Returns true only when DeskID, Password, ShopID and Username are all non-empty; the
        /// constructor throws on false.
        /// </summary>
        public bool CheckEmptySettings() => string.IsNullOrEmpty(DeskID) || string.IsNullOrEmpty(Password) || string.IsNullOrEmpty(ShopID) || string.IsNullOrEmpty(Username) ? false : true;
        #endregion Utility Functions

        #region API caller functions
        public Models.Eligibility.CheckEligibilityResult CheckEligibility(decimal totalAmount, string countryISOCode2)
        {
            // Country resolution: an empty code sends a null CountryCode, and "de" in any case
            // maps straight to 280 without consulting Countries. Any other code is matched
            // case-insensitively against AlpCode2 and replaced by that entry's numeric
            // CountryCode; for example, "fr" finds the entry whose AlpCode2 is "FR". No match
            // throws with the ineligible-country resource message. The null-Countries check runs
            // only for non-empty codes.
            var body = JObject.FromObject(new
            {
                CountryCode = countryISOCode2 != "" ?
                Countries == null ? throw new Exception("Countries null error!") :
                countryISOCode2.ToLower() == "de" ? 280 : Countries.Where(c => c.AlpCode2 != null && c.AlpCode2.ToLower() == countryISOCode2.ToLower()).Any() ? (Countries.Where(c => c.AlpCode2 != null && c.AlpCode2.ToLower() == countryISOCode2.ToLower()).Select(c => c.CountryCode).First()) : throw new Exception(Resources.ReceiptIneligibleTaxFreeCountryReason) :
                (int?)null,
                TransactionTotalAmount = totalAmount
            });

            // A non-success reply throws with RestSharp's ErrorMessage rather than with the
            // response body.
            var response = POSTRequest(ApiUrl + "api/TfsIssuingService/TouristEligibilityDetection", body.ToString(), CreateHeaderKeyPairs());
            if (!response.IsSuccessful)
            {
                throw new InvalidOperationException(response.ErrorMessage);
            }

            return JsonConvert.DeserializeObject<Models.Eligibility.CheckEligibilityResult>(response.Content);
        }

        /// <summary>
        /// Maps an issue-response JSON into a fixed 16-item tuple. Callers depend on the positional
        /// order, which differs from the JSON layout, so reorder both sides together.
        /// </summary>
        public (string, string, string, string, string, string, string, string, string, string, string, string, string, string, string, long) ParseIssueResponseContent(string content, string sqlConnection)
        {
            if (string.IsNullOrEmpty(content)) 
                throw new Exception("Error updating contact!");

            if (Countries == null)
                throw new Exception("Countries null error!");

            var result = JsonConvert.DeserializeObject<Models.IssueResult.Root>(content);

            if (result == null)
                throw new Exception("Error fetching global blue contact!");

            var address = result.Data.TravellerAddress.address;
            var dob = result.Data.Traveller.dateofbirth;
            var city = result.Data.TravellerAddress.city;
            // countryofresidence is a numeric string converted with Convert.ToInt32 and matched to
            // CountryCode; First throws if no entry matches, and a non-numeric value throws a
            // FormatException.
            var country = Countries.Where(c => c.CountryCode == Convert.ToInt32(result.Data.TravellerAddress.countryofresidence)).First().AlpCode2;
            // The transaction's numericDocIdentifier is returned in the slot named nationalityNo.
            var nationalityNo = result.Data.numericDocIdentifier;
            var passportType = result.Data.Traveller.documenttype;
            var email = result.Data.TravellerAddress.email;
            var fName = result.Data.Traveller.firstname;
            var gBID = result.Data.Traveller.globalblueid;
            // For example, "Female" or "FEMALE" gives "F", any other non-empty value such as
            // "male" gives "M", and null or empty gives "".
            var gender = !string.IsNullOrEmpty(result.Data.Traveller.gender) ? result.Data.Traveller.gender.ToLower() == "female" ? "F" : "M" : "";
            var lName = result.Data.Traveller.lastname;
            var mobile = result.Data.TravellerAddress.mobilenumber;
            var notes = "Contact from Global Blue";
            var passportNum = result.Data.Traveller.passportnumber;
            var postCode = result.Data.TravellerAddress.zip;
            // transactionID is the tuple's only non-string item, a long, and it sits in the last
            // position.
            var transactionID = result.Data.transactionID;

            return (address, dob, city, country, nationalityNo, passportType, email, fName, gBID, gender, lName, mobile, notes, passportNum, postCode, transactionID);
        }

        public List<Countries> GetCountries()
        {
            var headers = CreateHeaderKeyPairs();

            // Sent with a null body, so POSTRequest attaches none.
            var response = POSTRequest(ApiUrl + "api/TfsIssuingService/GetCountries", null, CreateHeaderKeyPairs());

            // Any status other than exactly 200 throws with the raw body, so another 2xx status
            // such as 204 also fails here.
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception(response.Content);

            var results = new List<Countries>();

            if (response.IsSuccessful)
                results = JsonConvert.DeserializeObject<List<Countries>>(response.Content);

            // An empty list is treated as a failure, so after successful construction Countries
            // always holds at least one entry.
            return results.Count > 0
                ? results
                : throw new Exception("Global Blue Client returned 0 countries!");
        }

        public string GetToken()
        {
            // Posts Username, Password and Duration 3600 without a session header, since this is
            // the call that produces the token.
            var body = JObject.FromObject(new
            {
                Username,
                Password,
                Duration = 3600
            });

            var response = POSTRequest(ApiUrl.TrimEnd() + "api/UserAuthentication/RequestSessionToken", body.ToString(), null);
            if (!response.IsSuccessful)
            {
                // A 403 is reported as a credentials error through the resource message; every
                // other failure puts both the body and the status in the exception text.
                if (response.StatusCode == HttpStatusCode.Forbidden)
                {
                    throw new InvalidOperationException(Resources.GeneralInvalidUsernamePassword);
                }
                else
                {
                    throw new Exception($"Error when connecting to Global Blue. Response Content: {response.Content}. Status Code: {response.StatusCode}");
                }
            }
            JObject jo = JObject.Parse(response.Content);
            // Returns the Token property as a string, or null if the reply has no Token key.
            return jo != null ? (string) jo["Token"] : throw new Exception("Deserialized JSON string is null.");
        }

        /// <summary>
        /// Failures do not propagate: a missing id, a non-success reply or any other exception is
        /// logged to disk and turned into a result with an empty Transactions list. Callers
        /// therefore cannot tell "not found" apart from an error and should only check the list's
        /// count.
        /// </summary>
        public Models.SearchTransaction.SearchTransactionResult SearchTransaction(string transactionId)
        {
            try
            {
                if (string.IsNullOrEmpty(transactionId)) throw new ArgumentNullException("Transaction id is missing.");

                // The transaction id is sent as NumericDocIdentifier.
                var body = new Models.SearchTransaction.SearchTransactionRequest
                {
                    NumericDocIdentifier = transactionId
                };

                var response = POSTRequest(ApiUrl + "api/TfsIssuingService/SearchTransactions", JsonConvert.SerializeObject(body), CreateHeaderKeyPairs());

                if (response.IsSuccessful)
                    return JsonConvert.DeserializeObject<Models.SearchTransaction.SearchTransactionResult>(response.Content);                    

                throw new Exception($"Could not find transaction: { transactionId }");
            }
            catch (ArgumentNullException argEx)
            {
                LogHandling.LogMessageToDisk(argEx.Message);
                return new Models.SearchTransaction.SearchTransactionResult
                {
                    Transactions = new List<Models.SearchTransaction.Transaction>()
                };
            }
            catch (Exception ex)
            {
                LogHandling.LogMessageToDisk(ex.Message);
                return new Models.SearchTransaction.SearchTransactionResult
                {
                    Transactions = new List<Models.SearchTransaction.Transaction>()
                };
            }
        }

        /// <summary>
        /// Resolves the country by its full name, case-insensitively, then posts an MRZ-style
        /// identifier. For example, country "Germany" and passport "ab123" give countryCode 280 and
        /// MrzData "I+280+AB123". Any failure, including an unknown name or a non-success reply, is
        /// logged and returns the string "ERROR", so callers must compare the result against that
        /// sentinel.
        /// </summary>
        public string GetTraveller(string country, string passportNumber)
        {
            try
            {
                if (string.IsNullOrEmpty(country)) throw new Exception("Country name missing!");

                if (string.IsNullOrEmpty(passportNumber)) throw new Exception("Passport number missing!");

                int countryCode = Convert.ToInt32(Countries
                                    .Where(c => c.Name.ToLower() == country.ToLower())
                                    .Select(e => e.Name.ToLower() == "germany" ? 280 : e.CountryCode)
                                    .First());

                var body = JObject.FromObject(new
                {
                    TravellerIdent = new
                    {
                        MrzData = $"I+{countryCode}+{passportNumber.ToUpper()}"
                    }
                });

                // Posts to the RequestSessionToken path with a session header and returns the
                // reply's Token field.
                var response = POSTRequest(ApiUrl + "api/UserAuthentication/RequestSessionToken", body.ToString(), CreateHeaderKeyPairs());

                if (!response.IsSuccessful)
                    throw new Exception(response.Content);

                JObject jo = JObject.Parse(response.Content);
                return jo == null ? "ERROR" : (string)jo["Token"];
            }
            catch (Exception ex)
            {
                LogHandling.LogMessageToDisk(ex.Message);
                return "ERROR";
            }
        }

        /// <summary>
        /// Returns only when the HTTP call succeeds and the body reports VoidSuccessful; every
        /// other outcome throws, naming request.DocIdentifier.
        /// </summary>
        public Models.Void.VoidResult VoidTransaction(Models.Void.VoidRequest request)
        {
            if (request == null)
            {
                throw new Exception("Could not void transaction. Void request obj is null.");
            }

            var response = POSTRequest(ApiUrl + "api/TfsIssuingService/VoidCheque", JsonConvert.SerializeObject(request), CreateHeaderKeyPairs());
            if (!response.IsSuccessful)
            {
                throw new Exception("Could not void transaction: " + request.DocIdentifier);
            }

            var content = JsonConvert.DeserializeObject<VoidResult>(response.Content);
            if (content == null || !content.VoidSuccessful)
            {
                throw new InvalidOperationException("Could not void transaction with id:" + request.DocIdentifier);
            }

            return content;
        }

        /// <summary>
        /// Calls GetToken on every use, so the token is not cached and each authenticated request
        /// is preceded by its own token request.
        /// </summary>
        private KeyValuePair<string, string>[] CreateHeaderKeyPairs() => new KeyValuePair<string, string>[] { new KeyValuePair<string, string>("GB-SessionToken", GetToken()) };

        /// <summary>
        /// Logs the URL, forces TLS 1.2 through the process-wide ServicePointManager setting, and
        /// builds a fresh RestClient for each call. Headers that are null or empty are skipped, and
        /// the body is attached only when non-empty. RestSharp's Execute reports transport and HTTP
        /// failures through the response instead of throwing, so callers must check IsSuccessful or
        /// StatusCode.
        /// </summary>
        private IRestResponse POSTRequest(string uri, string body, params KeyValuePair<string, string>[] headers)
        {
            LogHandling.LogMessageToDisk($"URL: { uri }");
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var client = new RestClient(uri);
            var request = new RestRequest(Method.POST);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/json");
            if (headers != null && headers.Length > 0)
                for (int i = 0; i < headers.Length; i++)
                    request.AddHeader(headers[i].Key, headers[i].Value);

            if (!string.IsNullOrEmpty(body))
                request.AddParameter("application/json", body, ParameterType.RequestBody);

            IRestResponse response = client.Execute(request);

            return response;
        }

        /// <summary>
        /// Sends a bodyless request built with Method.POST and carrying only the JSON Accept and
        /// Content-Type headers; unlike POSTRequest, it adds no session header and does not set the
        /// TLS protocol.
        /// </summary>
        private IRestResponse GETRequest(string uri)
        {
            LogHandling.LogMessageToDisk($"URL: { uri }");
            var client = new RestClient(uri);
            var request = new RestRequest(Method.POST);
            request.AddHeader("Accept", "application/json");
            request.AddHeader("Content-Type", "application/json");

            return client.Execute(request);
        }
        #endregion API caller functions
        #endregion GlobalBlue Stuff
    }
}
