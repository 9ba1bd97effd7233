/*
 * Flat record of store, cash register, code, name, token, two XML-named text settings and a file
 * name; all strings are declared non-null.
 */
namespace Entities.Entities;

public partial class LicensesXmlview
{
    public int StoreId { get; set; }

    public byte CashRegister { get; set; }

    public string Code { get; set; } = null!;

    public string Name { get; set; } = null!;

    public string Token { get; set; } = null!;

    public string TemplateSettingsXmlC1 { get; set; } = null!;

    public string SettingsXml { get; set; } = null!;

    public string FileName { get; set; } = null!;
}
