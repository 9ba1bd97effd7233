/*
 * A named, coded distribution with a type code and creation time, owning the per-store weight rows
 * in DistributionDetails, which starts as an empty list.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class DistributionDto
{
    public int DistributionId { get; set; }

    public string Name { get; set; } = null!;

    public string Code { get; set; } = null!;

    public DateTime? CreateTime { get; set; }

    public string TypeCode { get; set; } = null!;

    #region Navegation properties
    public List<DistributionDetailDto> DistributionDetails { get; set; } = new List<DistributionDetailDto>();
    #endregion
}
