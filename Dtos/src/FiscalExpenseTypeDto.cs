/*
 * Holds an int id, a code and a name, plus lists of MovementDto, OrderDetailDto and
 * ProductSubfamilyDto records that start empty.
 */
using System.Collections.Generic;
namespace Dtos;
public partial class FiscalExpenseTypeDto
{
    public int FiscalExpenseTypeId { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public List<MovementDto> Movements { get; set; } = new List<MovementDto>();
    public List<OrderDetailDto> OrderDetails { get; set; } = new List<OrderDetailDto>();
    public List<ProductSubfamilyDto> ProductSubfamilies { get; set; } = new List<ProductSubfamilyDto>();
}
