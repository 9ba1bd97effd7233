/*
 * Per-store row of advance totals, optionally grouped by year and month. The received, used,
 * returned and unpaid amounts are required, while AdvanceNet may be null.
 */
namespace Entities.Entities
{
    public class OrdersAdvancesStateView
    {
        public int? YearDate { get; set; }
        public int? MonthDate { get; set; }
        public int StoreId { get; set; }
        public decimal AdvanceReceived { get; set; }
        public decimal AdvanceUsed { get; set; }
        public decimal AdvanceReturned { get; set; }
        public decimal AdvanceUnpaid { get; set; }
        public decimal? AdvanceNet { get; set; }
    }
}
