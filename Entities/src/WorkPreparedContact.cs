/*
 * Records a contact id with a store, a cash register number and a last update time, and none of
 * the four can be null.
 */
using System;

namespace Entities.Entities
{
    public partial class WorkPreparedContact
    {
        public Guid ContactId { get; set; }

        public int StoreId { get; set; }

        public int CashRegister { get; set; }

        public DateTime LastUpdateTime { get; set; }
    }
}
