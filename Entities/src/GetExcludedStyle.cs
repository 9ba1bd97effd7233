/*
 * Carries a single style id, with no other fields or links.
 */
namespace Entities.Entities
{
    public partial class GetExcludedStyle
    {
        public int StyleId { get; set; }
    }
}
