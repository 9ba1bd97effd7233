/*
 * Keeps a Prefix and an integer Progressive per company, optionally per store and sender company.
 */
namespace Entities.Entities;

public class EicompaniesSender
{
    public int EicompaniesSendersId { get; set; }

    public int CompanyId { get; set; }

    public int? StoreId { get; set; }

    public int? SenderCompanyId { get; set; }

    public int Progressive { get; set; }

    public string Prefix { get; set; } = null!;

    public virtual Company Company { get; set; } = null!;

    /// <summary>
    /// A second, independent link to Company, separate from the required Company reference above.
    /// </summary>
    public virtual Company? SenderCompany { get; set; }

    public virtual Store? Store { get; set; }
}
