/*
 * Checks an EU VAT number against the VIES checkVat service with hand-built SOAP. checkVatApprox
 * wraps the inputs in a checkVatApprox envelope. Post sends it over HTTP and returns the
 * checkVatApproxResponse element, and the method then copies that element's children back into the
 * ref and out arguments. AddOptional and Value are the two halves of this mapping, and both work
 * in the VIES types namespace. A SOAP fault, or an answer without that element, ends in an
 * exception.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace TelleRen.VatServiceReference
{
    /// <summary>
    /// The answer of the EU VAT number check (VIES checkVatApprox). Fields, since the client
    /// fills them through ref/out arguments.
    /// </summary>
    public class checkVatApproxResponse
    {
        public string countryCode;
        public string vatNumber;
        public bool valid;
        public string traderName;
        public string traderCompanyType;
        public string traderAddress;
        public string traderStreet;
        public string traderPostcode;
        public string traderCity;
        public string traderNameMatch;
        public string traderCompanyTypeMatch;
        public string traderStreetMatch;
        public string traderPostcodeMatch;
        public string traderCityMatch;
        public string requestIdentifier;
    }

    /// <summary>
    /// SOAP client of the VIES checkVat service: posts the checkVatApprox request to the address
    /// of the VatService.Url setting and reads the answer back into the arguments. A SOAP fault is
    /// thrown as an exception with its text.
    /// </summary>
    public class checkVatPortTypeClient
    {
        /// <summary>
        /// Every request and answer element is qualified with this namespace, so an answer field in
        /// any other namespace reads as null.
        /// </summary>
        private const string TypesNamespace = "urn:ec.europa.eu:taxud:vies:services:checkVat:types";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Types = TypesNamespace;

        /// <summary>
        /// Sends one check and returns the service's requestDate, or DateTime.MinValue when that
        /// date is missing or does not parse. The ref trader fields go out as match criteria and
        /// come back replaced by what the service returns.
        /// </summary>
        public DateTime checkVatApprox(ref string countryCode, ref string vatNumber, ref string traderName, ref string traderCompanyType,
            ref string traderStreet, ref string traderPostcode, ref string traderCity, string requesterCountryCode, string requesterVatNumber,
            out bool valid, out string traderAddress, out string traderNameMatch, out string traderCompanyTypeMatch, out string traderStreetMatch,
            out string traderPostcodeMatch, out string traderCityMatch, out string requestIdentifier)
        {
            // The service address comes from the VatService/Url setting, with the public VIES
            // endpoint passed as its default value.
            string url = SettingsHelper.GetSettingFromDataBase("VatService", "Url", "The address of the EU VAT number check service (VIES)",
                "https://ec.europa.eu/taxation_customs/vies/services/checkVatService", true);

            // countryCode and vatNumber are always sent, even when empty; the other inputs are
            // sent only when they hold text.
            XElement request = new XElement(Types + "checkVatApprox",
                new XElement(Types + "countryCode", countryCode),
                new XElement(Types + "vatNumber", vatNumber));
            AddOptional(request, "traderName", traderName);
            AddOptional(request, "traderCompanyType", traderCompanyType);
            AddOptional(request, "traderStreet", traderStreet);
            AddOptional(request, "traderPostcode", traderPostcode);
            AddOptional(request, "traderCity", traderCity);
            AddOptional(request, "requesterCountryCode", requesterCountryCode);
            AddOptional(request, "requesterVatNumber", requesterVatNumber);
            XDocument envelope = new XDocument(new XElement(Soap + "Envelope", new XElement(Soap + "Body", request)));

            XElement answer = Post(url, envelope);

            // These two keep the caller's values when the answer leaves them out; every other
            // argument is overwritten, with null for an element the answer lacks.
            countryCode = Value(answer, "countryCode") ?? countryCode;
            vatNumber = Value(answer, "vatNumber") ?? vatNumber;
            traderName = Value(answer, "traderName");
            traderCompanyType = Value(answer, "traderCompanyType");
            traderStreet = Value(answer, "traderStreet");
            traderPostcode = Value(answer, "traderPostcode");
            traderCity = Value(answer, "traderCity");
            // valid is true only for the text "true" in any letter case; a missing element gives
            // false.
            valid = string.Equals(Value(answer, "valid"), "true", StringComparison.OrdinalIgnoreCase);
            traderAddress = Value(answer, "traderAddress");
            traderNameMatch = Value(answer, "traderNameMatch");
            traderCompanyTypeMatch = Value(answer, "traderCompanyTypeMatch");
            traderStreetMatch = Value(answer, "traderStreetMatch");
            traderPostcodeMatch = Value(answer, "traderPostcodeMatch");
            traderCityMatch = Value(answer, "traderCityMatch");
            requestIdentifier = Value(answer, "requestIdentifier");

            DateTime requestDate;
            // TryParse leaves requestDate at DateTime.MinValue on failure, so a bad or absent date
            // does not throw.
            DateTime.TryParse(Value(answer, "requestDate"), out requestDate);
            return requestDate;
        }

        /// <summary>
        /// Null and empty values are left out, so an unknown trader field is omitted rather than
        /// sent as an empty element.
        /// </summary>
        private static void AddOptional(XElement request, string name, string value)
        {
            if (!string.IsNullOrEmpty(value))
                request.Add(new XElement(Types + name, value));
        }

        private static string Value(XElement answer, string name)
        {
            return answer.Element(Types + name)?.Value;
        }

        /// <summary>
        /// Posts the envelope as compact UTF-8 XML and returns the checkVatApproxResponse element
        /// of the reply body.
        /// </summary>
        private static XElement Post(string url, XDocument envelope)
        {
            HttpWebRequest web = (HttpWebRequest)WebRequest.Create(url);
            web.Method = "POST";
            web.ContentType = "text/xml; charset=utf-8";
            web.Headers.Add("SOAPAction", "\"\"");
            byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            using (Stream stream = web.GetRequestStream())
                stream.Write(body, 0, body.Length);

            string text;
            try
            {
                using (WebResponse response = web.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    text = reader.ReadToEnd();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // A SOAP fault comes back with an HTTP error status, which GetResponse throws as
                // WebException; its body is read here so the fault text reaches the check below. A
                // failure with no response, such as a failed connection, propagates unchanged.
                using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream()))
                    text = reader.ReadToEnd();
            }

            // A reply without a Body leaves soapBody null, which ends in the unexpected-answer
            // exception below; text that is not XML throws from Parse.
            XElement soapBody = XDocument.Parse(text).Root.Element(Soap + "Body");
            // faultstring is read unqualified, as SOAP 1.1 places it; when it is absent, the whole
            // fault text becomes the message.
            XElement fault = soapBody?.Element(Soap + "Fault");
            if (fault != null)
                throw new Exception((string)fault.Element("faultstring") ?? fault.Value);
            XElement answer = soapBody?.Element(Types + "checkVatApproxResponse");
            if (answer == null)
                throw new Exception("Unexpected answer of the VAT number check service.");
            return answer;
        }
    }
}
