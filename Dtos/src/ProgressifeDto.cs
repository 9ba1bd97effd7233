/*
 * Plain data holder for a counter record. It stores a store, a one-byte cash register number, a
 * short year, the current count, an optional maximum, a company id and a table name.
 */
namespace Dtos
{
    public class ProgressifeDto
    {
        
        public int ProgressiveId { get; set; }

        
        public int StoreId { get; set; }

        
        /// <summary>
        /// Byte limits CashRegister to 0-255, and short limits KeyYear to -32768..32767.
        /// </summary>
        public byte CashRegister { get; set; }

        
        public short KeyYear { get; set; }

        
        public int Counter { get; set; }

        
        public int? MaxCount { get; set; }

        
        public int CompanyId { get; set; }

        
        public string KeyTable { get; set; } = null;
    }
}
