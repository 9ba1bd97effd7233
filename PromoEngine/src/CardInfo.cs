/*
 * Carries a card's point totals, status, warnings and dates as plain properties; having no
 * JsonProperty attributes, they map to JSON by their own C# names under Json.NET.
 */
using System;
using Newtonsoft.Json;

namespace PromoEngine
{
    public class CardInfo
    {
        public int TotalPointsAmount { get; set; }

        public int AvailablePointsAmount { get; set; }

        public int BlockedPointsAmount { get; set; }

        public string FidelityStatus { get; set; }

        public int PointsAdjustment { get; set; }
        
        public CardStatus CardStatus { get; set; }

        public string[] Warnings { get; set; }

        public bool IsFirstAcquisition { get; set; }

        /// <summary>
        /// Nullable, so an unknown date stays null.
        /// </summary>
        public DateTime? ExpireDate { get; set; }

        public int? FidelityCardTypeId { get; set; }

        public DateTime? PointsBalanceDate { get; set; }
    }
}
