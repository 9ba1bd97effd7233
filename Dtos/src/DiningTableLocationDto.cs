/*
 * A named area of one store that groups dining tables; DiningTables starts as an empty list.
 */
using System.Collections.Generic;

namespace Dtos;

public class DiningTableLocationDto
{
    public int DiningTableLocationId { get; set; }

    public int StoreId { get; set; }

    public string Name { get; set; } = null!;

    #region Navegation properties
    public List<DiningTableDto> DiningTables { get; set; } = new List<DiningTableDto>();
    #endregion
}
