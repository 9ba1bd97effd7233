/*
 * Stored layout: a binary Layout1 payload plus code, name, type, Cube and ExtraProperties strings,
 * an optional user, and linked attachments, optometries and store layouts. The class implements
 * ILastUpdateTime.
 */
using System;
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Layout : ILastUpdateTime
{
    public int LayoutId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public byte[] Layout1 { get; set; } = null!;

    public string Type { get; set; } = null!;

    public Guid? UserId { get; set; }

    public DateTime? LastUpdateTime { get; set; }

    public string Cube { get; set; } = null!;

    public string ExtraProperties { get; set; } = null!;

    /// <summary>
    /// bool? has three states, so IsEnabled == true is false for both null and false.
    /// </summary>
    public bool? IsEnabled { get; set; }

    public virtual ICollection<Attachment> Attachments { get; set; } = new List<Attachment>();

    public virtual ICollection<Optometry> Optometries { get; set; } = new List<Optometry>();

    public virtual ICollection<StoreLayout> StoreLayouts { get; set; } = new List<StoreLayout>();

    public virtual SecuritySystemUser? User { get; set; }
}
