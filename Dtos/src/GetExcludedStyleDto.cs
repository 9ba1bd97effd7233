/*
 * Wraps a single int StyleId, which reads 0 when unset.
 */
namespace Dtos;
public partial class GetExcludedStyleDto
{
    public int StyleId { get; set; }
}
