/*
 * Names a company subtotal whose Formula is held as plain text that nothing in the class parses or
 * evaluates; report rows point back to it through CoanreportTemplateDetails.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class Coansubtotal
{
    public int SubtotalId { get; set; }

    public int CompanyId { get; set; }

    public string? Code { get; set; }

    public string? Name { get; set; }

    public string? Formula { get; set; }

    public virtual ICollection<CoanreportTemplateDetail> CoanreportTemplateDetails { get; set; } = new List<CoanreportTemplateDetail>();

    public virtual Company Company { get; set; } = null!;
}
