/*
 * Holds a prescriber's identity, contact and location fields, optional store, company and country
 * ids, and timestamps, plus two related collections that start empty.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public partial class PrescriberDto
{
    public Guid PrescriberId { get; set; }

    public int? StoreId { get; set; }

    /// <summary>
    /// Type, Region, Tel and Name are non-nullable but default to null through null!, so each must
    /// be assigned before use.
    /// </summary>
    public string Type { get; set; } = null!;

    public string? Address { get; set; }

    public string Region { get; set; } = null!;

    public string Tel { get; set; } = null!;

    public string? Notes { get; set; }

    public int? CountryId { get; set; }

    public string Name { get; set; } = null!;

    public DateTime? TransferTime { get; set; }

    public string? City { get; set; }

    public int? CompanyId { get; set; }

    public DateTime? ModifyTime { get; set; }

    public List<KeratometryDto> Keratometries { get; set; } = new List<KeratometryDto>();

    public List<TrialLenseDto> TrialLenses { get; set; } = new List<TrialLenseDto>();
}
