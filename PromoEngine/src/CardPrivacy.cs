/*
 * Maps a JSON object with code, status, description and startDate keys; startDate is kept as a raw
 * string, unparsed.
 */
using Newtonsoft.Json;

namespace PromoEngine
{
    public class CardPrivacy
    {
        [JsonProperty("code")]
        public int Code { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
        [JsonProperty("description")]
        public string Description { get; set; }
        [JsonProperty("startDate")]
        public string StartDate { get; set; }
    }
}
