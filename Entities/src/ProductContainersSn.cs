/*
 * Serial number Sn recorded against one container detail, linked through the Guid
 * ProductContainerDetailsId.
 */
using System;

namespace Entities.Entities
{
    public class ProductContainersSn
    {
        public int ProductContainerSnid { get; set; }
        public string Sn { get; set; }
        public Guid ProductContainerDetailsId { get; set; }
        public virtual ProductContainerDetail ProductContainerDetails { get; set; }
    }
}
