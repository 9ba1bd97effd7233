/*
 * Carries one container record as plain settable properties: scalar keys, times and optional
 * notes, plus six child lists that link it to inventory, job, job-detail and detail records.
 * Nothing here validates or computes. A new instance has empty lists, a null ProductContainerName
 * despite its non-nullable type, and default values elsewhere.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public partial class ProductContainerDto
{
    public int StoreId { get; set; }

    public int ProductContainerTypeId { get; set; }

    public DateTime CreateTime { get; set; }

    public string? Notes { get; set; }

    public int? DeliveryStoreId { get; set; }

    public int? CauseId { get; set; }

    public DateTime? TransferTime { get; set; }

    public Guid? EntranceGoodsId { get; set; }

    /// <summary>
    /// ProductContainerId is a non-nullable Guid, so a fresh instance holds Guid.Empty until it is
    /// assigned.
    /// </summary>
    public Guid ProductContainerId { get; set; }

    public string ProductContainerName { get; set; } = null!;

    public int? LocationId { get; set; }

    public string? Barcode { get; set; }

    public DateTime? ModifyTime { get; set; }

    public DateTime? ReceivedTime { get; set; }

    public string? ProductContainerState { get; set; }

    /// <summary>
    /// ParentProductContainerId is a Guid?, so null leaves this container with no parent reference.
    /// </summary>
    public Guid? ParentProductContainerId { get; set; }

    public bool? IsForAllStores { get; set; }

    public bool? IncludeAllProductsStock { get; set; }

    public int? CreateStoreId { get; set; }

    public List<InventoryContainerDto> InventoryContainers { get; set; } = new List<InventoryContainerDto>();

    public List<JobContainerDto> JobContainers { get; set; } = new List<JobContainerDto>();

    /// <summary>
    /// Both lists hold JobDetailDto items. Only the property names separate destination-side
    /// entries from source-side ones, and nothing here keeps the two lists apart.
    /// </summary>
    public List<JobDetailDto> JobDetailDestinationContainers { get; set; } = new List<JobDetailDto>();

    public List<JobDetailDto> JobDetailSourceContainers { get; set; } = new List<JobDetailDto>();

    public List<JobDto> Jobs { get; set; } = new List<JobDto>();

    public List<ProductContainerDetailDto> ProductContainerDetails { get; set; } = new List<ProductContainerDetailDto>();
}
