using System;

namespace TelleRen.Orders.Pegaso
{
    /// <summary>
    /// The lens order job that PegasoClient sends (as JSON) to the Pegaso gateway: the order's
    /// identity and the lens shape of the order row.
    /// </summary>
    public class Job
    {
        public string externalSystemJobId { get; set; }

        public int orderNumber { get; set; }

        public DateTime orderDate { get; set; }

        public string notes { get; set; }

        public Shape shape { get; set; }

        public static Job GetJob(RenviRen.Orders order, RenviRen.OrderDetails orderDetail)
        {
            return new Job
            {
                externalSystemJobId = order.OrderId.ToString(),
                orderNumber = order.OrderNumber,
                orderDate = order.CreateTime,
                notes = orderDetail.Notes,
                shape = Shape.GetShape(orderDetail)
            };
        }
    }
}
