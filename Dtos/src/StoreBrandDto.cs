/*
 * Describes a store brand and carries its fidelity card types, products and stores as lists.
 */
using System.Collections.Generic;

namespace Dtos;

public class StoreBrandDto
{
    public int StoreBrandId { get; set; }

    public string? Name { get; set; }

    public string? Code { get; set; }

    public bool IsEnabled { get; set; }

    /// <summary>
    /// Each list starts empty, so it can be filled or enumerated without a null check.
    /// </summary>
    public List<FidelityCardTypeDto> FidelityCardTypes { get; set; } = new List<FidelityCardTypeDto>();

    public List<ProductDto> Products { get; set; } = new List<ProductDto>();

    public List<StoreDto> Stores { get; set; } = new List<StoreDto>();
}
