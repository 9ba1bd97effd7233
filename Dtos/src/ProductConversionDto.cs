/*
 * Holds three strings that pair an input product code with an output code through a formula
 * string; nothing here evaluates the formula.
 */
namespace Dtos;

public partial class ProductConversionDto
{
    public string InputProductCode { get; set; } = null!;

    public string Formula { get; set; } = null!;

    public string OutputProductCode { get; set; } = null!;
}
