/*
 * Names a style attribute and lists the styles that use it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Entities.Entities;

public partial class StyleAttribute
{
    public int AttributeId { get; set; }

    public string Name { get; set; } = null!;

    public virtual ICollection<Style> Styles { get; set; } = new List<Style>();
}
