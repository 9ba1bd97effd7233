/*
 * Pairs a license code, token, store and byte cash register with a name, a file name and two XML
 * settings strings kept as raw text.
 */
namespace Dtos
{
    public class LicensesXmlviewDto
    {
        public string Code { get; set; } = null;

        public string Token { get; set; } = null;

        public int StoreId { get; set; }

        public byte CashRegister { get; set; }

        public string Name { get; set; }

        public string SettingsXml { get; set; }

        public string FileName { get; set; }

        public string TemplateSettingsXmlC1 { get; set; } = null;
    }
}
