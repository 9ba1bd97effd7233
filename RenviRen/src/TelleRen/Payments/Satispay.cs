/*
 * Plain data shapes and exception types for a Satispay payment integration, with no request logic
 * of their own. KeyIdObtainer and KeyId hold a key request and its reply, and their lowercase,
 * underscore-separated property names are the names a member-name-based serializer would write.
 * ResponseContent and SatispayAuthenticationException carry the same three values: a code, a
 * message and a "Wlt" string.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;


namespace TelleRen.Payments
{
    /// <summary>
    /// Pairs a public key identifier with a token, and the constructor stores both unchanged.
    /// </summary>
    internal class KeyIdObtainer
    {
        public string public_key { get; set; }
        public string token { get; set; }

        /// <summary>
        /// The publicKeyId argument is stored in public_key, so the parameter name and the property
        /// name differ.
        /// </summary>
        public KeyIdObtainer(string publicKeyId, string token)
        {
            this.public_key = publicKeyId;
            this.token = token;
        }
    }
    
    internal class KeyId
    {
        public string key_id { get; set; }
    }

    /// <summary>
    /// Holds the same Code, Message and Wlt triple that SatispayAuthenticationException exposes.
    /// </summary>
    public class ResponseContent
    {
        public string Code { get; set; }
        public string Message { get; set; }
        public string Wlt { get; set; }
    }

    public class SatispayParametersException : Exception
    {
        public SatispayParametersException(string message) : base(message)
        {
        }
    }

    public class SatispayNotConfiguredException : Exception
    {
        public SatispayNotConfiguredException(string message) : base(message)
        {
        }
    }

    public class SatispayNoConnectionException : Exception
    {
        public SatispayNoConnectionException(string message) : base(message)
        {
        }
    }

    public class SatispayAuthenticationException : Exception
    {
        public string Code { get; set; }

        public string ErrorMessage { get; set; }

        public string Wlt { get; set; }

        /// <summary>
        /// The base message joins all three values, so "401", "denied" and a null wlt give
        /// "ErrorCode: 401 Message: denied Wlt: ", because C# concatenation turns null into empty
        /// text.
        /// </summary>
        public SatispayAuthenticationException(string errorCode, string errorMessage, string wlt) : base("ErrorCode: " + errorCode + " Message: " + errorMessage + " Wlt: " + wlt)
        {
            this.Code = errorCode;
            this.ErrorMessage = errorMessage;
            this.Wlt = wlt;
        }
    }

    public class SatispayInternalException : Exception
    {
        public SatispayInternalException(string message) : base(message)
        {
        }
    }

}
