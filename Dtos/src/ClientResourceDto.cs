/*
 * Describes a client resource with optional name, description and icon bytes, plus the
 * customizations that refer to it.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class ClientResourceDto
{
    public int ResourceId { get; set; }

    /// <summary>
    /// Nullable, so a resource need not belong to a client.
    /// </summary>
    public Guid? ClientId { get; set; }

    public string? ResourceName { get; set; }

    public string? ResourceDescription { get; set; }

    public byte[]? ResourceIcon { get; set; }

    public List<ClientCustomizationDto> ClientCustomizations { get; set; } = new();
}
