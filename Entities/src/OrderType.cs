/*
 * Lookup of order types by code and description, with collections of the buyer plans and orders
 * tied to each type. The constructor starts both collections empty so they are not null.
 */
using System.Collections.Generic;

namespace Entities.Entities
{
    public class OrderType
    {
        public OrderType()
        {
            BuyerPlans = new List<BuyerPlan>();
            Orders = new List<Order>();
        }

        public int OrderTypeId { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }

        public virtual ICollection<BuyerPlan> BuyerPlans { get; set; }
        public virtual ICollection<Order> Orders { get; set; }
    }
}
