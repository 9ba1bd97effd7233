/*
 * Links one Contact to one ContactCluster and carries its own enabled flag, transfer time and
 * update time; ContactExternalCode is a separate copy that the class does not keep in step with
 * the Contact.
 */
using System;

namespace Entities.Entities;

public partial class ContactClusterDetail : ILastUpdateTime
{
    public int ContactClusterDetailId { get; set; }

    public int ContactClusterId { get; set; }

    public Guid ContactId { get; set; }

    public string? ContactExternalCode { get; set; }

    public bool? IsEnabled { get; set; }

    public DateTime? TransferTime { get; set; }

    public DateTime? LastUpdateTime { get; set; }

    public virtual Contact Contact { get; set; } = null!;

    public virtual ContactCluster ContactCluster { get; set; } = null!;
}
