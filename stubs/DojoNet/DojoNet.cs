// Stand-in for Dojo.Net, the client library of the Dojo card payment terminal service, which is not
// served. A plain payment terminal simulator: the clients keep payment intents, terminal sessions
// and refunds in memory (shared by all clients of the process), one terminal is available, and a
// sale or refund session on it completes at once. An empty API key is refused with 401, an unknown
// intent, session or terminal with 404. Only the members that TelleRen's DojoClient calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Dojo.Net
{
    public class ApiKeyClientAuthorization
    {
        public ApiKeyClientAuthorization(string apiKey)
        {
            ApiKey = apiKey;
        }

        public string ApiKey { get; }
    }

    public class ApiClientException : Exception
    {
        public ApiClientException(string message, int statusCode) : base(message)
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; }
    }

    public class ApiClientException<TResult> : ApiClientException
    {
        public ApiClientException(string message, int statusCode, TResult result) : base(message, statusCode)
        {
            Result = result;
        }

        public TResult Result { get; }
    }

    public class ProblemDetailsTerminals
    {
        public string Title { get; set; }
    }

    public abstract class DojoModel
    {
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }

    public enum CaptureMode { Auto, Manual }

    public enum TerminalSessionType { Sale, UnlinkedRefund }

    public class Money : DojoModel
    {
        public long Value { get; set; }
        public string CurrencyCode { get; set; }
    }

    public class Terminal : DojoModel
    {
        public string Id { get; set; }
        public string Status { get; set; }
    }

    public class PaymentIntent : DojoModel
    {
        public string Id { get; set; }
        public string Status { get; set; }
        public Money Amount { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public CaptureMode CaptureMode { get; set; }
        public long RefundedAmount { get; set; }
    }

    public class CreatePaymentIntentRequest : DojoModel
    {
        public Money Amount { get; set; }
        public string Description { get; set; }
        public string Reference { get; set; }
        public CaptureMode CaptureMode { get; set; }
    }

    public class TerminalSessionSaleDetails : DojoModel
    {
        public string PaymentIntentId { get; set; }
    }

    public class TerminalSessionUnlinkedRefundDetails : DojoModel
    {
        public Money Amount { get; set; }
    }

    public class TerminalSessionDetails : DojoModel
    {
        public TerminalSessionType SessionType { get; set; }
        public TerminalSessionSaleDetails Sale { get; set; }
        public TerminalSessionUnlinkedRefundDetails UnlinkedRefund { get; set; }
    }

    public class CreateTerminalSessionRequest : DojoModel
    {
        public string TerminalId { get; set; }
        public TerminalSessionDetails Details { get; set; }
    }

    public class TerminalSession : DojoModel
    {
        public string Id { get; set; }
        public string TerminalId { get; set; }
        public string Status { get; set; }
        public TerminalSessionDetails Details { get; set; }
        public bool? SignatureAccepted { get; set; }
    }

    public class SignatureVerificationRequest : DojoModel
    {
        public bool Accepted { get; set; }
    }

    public class CreateRefundRequest : DojoModel
    {
        public long Amount { get; set; }
        public string Notes { get; set; }
        public string RefundReason { get; set; }
    }

    public class Refund : DojoModel
    {
        public string RefundId { get; set; }
        public string PaymentIntentId { get; set; }
        public long Amount { get; set; }
        public string Notes { get; set; }
        public string RefundReason { get; set; }
    }

    /// <summary>The simulated service: what the clients of one process share.</summary>
    internal static class Simulator
    {
        internal const string TerminalId = "tm_standin_1";
        /// <summary>
        /// Intents, sessions and refunds live only in this process's memory, so they are lost when
        /// it ends and no other process sees them, unlike records kept by the real service.
        /// </summary>
        internal static readonly ConcurrentDictionary<string, PaymentIntent> Intents = new ConcurrentDictionary<string, PaymentIntent>();
        internal static readonly ConcurrentDictionary<string, TerminalSession> Sessions = new ConcurrentDictionary<string, TerminalSession>();
        internal static readonly ConcurrentDictionary<string, Refund> Refunds = new ConcurrentDictionary<string, Refund>();

        internal static Task<T> Run<T>(ApiKeyClientAuthorization authorization, Func<T> work)
        {
            return Task.Run(() =>
            {
                // Any non-empty key is accepted here; the real service checks the key and answers
                // 401 for one it does not know.
                if (authorization == null || string.IsNullOrEmpty(authorization.ApiKey))
                    throw new ApiClientException("Unauthorized", 401);
                return work();
            });
        }

        internal static PaymentIntent Intent(string id)
        {
            PaymentIntent intent;
            if (id == null || !Intents.TryGetValue(id, out intent))
                throw new ApiClientException("Payment intent not found", 404);
            return intent;
        }

        internal static string NewId(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N");
        }
    }

    public abstract class DojoApiClient
    {
        protected readonly ApiKeyClientAuthorization Authorization;

        /// <summary>
        /// The HttpClient is ignored and no request leaves the process; the real Dojo.Net clients
        /// send every call through it.
        /// </summary>
        protected DojoApiClient(HttpClient httpClient, ApiKeyClientAuthorization authorization)
        {
            Authorization = authorization;
        }
    }

    public class TerminalsClient : DojoApiClient
    {
        public TerminalsClient(HttpClient httpClient, ApiKeyClientAuthorization authorization) : base(httpClient, authorization) { }

        public Task<ICollection<Terminal>> ListTerminalsAsync(string softwareHouseId)
        {
            // Gives the one fixed terminal whatever softwareHouseId is passed; the real call lists
            // the account's terminals.
            return Simulator.Run<ICollection<Terminal>>(Authorization, () =>
            {
                bool busy = Simulator.Sessions.Values.Any(s => s.TerminalId == Simulator.TerminalId && s.Status == "SignatureVerificationRequired");
                return new List<Terminal> { new Terminal { Id = Simulator.TerminalId, Status = busy ? "Busy" : "Available" } };
            });
        }
    }

    public class PaymentIntentsClient : DojoApiClient
    {
        public PaymentIntentsClient(HttpClient httpClient, ApiKeyClientAuthorization authorization) : base(httpClient, authorization) { }

        public Task<PaymentIntent> CreatePaymentIntentAsync(CreatePaymentIntentRequest request)
        {
            return Simulator.Run(Authorization, () =>
            {
                if (request?.Amount == null || request.Amount.Value <= 0 || string.IsNullOrEmpty(request.Amount.CurrencyCode))
                    throw new ApiClientException("Invalid amount", 400);
                PaymentIntent intent = new PaymentIntent
                {
                    Id = Simulator.NewId("pi_"),
                    Status = "Created",
                    Amount = request.Amount,
                    Reference = request.Reference,
                    Description = request.Description,
                    CaptureMode = request.CaptureMode
                };
                Simulator.Intents[intent.Id] = intent;
                return intent;
            });
        }

        public Task<PaymentIntent> GetAsync(string paymentIntentId)
        {
            return Simulator.Run(Authorization, () => Simulator.Intent(paymentIntentId));
        }
    }

    public class TerminalSessionClient : DojoApiClient
    {
        public TerminalSessionClient(HttpClient httpClient, ApiKeyClientAuthorization authorization) : base(httpClient, authorization) { }

        /// <summary>A sale captures its payment intent; an unlinked refund just completes.</summary>
        public Task<TerminalSession> CreateAsync(CreateTerminalSessionRequest request, string softwareHouseId, string terminalId)
        {
            return Simulator.Run(Authorization, () =>
            {
                if (terminalId != Simulator.TerminalId)
                    throw new ApiClientException("Terminal not found", 404);
                if (Simulator.Sessions.Values.Any(s => s.TerminalId == terminalId && s.Status == "SignatureVerificationRequired"))
                    throw new ApiClientException("Terminal busy", 409);
                if (request.Details?.SessionType == TerminalSessionType.Sale)
                    Simulator.Intent(request.Details.Sale?.PaymentIntentId).Status = "Captured";
                // The session is Captured at once, with no card presented and no signature asked
                // for, whereas a real session waits on the terminal and the customer.
                TerminalSession session = new TerminalSession
                {
                    Id = Simulator.NewId("ts_"),
                    TerminalId = terminalId,
                    Status = "Captured",
                    Details = request.Details
                };
                Simulator.Sessions[session.Id] = session;
                return session;
            });
        }

        public Task<TerminalSession> GetAsync(string softwareHouseId, string terminalSessionId)
        {
            return Simulator.Run(Authorization, () =>
            {
                TerminalSession session;
                if (terminalSessionId == null || !Simulator.Sessions.TryGetValue(terminalSessionId, out session))
                    throw new ApiClientException("Terminal session not found", 404);
                return session;
            });
        }

        public Task<TerminalSession> SignatureAsync(SignatureVerificationRequest request, string softwareHouseId, string terminalSessionId)
        {
            return Simulator.Run(Authorization, () =>
            {
                TerminalSession session;
                if (terminalSessionId == null || !Simulator.Sessions.TryGetValue(terminalSessionId, out session))
                    throw new ApiClientException<ProblemDetailsTerminals>("Terminal session not found", 404, new ProblemDetailsTerminals { Title = "Not found" });
                session.SignatureAccepted = request.Accepted;
                session.Status = request.Accepted ? "Captured" : "Canceled";
                return session;
            });
        }
    }

    public class RefundsClient : DojoApiClient
    {
        public RefundsClient(HttpClient httpClient, ApiKeyClientAuthorization authorization) : base(httpClient, authorization) { }

        /// <summary>Refunds part or all of a captured intent; the same idempotency key gives the same refund.</summary>
        public Task<Refund> CreateAsync(string paymentIntentId, string idempotencyKey, CreateRefundRequest request)
        {
            return Simulator.Run(Authorization, () =>
            {
                Refund existing;
                if (idempotencyKey != null && Simulator.Refunds.TryGetValue(idempotencyKey, out existing))
                    return existing;
                PaymentIntent intent = Simulator.Intent(paymentIntentId);
                if (intent.Status != "Captured" || request.Amount <= 0 || intent.RefundedAmount + request.Amount > intent.Amount.Value)
                    throw new ApiClientException("Refund not possible", 422);
                intent.RefundedAmount += request.Amount;
                Refund refund = new Refund
                {
                    RefundId = Simulator.NewId("rfnd_"),
                    PaymentIntentId = paymentIntentId,
                    Amount = request.Amount,
                    Notes = request.Notes,
                    RefundReason = request.RefundReason
                };
                Simulator.Refunds[idempotencyKey ?? refund.RefundId] = refund;
                return refund;
            });
        }
    }

    public class ReversalClient : DojoApiClient
    {
        public ReversalClient(HttpClient httpClient, ApiKeyClientAuthorization authorization) : base(httpClient, authorization) { }

        public Task<PaymentIntent> CreateAsync(string paymentIntentId)
        {
            return Simulator.Run(Authorization, () =>
            {
                PaymentIntent intent = Simulator.Intent(paymentIntentId);
                intent.Status = "Reversed";
                return intent;
            });
        }
    }
}
