/*
 * Maps a JSON object with code, dex, isActive and onDemand keys; both flags are nullable, so an
 * absent key leaves null.
 */
using Newtonsoft.Json;

namespace PromoEngine
{
    public class CardService
    {
        [JsonProperty("code")]
        public int Code { get; set; }
        [JsonProperty("dex")]
        public string Dex { get; set; }
        [JsonProperty("isActive")]
        public bool? IsActive { get; set; }
        [JsonProperty("onDemand")]
        public bool? OnDemand { get; set; }
    }
}
