/*
 * Joins one store to one producer line by their int ids.
 */
namespace Entities.Entities
{
    public partial class StoreProducerLine
    {
        public int StoreProducerLineId { get; set; }

        public int StoreId { get; set; }

        public int ProducerLineId { get; set; }

        /// <summary>
        /// Both references start as null with the compiler warning suppressed, so they stay null
        /// until they are assigned.
        /// </summary>
        public virtual ProducerLine ProducerLine { get; set; } = null!;

        public virtual Store Store { get; set; } = null!;
    }
}
