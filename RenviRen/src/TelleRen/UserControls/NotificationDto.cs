/*
 * Holds one notification in a shape that Newtonsoft.Json reads and writes. Each JsonProperty maps
 * a property to a JSON name equal to its own. The nullable types let missing or null fields come
 * through as null.
 */
using System;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using TelleRen;
 
namespace TelleRen.UserControls  
{
    public class NotificationDto
    {
        [JsonProperty(PropertyName = "NotificationId")]
        public Guid? NotificationId { get; set; }

        [JsonProperty(PropertyName = "StoreId")]
        public int? StoreId { get; set; }
         
        [JsonProperty(PropertyName = "StoreExternalCode")]
        public string StoreExternalCode { get; set; }

        [JsonProperty(PropertyName = "Type")]
        public string Type { get; set; }

        [JsonProperty(PropertyName = "Subject")]
        public string Subject { get; set; }

        [JsonProperty(PropertyName = "Body")]
        public string Body { get; set; }

        [JsonProperty(PropertyName = "Sender")]
        public string Sender { get; set; }

        [JsonProperty(PropertyName = "State")]
        public string State { get; set; }

        /// <summary>
        /// Non-nullable, unlike the other timestamps. A missing value deserializes as
        /// DateTime.MinValue, and an explicit null fails conversion.
        /// </summary>
        [JsonProperty(PropertyName = "CreateTimeUtc")]
        public DateTime CreateTimeUtc { get; set; }

        [JsonProperty(PropertyName = "DismissTimeUtc")]
        public DateTime? DismissTimeUtc { get; set; }

        [JsonProperty(PropertyName = "ExpiresAtUtc")]
        public DateTime? ExpiresAtUtc { get; set; }

        [JsonProperty(PropertyName = "ExternalKey")]
        public string ExternalKey { get; set; }

        /// <summary>
        /// DismissCashRegister and DismissUserId are nullable like DismissTimeUtc, so a record can
        /// carry null in all three.
        /// </summary>
        [JsonProperty(PropertyName = "DismissCashRegister")]
        public int? DismissCashRegister { get; set; }

        [JsonProperty(PropertyName = "DismissUserId")]
        public Guid? DismissUserId { get; set; }
    }
}
