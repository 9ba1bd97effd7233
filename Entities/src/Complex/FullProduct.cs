/*
 * Extends Product with its FullStyle entries, which start as an empty list rather than null.
 */
using System.Collections.Generic;

namespace Entities.Entities.Complex;

public class FullProduct : Product
{

    public ICollection<FullStyle> Style { get; set; } = new List<FullStyle>();
    
}
