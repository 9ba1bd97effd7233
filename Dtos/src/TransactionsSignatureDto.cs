/*
 * Stores a signature hash for one transaction, identified by store, cash register, type text and a
 * Guid key, together with creation and transfer times.
 */
namespace Dtos
{
    public class TransactionsSignatureDto
    {
        public int TransactionSignatureId { get; set; }

        public int StoreId { get; set; }

        public byte CashRegister { get; set; }

        public string Type { get; set; } = null;

        public Guid Key { get; set; }

        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// Byte array, null until a hash is assigned.
        /// </summary>
        public byte[]? SignatureHash { get; set; } = null;

        public DateTime? TransferTime { get; set; }
    }
}
