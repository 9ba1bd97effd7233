/*
 * Describes a client, keyed by a non-nullable Guid, with a code, a name and the customizations and
 * resources linked to it.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities
{
    public  class Client
    {
        public Guid ClientId { get; set; }

        public string? Code { get; set; }

        public string? Name { get; set; }

        /// <summary>
        /// Both collections start as empty lists, so a new client can take items without a null
        /// check.
        /// </summary>
        public virtual ICollection<ClientCustomization> ClientCustomizations { get; set; } = new List<ClientCustomization>();

        public virtual ICollection<ClientResource> ClientResources { get; set; } = new List<ClientResource>();
    }
}
