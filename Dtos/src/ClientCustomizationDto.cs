/*
 * Stores one named customization value, optionally tied to a client by Guid and to a resource by
 * int id.
 */
using System;

namespace Dtos;

public class ClientCustomizationDto
{
    public int CustomizationId { get; set; }

    public Guid? ClientId { get; set; }

    /// <summary>
    /// Both links are nullable, so a customization can exist without a client or a resource.
    /// </summary>
    public int? ResourceId { get; set; }

    public string? CustomizationName { get; set; }

    public string? CustomizationAttribute { get; set; }

    public string? CustomizationDescription { get; set; }

    public string? CustomizationValue { get; set; }
}
