/*
 * Links one serial number string to a container detail Guid, under its own integer key.
 */
using System;

namespace Dtos;

public partial class ProductContainersSnDto
{
    public int ProductContainerSnid { get; set; }

    public string Sn { get; set; } = null!;

    public Guid ProductContainerDetailsId { get; set; }
}
