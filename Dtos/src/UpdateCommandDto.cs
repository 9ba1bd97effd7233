/*
 * Holds a stored command text with optional notes and a target database name, plus per-store rows
 * in a list that starts empty.
 */
using System;
using System.Collections.Generic;

namespace Dtos;

public class UpdateCommandDto
{
    public int UpdateCommandId { get; set; }

    public string CommandText { get; set; } = null!;

    public string? Notes { get; set; }

    public DateTime? CreateTime { get; set; }

    public string? DatabaseName { get; set; }

    public List<UpdateCommandStoreDto> UpdateCommandStores { get; set; } = new();
}
