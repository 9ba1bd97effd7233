/*
 * Carries voucher errors as an exception that holds the engine's own error code and message,
 * together with an optional code and message from an external system.
 */
namespace PromoEngine.Vouchers {
using System.Xml.Serialization;
using System;


public class VoucherException : Exception
{
    /// <summary>
    /// The engine's own message becomes the base Exception message.
    /// </summary>
    public VoucherException(ErrorType IPOSErrorCode, String IPOSErrorMessage) : base(IPOSErrorMessage)
    {
        this.IPOSErrorCode = IPOSErrorCode;
        this.IPOSErrorMessage = IPOSErrorMessage;
    }

    /// <summary>
    /// The external message, not the engine's own, becomes the base Exception message.
    /// </summary>
    public VoucherException(ErrorType IPOSErrorCode, String IPOSErrorMessage, string ExternalErrorCode, String ExternalErrorMessage)
        : base (ExternalErrorMessage)
    {
        this.IPOSErrorCode = IPOSErrorCode;
        this.IPOSErrorMessage = IPOSErrorMessage;
        this.ExternalErrorCode = ExternalErrorCode;
        this.ExternalErrorMessage = ExternalErrorMessage;


    }

    public ErrorType IPOSErrorCode { get; set; }

    public String IPOSErrorMessage { get; set; }

    public String ExternalErrorCode { get; set; }

    public String ExternalErrorMessage { get; set; }



}






}
