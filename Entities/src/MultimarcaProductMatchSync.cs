/*
 * Tracks the match between a local product and a remote product code, with two flags for the
 * styles step and the price list details step.
 */
using System;

namespace Entities.Entities
{
    public class MultimarcaProductMatchSync
    {
        public int Id { get; set; }

        public string? LocalProductId { get; set; }

        public string? RemoteProductId { get; set; }

        public string RemoteProductCode { get; set; } = null!;

        /// <summary>
        /// Both flags are false on a new instance until they are set.
        /// </summary>
        public bool StylesProcessed { get; set; }

        public bool PriceListDetailsProcessed { get; set; }

        public string? Action { get; set; }

        /// <summary>
        /// These times are not nullable, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime CreateTime { get; set; }

        public DateTime UpdateTime { get; set; }

        public virtual Product? LocalProduct { get; set; }
    }
}
