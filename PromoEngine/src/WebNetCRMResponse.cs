/*
 * Maps the JSON answer of the loyalty getCard call onto plain classes that Newtonsoft.Json fills.
 * Each JsonProperty names the camelCase key that is read into a PascalCase property. A response
 * holds a status code, a message and a list of cards, and each card carries customer data plus
 * lists of privacy entries, clusters, campaigns, wallet items, services and reservations. The
 * classes have no logic, so checking codes and statuses is left to the code that reads them.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PromoEngine
{
    /// <summary>
    /// Answer of WebNet loyalty/getCard
    /// </summary>
    public class WebNetCRMResponse
    {
        /// <summary>
        /// Non-nullable int: a missing key leaves 0, while an explicit JSON null makes
        /// Newtonsoft.Json throw during deserialization instead of storing a value.
        /// </summary>
        [JsonProperty("response")]
        public int Response { get; set; }

        [JsonProperty("responseMsg")]
        public string ResponseMsg { get; set; }

        /// <summary>
        /// Stays null when the key is absent from the JSON, so readers must null-check before
        /// iterating. An empty JSON array gives an empty list.
        /// </summary>
        [JsonProperty("cards")]
        public List<CardItem> Cards { get; set; }
    }

    /// <summary>
    /// A card of the WebNet getCard answer, with its customer, campaigns, wallet and services
    /// </summary>
    public class CardItem
    {
        [JsonProperty("responseCard")]
        public int ResponseCard { get; set; }

        [JsonProperty("card")]
        public string Card { get; set; }

        [JsonProperty("newCard")]
        public string NewCard { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Read as long, so customer numbers beyond the int range still fit.
        /// </summary>
        [JsonProperty("customer")]
        public long Customer { get; set; }

        [JsonProperty("legalEntity")]
        public int LegalEntity { get; set; }

        [JsonProperty("businessName")]
        public string BusinessName { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("surname")]
        public string Surname { get; set; }

        [JsonProperty("sex")]
        public string Sex { get; set; }

        [JsonProperty("birthDate")]
        public string BirthDate { get; set; }

        [JsonProperty("fiscalCode")]
        public string FiscalCode { get; set; }

        [JsonProperty("vatCode")]
        public string VatCode { get; set; }

        [JsonProperty("mail")]
        public string Mail { get; set; }

        [JsonProperty("pec")]
        public string Pec { get; set; }

        [JsonProperty("sdi")]
        public string Sdi { get; set; }

        [JsonProperty("cellPhonePref")]
        public string CellPhonePref { get; set; }

        [JsonProperty("cellPhoneNum")]
        public string CellPhoneNum { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("zip")]
        public string Zip { get; set; }

        [JsonProperty("province")]
        public string Province { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        /// <summary>
        /// Like the other lists on a card, this is null when its key is missing from the answer.
        /// </summary>
        [JsonProperty("privacy")]
        public List<CardPrivacy> Privacy { get; set; }

        [JsonProperty("clusters")]
        public List<CardCluster> Clusters { get; set; }

        [JsonProperty("campaign")]
        public List<CardCampaign> Campaign { get; set; }

        [JsonProperty("wallets")]
        public List<CardWallet> Wallets { get; set; }

        [JsonProperty("services")]
        public List<CardService> Services { get; set; }

        [JsonProperty("reservations")]
        public List<CardReservation> Reservations { get; set; }
    }

    public class CardCluster
    {
        [JsonProperty("extCode")]
        public string ExtCode { get; set; }
    }

    public class CardCampaign
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Nullable, so a JSON null or a missing balance stays null instead of becoming 0.
        /// </summary>
        [JsonProperty("balance")]
        public decimal? Balance { get; set; }
    }

    /// <summary>
    /// A coupon of the card's wallet (Type "C")
    /// </summary>
    public class CardWallet
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("typeCode")]
        public string TypeCode { get; set; }

        [JsonProperty("typeDex")]
        public string TypeDex { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// Nullable decimal: a wallet item without an amount reads as null, which is distinct from
        /// an item worth 0.
        /// </summary>
        [JsonProperty("value")]
        public decimal? Value { get; set; }

        /// <summary>
        /// Start and End are kept as raw strings. No date parsing happens here, so whatever text
        /// the service sends passes through unchanged.
        /// </summary>
        [JsonProperty("start")]
        public string Start { get; set; }

        [JsonProperty("end")]
        public string End { get; set; }
    }
}
