/*
 * Producer record by code and name, optionally typed through ProducerTypeId. It holds collections
 * of B2B price list details, buyer plans and producer lines, and the constructor starts all three
 * empty.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class Producer
    {
        public Producer()
        {
            B2bpriceListDetails = new List<B2bpriceListDetail>();
            BuyerPlans = new List<BuyerPlan>();
            ProducerLines = new List<ProducerLine>();
        }

        public int ProducerId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a producer may have no ProducerType.
        /// </summary>
        public int? ProducerTypeId { get; set; }

        public virtual ProducerType ProducerType { get; set; }
        public virtual ICollection<B2bpriceListDetail> B2bpriceListDetails { get; set; }
        public virtual ICollection<BuyerPlan> BuyerPlans { get; set; }
        public virtual ICollection<ProducerLine> ProducerLines { get; set; }
    }
}
