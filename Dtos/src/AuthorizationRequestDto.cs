/*
 * Carries a request from a store cash register with a reason, an optional signature and document
 * as bytes, and four optional flags. The flags cover marketing notifications, marketing analysis,
 * sensitive data and third-party analysis.
 */
namespace Dtos;

public class AuthorizationRequestDto
{
    public int AuthorizationRequestId { get; set; }

    public int StoreId { get; set; }

    public int CashRegister { get; set; }

    public string Reason { get; set; }

    public byte[]? Signature { get; set; }

    public bool? AuthMarketingNotifications { get; set; }

    public bool? AuthMarketingAnalysis { get; set; }

    public bool? AuthSensitiveData { get; set; }

    public bool? AuthThirdPartiesAnalysis { get; set; }

    public byte[]? Document { get; set; }
}
