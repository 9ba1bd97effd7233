/*
 * Maps a TypeCode and KeyCode pair to an optional incoming code and name and an outgoing code.
 */
using System;

namespace Entities.Entities;

public partial class CrossTable
{
    public string TypeCode { get; set; } = null!;

    public string KeyCode { get; set; } = null!;

    public string? InCode { get; set; }

    public string? InName { get; set; }

    public string? OutCode { get; set; }
}
