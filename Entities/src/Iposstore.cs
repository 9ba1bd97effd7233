/*
 * Maps its own integer id to a StoreId.
 */
namespace Entities.Entities;

public class Iposstore
{
    public int IposstoreId { get; set; }
    public int StoreId { get; set; }
}
