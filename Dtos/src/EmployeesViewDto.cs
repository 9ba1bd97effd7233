/*
 * Flat row joining a store's id and name with a user's id, username and active flag, plus a Pv
 * string.
 */
using System;

namespace Dtos;

public class EmployeesViewDto
{
    public int StoreId { get; set; }

    public string StoreName { get; set; } = null!;

    public string? Pv { get; set; }

    public Guid UserId { get; set; }

    public bool? IsActive { get; set; }

    public string Username { get; set; } = null!;
}
