using Newtonsoft.Json;

namespace PromoEngine
{
    public class CardReservation
    {
        /// <summary>
        /// Identificatore univoco della prenotazione
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Codice della campagna della prenotazione
        /// </summary>
        [JsonProperty("campaign")]
        public string Campaign { get; set; }

        /// <summary>
        /// Data della prenotazione
        /// </summary>
        [JsonProperty("reservDate")]
        public string ReservDate { get; set; }

        /// <summary>
        /// Ora della prenotazione
        /// </summary>
        [JsonProperty("reservTime")]
        public string ReservTime { get; set; }

        /// <summary>
        /// Codice catalogo premio (se =1 buono sconto)
        /// </summary>
        [JsonProperty("catalogId")]
        public int? CatalogId { get; set; }

        /// <summary>
        /// Codice del premio prenotato
        /// </summary>
        [JsonProperty("rewardId")]
        public int? RewardId { get; set; }

        /// <summary>
        /// Descrizione del premio prenotato
        /// </summary>
        [JsonProperty("rewardDescr")]
        public string RewardDescr { get; set; }

        /// <summary>
        /// Codice del negozio della prenotazione
        /// </summary>
        [JsonProperty("store")]
        public int? Store { get; set; }

        /// <summary>
        /// Codice articolo della prenotazione
        /// </summary>
        [JsonProperty("itemCode")]
        public int? ItemCode { get; set; }

        /// <summary>
        /// Codice variante dell'articolo della prenotazione
        /// </summary>
        [JsonProperty("itemVar")]
        public int? ItemVar { get; set; }

        /// <summary>
        /// Barcode dell'articolo prenotato
        /// </summary>
        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        /// <summary>
        /// Quantità articolo prenotato
        /// </summary>
        [JsonProperty("qty")]
        public int? Qty { get; set; }

        /// <summary>
        /// Importo della prenotazione
        /// </summary>
        [JsonProperty("amount")]
        public decimal? Amount { get; set; }

        /// <summary>
        /// Campo valore della prenotazione
        /// </summary>
        [JsonProperty("value")]
        public decimal? Value { get; set; }
    }
}
