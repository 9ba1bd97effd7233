/*
 * Maps a rule object whose header holds type strings and a decimal value, plus a list of rows.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PromoEngine
{
    public class Rule
    {
        [JsonProperty("header")]
        public RuleHeader Header { get; set; }

        [JsonProperty("rows")]
        public List<RuleRow> Rows { get; set; }
    }

    public class RuleHeader
    {
        [JsonProperty("ruleType")]
        public string RuleType { get; set; }

        [JsonProperty("ruleElement")]
        public string RuleElement { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("value")]
        public decimal Value { get; set; }
    }

    /// <summary>
    /// Declares no properties, so Json.NET keeps none of a row's keys; only the row count survives.
    /// </summary>
    public class RuleRow
    {
    }
}
