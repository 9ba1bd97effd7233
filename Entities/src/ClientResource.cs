/*
 * Describes a resource that can belong to a client, with an icon held as raw bytes and the
 * customizations that refer to it.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities
{
    public partial class ClientResource
    {
        public int ResourceId { get; set; }

        public Guid? ClientId { get; set; }

        public string? ResourceName { get; set; }

        public string? ResourceDescription { get; set; }

        public byte[]? ResourceIcon { get; set; }

        public virtual Client? Client { get; set; }

        public virtual ICollection<ClientCustomization> ClientCustomizations { get; set; } = new List<ClientCustomization>();
    }
}
