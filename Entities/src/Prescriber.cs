/*
 * Prescriber record keyed by Guid, with type, contact details and notes, optionally tied to a
 * store, country and company. It holds keratometries and trial lenses, and the constructor starts
 * both collections empty.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities
{
    public class Prescriber
    {
        public Prescriber()
        {
            Keratometries = new List<Keratometry>();
            TrialLenses = new List<TrialLense>();
        }

        public Guid PrescriberId { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The store, country and company links are all nullable, so a prescriber may belong to
        /// none of them.
        /// </summary>
        public int? StoreId { get; set; }
        public string Address { get; set; }
        public string Region { get; set; }
        public string Tel { get; set; }
        public string Notes { get; set; }
        public int? CountryId { get; set; }
        public DateTime? TransferTime { get; set; }
        public string City { get; set; }
        public int? CompanyId { get; set; }
        public DateTime? ModifyTime { get; set; }

        public virtual Company Company { get; set; }
        public virtual Country Country { get; set; }
        public virtual Store Store { get; set; }
        public virtual ICollection<Keratometry> Keratometries { get; set; }
        public virtual ICollection<TrialLense> TrialLenses { get; set; }
    }
}
