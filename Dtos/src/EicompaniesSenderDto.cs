/*
 * Sending settings for a company and an optional store: a progressive number with a prefix, the
 * Pec server host, port, username, password and SSL flag, a Pecsdiaddress string, and an auto-send
 * flag.
 */
namespace Dtos;

public class EicompaniesSenderDto
{
    public int EicompaniesSendersId { get; set; }

    public int CompanyId { get; set; }

    public int? StoreId { get; set; }

    public int? SenderCompanyId { get; set; }

    /// <summary>
    /// Progressive is a plain int, and this class never increments it; callers must advance it
    /// themselves.
    /// </summary>
    public int Progressive { get; set; }

    public string? Prefix { get; set; }

    public string PecserverSmtp { get; set; } = null!;

    public int? PecserverPort { get; set; }

    public string PecserverUsername { get; set; } = null!;

    public string PecserverPassword { get; set; } = null!;

    public bool? PecserverEnableSsl { get; set; }

    public string? Pecsdiaddress { get; set; }

    public bool? PecautoSendEnabled { get; set; }
}
