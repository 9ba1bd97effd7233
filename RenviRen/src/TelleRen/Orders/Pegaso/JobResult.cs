/*
 * Reply deserialized by PegasoClient.SendJob: processing time, order number, status, error text
 * and receipt handle.
 */
using System;

namespace TelleRen.Orders.Pegaso
{
    public class JobResult
    {
        public DateTime elaboratedOn { get; set; }

        public string pegasoOrderNumber { get; set; }

        public string status { get; set; }

        public string error { get; set; }

        public string receiptHandle { get; set; }
    }
}
