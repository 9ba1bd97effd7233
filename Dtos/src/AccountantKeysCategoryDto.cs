/*
 * Groups accountant keys under a category that has a code and a name. The key list starts empty.
 */
namespace Dtos;

public class AccountantKeysCategoryDto
{
    public int AccountantKeyCategoryId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public List<AccountantKeyDto> AccountantKeys { get; set; } = new List<AccountantKeyDto>();
}
