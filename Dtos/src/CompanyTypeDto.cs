/*
 * Names a company type by code and lists its companies. The type has no numeric id.
 */
namespace Dtos
{
    public class CompanyTypeDto
    {
        public string Code { get; set; } = null!;

        public string Name { get; set; } = null!;

        public List<CompanyDto> Companies { get; set; } = new();
    }
}
