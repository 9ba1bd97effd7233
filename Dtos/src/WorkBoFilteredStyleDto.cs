/*
 * Plain record pairing a RequestId with a StyleId under its own row id.
 */
namespace Dtos
{
    public class WorkBoFilteredStyleDto
    {
        public int WorkBoFilteredStyleId { get; set; }
        public int RequestId { get; set; }
        public int StyleId { get; set; }
    }
}
