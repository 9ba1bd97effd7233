/*
 * Category with a required code and name that groups accountant keys. The keys point back to it
 * through AccountantKeyCategoryId, and the collection starts empty.
 */
using System.Collections.Generic;

namespace Entities.Entities;

public partial class AccountantKeysCategory
{
    public int AccountantKeyCategoryId { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public virtual ICollection<AccountantKey> AccountantKeys { get; set; } = new List<AccountantKey>();
}
