/*
 * Module record with Version as free text, a name, an assembly file name, an optional IsMain flag
 * and an OptimisticLockField.
 */
using System;

namespace Entities.Entities;

public partial class ModuleInfo
{
    public int Id { get; set; }

    public string Version { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string AssemblyFileName { get; set; } = null!;

    public bool? IsMain { get; set; }

    public int? OptimisticLockField { get; set; }
}
