/*
 * A permission category that can sit under another category through the nullable ParentId. It
 * holds both nested categories of its own type and the permissions filed under it.
 */
using System.Collections.Generic;

namespace Dtos;

public class SecuritySystemPermissionsCategoryDto
{
    public int CategoryId { get; set; }
    public string Name { get; set; } = null!;
    public int? ParentId { get; set; }
    
    /// <summary>
    /// The list is of the enclosing type, so categories can nest to any depth, and a top category
    /// has a null ParentId.
    /// </summary>
    public List<SecuritySystemPermissionsCategoryDto> InverseParent { get; set; } = new List<SecuritySystemPermissionsCategoryDto>();
    public List<SecuritySystemPermissionDto> SecuritySystemPermissions { get; set; } = new List<SecuritySystemPermissionDto>();
}
