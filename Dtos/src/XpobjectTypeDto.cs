/*
 * Names a type and its assembly under an int Oid, with contact and permission lists that start
 * empty, not null.
 */
namespace Dtos;
public class XpobjectTypeDto
{
    public int Oid { get; set; }

    public string TypeName { get; set; }

    public string AssemblyName { get; set; }

    public List<ContactDto> Contacts { get; set; } = new();

    public List<SecuritySystemTypePermissionsObjectDto> SecuritySystemTypePermissionsObjects { get; set; } = new();
}
