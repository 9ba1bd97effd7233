/*
 * Wraps a shipping web API: it builds a shipment request from an order, posts it as JSON, reads
 * back the shipment result and lists the available carriers. ShippyPro holds the API key, and each
 * call opens a new HttpClient that sends the key as HTTP Basic credentials with an empty password.
 * Ship.createShipment fills a Ship from an order after validating the addresses; the filled object
 * is then passed to ShippyPro.Ship, which wraps it in a ShipmentRoot with the method name.
 * Address, Parcel, CarriersRoot, CarrierInfo and ShipmentResult are plain data shapes whose
 * property names Json.NET maps to the JSON fields.
 */
using RenviRen;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace TelleRen
{
    namespace Shipment
    {
        /// <summary>
        /// The key is the only state an instance keeps; each call creates and disposes its own
        /// HttpClient.
        /// </summary>
        public class ShippyPro
        {
            /// <summary>
            /// Both request methods read this public field each time they build the authorization
            /// header, so changing it affects later calls.
            /// </summary>
            public string ApiKey;
            public ShippyPro(string ApiKey)
            {
                this.ApiKey = ApiKey;
            }
            /// <summary>
            /// Returns the deserialized result, or throws when the response body contains the word
            /// Error. The check is a case-sensitive substring search over the whole body, so that
            /// text in any field triggers it.
            /// </summary>
            public async Task<ShipmentResult> Ship(Ship shipment)
            {
                // The API takes a method name plus parameters; Params is the filled Ship,
                // serialized with its property names as the JSON keys.
                var shipmentRoot = new ShipmentRoot
                {
                    Method = "Ship",
                    Params = shipment
                };

                // Indented formatting only adds whitespace and leaves the payload content the
                // same.
                string jsonShipment = JsonConvert.SerializeObject(shipmentRoot, Newtonsoft.Json.Formatting.Indented);

                string jsonShipmentResult = await this.GetShipJson(jsonShipment);

                // The raw body is appended to the exception message so the caller can see what the
                // service returned.
                if (jsonShipmentResult.Contains("Error"))
                    throw new System.Exception("Unable to complete shipment request!" + jsonShipmentResult);

                // When deserializing, Json.NET matches property names case-insensitively, so a key
                // of either "result" or "Result" fills ShipmentResult.Result.
                ShipmentResult shipmentResult = JsonConvert.DeserializeObject<ShipmentResult>(jsonShipmentResult);

                return shipmentResult;
            }
            /// <summary>
            /// Posts the JSON to the api?1 path under the base address and returns the response
            /// body whatever the HTTP status. Network failures propagate to the caller.
            /// </summary>
            private async Task<string> GetShipJson(string json)
            {
                var baseAddress = new System.Uri("https://www.shippypro.com/");
                string responseData = "";
                using (var httpClient = new HttpClient { BaseAddress = baseAddress })
                {
                    // Example: ApiKey "abc" is encoded from "abc:" and gives the header value
                    // "Basic YWJjOg==". TryAddWithoutValidation adds the header without format
                    // checks.
                    httpClient.DefaultRequestHeaders.TryAddWithoutValidation("authorization", "Basic " + Base64Encode(ApiKey + ":"));
                    // A StringContent created without an encoding or media type is sent as UTF-8
                    // with a text/plain content type.
                    using (var content = new StringContent(json))
                    {
                        using (var response = await httpClient.PostAsync("api?1", content))
                        {
                            responseData = await response.Content.ReadAsStringAsync();

                        }
                    }
                }
                return responseData;
            }
            /// <summary>
            /// Returns the UTF-8 bytes of the text as standard Base64, with = padding.
            /// </summary>
            public string Base64Encode(string plainText) => System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(plainText));

            /// <summary>
            /// Follows the same request pattern as GetShipJson, but posts a fixed GetCarriers body
            /// to api?6. The body is declared as application/json and encoded with
            /// Encoding.Default, the platform default encoding.
            /// </summary>
            private async Task<string> GetCarriersJson()
            {
                string responseData = "";
                var baseAddress = new System.Uri("https://www.shippypro.com/");
                using (var httpClient = new HttpClient { BaseAddress = baseAddress })
                {
                    httpClient.DefaultRequestHeaders.TryAddWithoutValidation("authorization", "Basic " + Base64Encode(ApiKey + ":"));

                    using (var content = new StringContent("{  \"Method\": \"GetCarriers\",  \"Params\": {}}", Encoding.Default, "application/json"))
                    {
                        using (var response = await httpClient.PostAsync("api?6", content))
                        {
                            responseData = await response.Content.ReadAsStringAsync();
                        }
                    }
                }
                return responseData;
            }

            /// <summary>
            /// The dictionary keys and arrays in the returned object come straight from the
            /// service's JSON.
            /// </summary>
            public async Task<CarriersRoot> GetCarriers()
            {
                string jsonCarriersResponse = await GetCarriersJson();

                CarriersRoot rootCarriers = JsonConvert.DeserializeObject<CarriersRoot>(jsonCarriersResponse);

                // An empty body makes DeserializeObject return null, which is reported here; a
                // body that is not JSON throws from Json.NET instead.
                if (rootCarriers == null)
                    throw new System.Exception("Cannot deserialize carriers response");

                return rootCarriers;
            }
        }
        /// <summary>
        /// This is the top-level request envelope: Method names the API operation and Params
        /// carries its arguments.
        /// </summary>
        public class ShipmentRoot
        {
            public string Method { get; set; }
            public Ship Params { get; set; }
        }
        /// <summary>
        /// These are the parameters of the Ship method. Property names keep their exact casing
        /// because Json.NET writes them unchanged as the JSON field names.
        /// </summary>
        public class Ship
        {
            public Address from_address { get; set; }
            public Address to_address { get; set; }
            /// <summary>
            /// createShipment always fills this with a single parcel.
            /// </summary>
            public Parcel[] parcels { get; set; }
            /// <summary>
            /// Kept as a string so the amount can be written in invariant-culture form, with a dot
            /// as the decimal separator.
            /// </summary>
            public string TotalValue { get; set; }
            public string TransactionID { get; set; }
            public string ContentDescription { get; set; }
            public int Insurance { get; set; }
            public string InsuranceCurrency { get; set; }
            public int CashOnDelivery { get; set; }
            public string CashOnDeliveryCurrency { get; set; }
            public int CashOnDeliveryType { get; set; }
            public string CarrierName { get; set; }
            public string CarrierService { get; set; }
            public int CarrierID { get; set; }
            public string OrderID { get; set; }
            public string RateID { get; set; }
            public string Incoterm { get; set; }
            public string BillAccountNumber { get; set; }
            public string Note { get; set; }
            public bool Async { get; set; }
            /// <summary>
            /// Fills every field of this instance from the order, checking required data first. The
            /// first missing value throws an exception whose message is the matching localized
            /// validation text, and any fields already assigned before that point keep their new
            /// values.
            /// </summary>
            public void createShipment(RenviRen.Orders order)
            {
                // The recipient comes from the order's alternative address, so an order without
                // one cannot be shipped.
                if (order.AlternativeAddressId == null) throw new System.Exception(Properties.Resources.CarrierRequestValidation_AlternativeAdress);

                AlternativeAddresses altAddress = order.AlternativeAddressId;

                Countries country = altAddress.CountryId;

                if (country == null) throw new System.Exception(Properties.Resources.CarrierRequestValidation_GeneralCountryObject);

                // The ISO2 code is checked early because it is later copied into
                // to_address.country.
                if (country.CodeISO2 == null) throw new System.Exception(Properties.Resources.CarrierRequestValidation_GeneralCountryCode);

                Stores store = order.CreateStoreId;

                // The store is the sender; CreateContactId below supplies the recipient's name.
                if (store == null) throw new System.Exception(Properties.Resources.CarrierRequestValidation_GeneralStoreIdFromAdress);

                Contacts contact = order.CreateContactId;

                Address to_address = new Address();

                // The contact's full name fills both the name and the company of the recipient.
                if (contact == null || string.IsNullOrEmpty(contact.FullName)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_ToAdressName);
                to_address.name = contact.FullName;
                to_address.company = contact.FullName;

                if (string.IsNullOrEmpty(altAddress.StreetName) || string.IsNullOrEmpty(altAddress.StreetNumber)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_ToAdressStreet);
                // Example: street name "Main Street" and number "12" give street1 "Main Street
                // 12". street2 is sent as an empty string rather than left out.
                to_address.street1 = altAddress.StreetName + " " + altAddress.StreetNumber;
                to_address.street2 = "";

                if (string.IsNullOrEmpty(altAddress.City)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_ToAdressCity);
                to_address.city = altAddress.City;

                if (string.IsNullOrEmpty(altAddress.RegionCode)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_ToAdressRegionCode);
                to_address.state = altAddress.RegionCode;

                if (string.IsNullOrEmpty(altAddress.PostalCode)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_ToAdressZip);
                to_address.zip = altAddress.PostalCode;

                if (altAddress.CountryId == null) throw new System.Exception(Properties.Resources.CarrierRequestValidation_ToAdressCountry);
                to_address.country = altAddress.CountryId.CodeISO2;

                if (string.IsNullOrEmpty(altAddress.Tel)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_ToAdressPhone);
                to_address.phone = altAddress.Tel;

                if (string.IsNullOrEmpty(altAddress.Email)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_ToAdressEmail);
                to_address.email = altAddress.Email;

                // Assigned only after every recipient check has passed, so a sender check that
                // fails later still leaves this new to_address on the instance.
                this.to_address = to_address;

                Address from_address = new Address();

                // The sender name is the store name, while the company name and the country code
                // come from the store's company record.
                if (string.IsNullOrEmpty(store.Name)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_FromAdressName);
                from_address.name = store.Name;

                if (string.IsNullOrEmpty(store.CompanyId.Name)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_FromAdressCompany);
                from_address.company = store.CompanyId.Name;

                if (string.IsNullOrEmpty(store.Address)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_FromAdressStreet);
                from_address.street1 = store.Address;
                from_address.street2 = "";

                if (string.IsNullOrEmpty(store.City)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_FromAdressCity);
                from_address.city = store.City;

                if (string.IsNullOrEmpty(store.RegionCode)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_FromAdressRegion);
                from_address.state = store.RegionCode;

                if (string.IsNullOrEmpty(store.PostalCode)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_FromAdressZip);
                from_address.zip = store.PostalCode;

                if (store.CompanyId.CountryId == null) throw new System.Exception(Properties.Resources.CarrierRequestValidation_FromAdressCountryCode);
                from_address.country = store.CompanyId.CountryId.CodeISO2;

                if (string.IsNullOrEmpty(store.Tel)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_FromAdressPhone);
                from_address.phone = store.Tel;

                if (string.IsNullOrEmpty(store.Email)) throw new System.Exception(Properties.Resources.CarrierRequestValidation_FromAdressEmail);
                from_address.email = store.Email;

                this.from_address = from_address;

                // Every order gets one parcel with the fixed dimensions 5 × 5 × 5 and weight 10,
                // regardless of its contents.
                Parcel[] parcels = new Parcel[1];

                Parcel prcl = new Parcel();
                prcl.length = 5;
                prcl.width = 5;
                prcl.height = 5;
                prcl.weight = 10;

                parcels[0] = prcl;

                this.parcels = new Parcel[1];

                this.parcels[0] = prcl;

                // The net value including VAT is required. Invariant formatting turns 1234.5 into
                // "1234.5" whatever the culture of the machine.
                if (!order.NetValueVatIncluded.HasValue) throw new System.Exception(Properties.Resources.CarrierRequestValidation_TotalValue);
                this.TotalValue = order.NetValueVatIncluded.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);

                // Example: order number 1052 and store code "S01" give the transaction id
                // "1052-S01".
                this.TransactionID = order.OrderNumber.ToString() + "-" + store.Code;

                this.ContentDescription = "ship";

                // Fixed defaults follow: no insurance and no cash on delivery, both in EUR, with
                // zero as the cash-on-delivery type.
                this.Insurance = 0;

                this.InsuranceCurrency = "EUR";

                this.CashOnDelivery = 0;

                this.CashOnDeliveryCurrency = "EUR";

                this.CashOnDeliveryType = 0;

                // Carrier name, carrier id and rate are sent as empty or zero; only the service
                // level is fixed, to Standard.
                this.CarrierName = "";

                this.CarrierService = "Standard";

                this.CarrierID = 0;

                // OrderID carries the internal order id, while TransactionID carries the order
                // number together with the store code.
                this.OrderID = order.OrderId.ToString();

                this.RateID = "";

                // DAP is the Incoterms code sent with every shipment.
                this.Incoterm = "DAP";

                this.BillAccountNumber = "";

                this.Note = "";

                this.Async = false;
            }
        }
        /// <summary>
        /// Postal address using the field names of the API. createShipment fills all ten fields and
        /// always leaves street2 empty.
        /// </summary>
        public class Address
        {
            public string name { get; set; }
            public string company { get; set; }
            public string street1 { get; set; }
            public string street2 { get; set; }
            public string city { get; set; }
            public string state { get; set; }
            public string zip { get; set; }
            public string country { get; set; }
            public string phone { get; set; }
            public string email { get; set; }
        }
        /// <summary>
        /// Parcel size and weight as floats; createShipment sets 5, 5, 5 and 10.
        /// </summary>
        public class Parcel
        {
            public float length { get; set; }

            public float width { get; set; }

            public float height { get; set; }

            public float weight { get; set; }
        }
        /// <summary>
        /// Response of GetCarriers: each dictionary key maps to an array of carrier entries.
        /// </summary>
        public class CarriersRoot
        {
            [JsonProperty]
            public Dictionary<string, CarrierInfo[]> Carriers { get; set; }
        }
        /// <summary>
        /// One carrier option. CarrierID is a string here while Ship.CarrierID is an int, so the
        /// value has to be parsed before it can go into a request.
        /// </summary>
        public class CarrierInfo
        {
            [JsonProperty]
            public string CarrierID { get; set; }
            [JsonProperty]
            public string CarrierService { get; set; }
            [JsonProperty]
            public string Label { get; set; }
            [JsonProperty]
            public string CarrierLogo { get; set; }
        }
        /// <summary>
        /// Deserialized result of the Ship call; fields missing from the response stay null.
        /// </summary>
        public class ShipmentResult
        {
            public string Result { get; set; }

            public string NewOrderID { get; set; }

            public string LabelURL { get; set; }

            public string[] PDF { get; set; }

            /// <summary>
            /// ZPL and AdditionalTrackingNumbers use object[] so that any JSON element type can be
            /// read without a mapping error.
            /// </summary>
            public object[] ZPL { get; set; }

            public string TrackingCarrier { get; set; }

            public string TrackingNumber { get; set; }

            public string TrackingExternalLink { get; set; }

            public object[] AdditionalTrackingNumbers { get; set; }

            public string Status { get; set; }
        }
    }
}
