/*
 * Describes one container type with an integer key, an optional code, a required name and a sync
 * flag, plus a list of containers of this type that starts empty.
 */
using System.Collections.Generic;

namespace Dtos;

public partial class ProductContainerTypeDto
{
    public int ProductContainerTypeId { get; set; }

    public string? Code { get; set; }

    /// <summary>
    /// Name reads null on a new instance until it is assigned.
    /// </summary>
    public string Name { get; set; } = null!;

    public bool IsSyncEnabled { get; set; }

    public List<ProductContainerDto> ProductContainers { get; set; } = new List<ProductContainerDto>();
}
