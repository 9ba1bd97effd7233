/*
 * Plain record pairing a RequestId with a StoreId under its own row id.
 */
namespace Dtos
{
    public class WorkBofilteredStoreDto
    {
        public int WorkBofilteredStoreId { get; set; }
        public int RequestId { get; set; }
        public int StoreId { get; set; }
    }
}
