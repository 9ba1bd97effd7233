/*
 * Identifies a client by Guid, with required code and name and empty lists of its customizations
 * and resources.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class ClientDto
{
    public Guid ClientId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public List<ClientCustomizationDto> ClientCustomizations { get; set; } = new();

    public List<ClientResourceDto> ClientResources { get; set; } = new();
}
