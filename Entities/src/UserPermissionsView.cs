/*
 * A flat row linking a user, a role and a permission; PermissionId and the fields after it are
 * nullable, so a row can carry a role with no permission.
 */
namespace Entities.Entities;

public partial class UserPermissionsView
{
    public Guid UserId { get; set; }

    public int? UserCode { get; set; }

    public string? UserName { get; set; }

    public Guid RoleId { get; set; }

    public string? RoleName { get; set; }

    public Guid? PermissionId { get; set; }

    public int? CategoryId { get; set; }

    public string? Name { get; set; }

    public string? Description { get; set; }
}
