/*
 * Row type keyed by its string RowType, with a name, criteria text and the template rows that use
 * it.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public class ItemTemplateRowType
{
    public string RowType { get; set; }
    public string Name { get; set; }
    public string Criteria { get; set; }

    public virtual ICollection<ItemTemplateDetail> ItemTemplateDetails { get; set; } = new List<ItemTemplateDetail>();
}
