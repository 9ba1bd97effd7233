/*
 * Holds one module's id, version text, name, assembly file name, an optional IsMain flag and an
 * optional OptimisticLockField.
 */
using System;

namespace Dtos
{
    public class ModuleInfoDto
    {
        public int Id { get; set; }

        public string Version { get; set; }

        public string Name { get; set; }

        public string AssemblyFileName { get; set; }

        public bool? IsMain { get; set; }

        public int? OptimisticLockField { get; set; }
    }
}
