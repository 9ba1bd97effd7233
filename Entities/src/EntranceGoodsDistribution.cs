/*
 * Links an entrance goods record to a delivery document; both ids are nullable, so a row can point
 * to either one, both or neither.
 */
using System;

namespace Entities.Entities
{
    public partial class EntranceGoodsDistribution
    {
        public Guid EntranceGoodsDistributionId { get; set; }

        public Guid? EntranceGoodsId { get; set; }

        public Guid? DeliveryDocumentId { get; set; }

        public virtual DeliveryDocument? DeliveryDocument { get; set; }

        public virtual EntranceGood? EntranceGoods { get; set; }
    }
}
