/*
 * Flat row pairing a store (id, name, Pv) with a user id, an active flag and a username.
 */
using System;

namespace Entities.Entities;

public class EmployeesView
{
    public int StoreId { get; set; }

    public string? StoreName { get; set; }

    public string? Pv { get; set; }

    public Guid UserId { get; set; }

    public bool? IsActive { get; set; }

    public string? Username { get; set; }
}
