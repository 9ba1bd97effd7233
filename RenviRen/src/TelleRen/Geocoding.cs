/*
 * Looks up an address with an asynchronous HTTP GET to a URL read from the settings store, then
 * turns the JSON reply into a response holding a status and a list of results, each with the
 * formatted address and a few decoded address parts. GoogleGeocodeApiQueryAsync returns at once,
 * and the answer arrives later through QueryCompleted, raised from the WebClient completion
 * callback. A failed or cancelled download produces status REQUEST_FAILED with an empty result
 * list, not an exception. Parse is public and static, so a stored reply can be decoded without
 * sending a request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace TelleRen
{
    /// <summary>
    /// Address look-up through the Google Geocoding web API (JSON). The address and the API key
    /// go into the query string of the GoogleGeocoding.Url setting; QueryCompleted is raised with
    /// the answer (status and results) when the request ends.
    /// </summary>
    public class Geocoding
    {
        public delegate void QueryCompletedEventHandler(GeocodeApiQueryResponse response);

        public event QueryCompletedEventHandler QueryCompleted;

        /// <summary>
        /// A null apiKey takes the GoogleGeocoding.ApiKey setting.
        /// </summary>
        public void GoogleGeocodeApiQueryAsync(string address, string apiKey)
        {
            string url = SettingsHelper.GetSettingFromDataBase("GoogleGeocoding", "Url",
                "The address of the Google Geocoding API", "https://maps.googleapis.com/maps/api/geocode/json", true);
            if (apiKey == null)
                apiKey = SettingsHelper.GetSettingFromDataBase("GoogleGeocoding", "ApiKey",
                    "The key of the Google Geocoding API", "", true);

            // Each call gets its own WebClient, so overlapping queries share no client. The
            // handler disposes it first, which does no harm because the reply text is held in the
            // event arguments.
            WebClient client = new WebClient();
            client.Encoding = System.Text.Encoding.UTF8;
            client.DownloadStringCompleted += (sender, e) =>
            {
                client.Dispose();
                // Error and Cancelled are checked before e.Result, because reading Result after a
                // failed download throws. Malformed JSON makes Parse throw inside this handler,
                // and nothing here catches it.
                GeocodeApiQueryResponse response = e.Error != null || e.Cancelled
                    ? new GeocodeApiQueryResponse { status = "REQUEST_FAILED", results = new List<Result>() }
                    : Parse(e.Result);
                // Nothing is raised when no one has subscribed, so handlers must be attached
                // before the request can finish, which in practice means before the call.
                QueryCompleted?.Invoke(response);
            };
            // Both values are escaped for the query string. For example, "Main St 5" becomes
            // "Main%20St%205", and a null address or key is sent as an empty value.
            client.DownloadStringAsync(new Uri(url + "?address=" + Uri.EscapeDataString(address ?? string.Empty) + "&key=" + Uri.EscapeDataString(apiKey ?? string.Empty)));
        }

        public static GeocodeApiQueryResponse Parse(string json)
        {
            JObject root = JObject.Parse(json);
            GeocodeApiQueryResponse response = new GeocodeApiQueryResponse
            {
                status = (string)root["status"],
                results = new List<Result>()
            };
            // A reply without "results" gives an empty list, and one without "status" gives a null
            // status.
            foreach (JToken item in root["results"] ?? new JArray())
            {
                Result result = new Result { FormattedAddress = (string)item["formatted_address"], DecodedAddress = new Address() };
                foreach (JToken component in item["address_components"] ?? new JArray())
                {
                    // The if chain files each component under the first type it matches. A
                    // component typed ["locality","political"] sets City, and a later component of
                    // the same type overwrites the earlier one. Region and country take
                    // short_name, and every other part takes long_name.
                    string[] types = (component["types"] ?? new JArray()).Select(t => (string)t).ToArray();
                    string longName = (string)component["long_name"];
                    string shortName = (string)component["short_name"];
                    if (types.Contains("route"))
                        result.DecodedAddress.StreetName = longName;
                    else if (types.Contains("street_number"))
                        result.DecodedAddress.StreetNumber = longName;
                    else if (types.Contains("postal_code"))
                        result.DecodedAddress.PostalCode = longName;
                    else if (types.Contains("locality"))
                        result.DecodedAddress.City = longName;
                    else if (types.Contains("administrative_area_level_2"))
                        result.DecodedAddress.RegionCode = shortName;
                    else if (types.Contains("country"))
                        result.DecodedAddress.CountryCode = shortName;
                }
                response.results.Add(result);
            }
            return response;
        }

        public class GeocodeApiQueryResponse
        {
            public string status { get; set; }
            public List<Result> results { get; set; }
        }

        public class Result
        {
            public string FormattedAddress { get; set; }
            public Address DecodedAddress { get; set; }

            /// <summary>
            /// Returning FormattedAddress lets a list or combo box of results show the address text
            /// directly.
            /// </summary>
            public override string ToString()
            {
                return FormattedAddress;
            }
        }

        public class Address
        {
            public string StreetName { get; set; }
            public string StreetNumber { get; set; }
            public string PostalCode { get; set; }
            public string City { get; set; }
            public string RegionCode { get; set; }
            public string CountryCode { get; set; }
        }
    }
}
