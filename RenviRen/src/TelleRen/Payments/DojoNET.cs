/*
 * Wraps the Dojo.Net client library for card-terminal payments. Each public method builds a new
 * library client over one shared static HttpClient, authorized with the API key, starts an async
 * call and blocks on it with Wait. A sale session needs a payment intent id, so the id returned by
 * CreatePaymentIntent is what CreateTerminalSession sends to the terminal. GetTerminalSession and
 * GetPaymentIntent read state back, and SignTerminalSession answers a signature check. Blocking
 * wraps failures in AggregateException, which the catch blocks pass to GetAsyncTaskException to
 * turn HTTP status codes into messages. Other exceptions are rethrown as DojoParametersException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dojo.Net;

namespace TelleRen.Payments
{
    /// <summary>
    /// Thrown by the catch blocks for failures that did not come out of a blocked task, with the
    /// original message appended to a fixed prefix.
    /// </summary>
    public class DojoParametersException : Exception
    {
        public DojoParametersException(string message) : base(message) { }
    }
    public class DojoNotConfiguredException : Exception
    {
        public DojoNotConfiguredException(string message) : base(message) { }
    }
    public class DojoNoConnectionException : Exception
    {
        public DojoNoConnectionException(string message) : base(message) { }
    }

    /// <summary>
    /// Thrown only for a 401 status, so callers can tell a bad API key from other failures.
    /// </summary>
    public class DojoAuthenticationException : Exception
    {
        public DojoAuthenticationException(string message) : base(message) { }
    }

    public class DojoClient
    {
        private readonly string DojoApiBaseUrl = null;
        /// <summary>
        /// The API key. Every call wraps it in a new ApiKeyClientAuthorization.
        /// </summary>
        private readonly string authString;
        /// <summary>
        /// Sent with the terminal and terminal-session calls. The payment intent, refund and
        /// reversal calls do not take it.
        /// </summary>
        private readonly string softwareHouseId = "<software-house-id>";
        /// <summary>
        /// A single static HttpClient is shared by all instances and calls, so connections are
        /// reused instead of one socket per request.
        /// </summary>
        private static readonly System.Net.Http.HttpClient sharedHttpClient = new System.Net.Http.HttpClient();

        public DojoClient(string authString, string apiUrl = "https://api.dojo.tech/")
        {
            this.authString = authString;
            this.DojoApiBaseUrl = apiUrl;
        }

        public List<Terminal> GetTerminals()
        {
            try
            {
                var terminalsClient = new TerminalsClient(sharedHttpClient, new ApiKeyClientAuthorization(authString));
                
                // Lists the terminals for the software house id. The library returns an
                // ICollection, which is copied into a List below.
                Task<ICollection<Terminal>> terminalsTask = terminalsClient.ListTerminalsAsync(this.softwareHouseId);

                // Wait blocks the calling thread until the request ends. A failed request throws
                // AggregateException here, with the library's error as InnerException.
                terminalsTask.Wait();
                return terminalsTask.Result.ToList();
            }
            catch (Exception ex)
            {
                // AggregateException goes to the status-code mapper, which throws in every path.
                // Any other exception becomes a DojoParametersException.
                if (ex is AggregateException)
                    GetAsyncTaskException(ex as AggregateException);
                else
                    throw new DojoParametersException("Error getting Terminals: " + ex.Message);
                return null;
            }
        }

        public TerminalSession GetTerminalSession(string terminalSessionId)
        {
            try
            {
                var terminalClient = new TerminalSessionClient(sharedHttpClient, new ApiKeyClientAuthorization(authString));

                var task = terminalClient.GetAsync(this.softwareHouseId, terminalSessionId);
                task.Wait();

                // Logs the whole session response as JSON, keyed by the session id.
                LogHandling.LogMessageToDisk("Get terminal session with id " + terminalSessionId + " response: " + task.Result.ToJson());

                return task.Result;
            }
            catch (Exception ex)
            {
                if (ex is AggregateException)
                    GetAsyncTaskException(ex as AggregateException);
                else
                    throw new DojoParametersException("Error Getting Terminal Session: " + ex.Message);
                return null;
            }
        }

        public PaymentIntent GetPaymentIntent(string paymentIntentId, bool isRefund = false)
        {
            try
            {
                var paymentIntentsClient = new PaymentIntentsClient(sharedHttpClient, new ApiKeyClientAuthorization(authString));

                // Looks the intent up by its id alone. isRefund does not change the request.
                var task = paymentIntentsClient.GetAsync(paymentIntentId);
                task.Wait();

                return task.Result;
            }
            catch (Exception ex)
            {
                if (ex is AggregateException)
                    GetAsyncTaskException(ex as AggregateException);
                else
                    throw new DojoParametersException("Error creating payment intent: " + ex.Message);
                return null;
            }
        }
        public string CreatePaymentIntent(long transactionValue, string currencyId, string reference, string description)
        {
            try
            {
                PaymentIntentsClient paymentIntentsClient = new PaymentIntentsClient(sharedHttpClient, new ApiKeyClientAuthorization(authString));

                // The amount and the currency code go into a Money value, together with the
                // caller's reference and description. The request is logged as JSON before it is
                // sent.
                var paymentIntentCreateRequest = new CreatePaymentIntentRequest()
                {   
                    Amount = new Money()
                    {
                        Value = transactionValue,
                        CurrencyCode = currencyId
                    },
                    Description = description,
                    Reference = reference,
                    CaptureMode = CaptureMode.Auto
                };
                LogHandling.LogMessageToDisk("Dojo Payment Intent Request: " + paymentIntentCreateRequest.ToJson());

                var task = paymentIntentsClient.CreatePaymentIntentAsync(paymentIntentCreateRequest);
                task.Wait();

                // A response without an Id is only logged, and null is still returned, so callers
                // must check the result before starting a terminal session.
                if (task.Result.Id != null)
                    LogHandling.LogMessageToDisk("Dojo Payment Intent Response :" + task.Result.ToJson());
                else
                    LogHandling.LogMessageToDisk("Dojo Payment Intent creation failed.");

                return task.Result.Id;
            }
            catch (Exception ex)
            {
                if (ex is AggregateException)
                    GetAsyncTaskException(ex as AggregateException);
                else
                    throw new DojoParametersException("Error creating payment intent: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Turns a library ApiClientException into a message by status: 400, 404, 409, 422 and 500
        /// each give an Exception with a fixed message, and 401 gives DojoAuthenticationException.
        /// Any other status, and any other inner exception type, rethrows the inner exception
        /// itself. Every path ends in a throw, so callers never get a value back from their catch
        /// block.
        /// </summary>
        private void GetAsyncTaskException(AggregateException ex)
        {
            var exception = ex.InnerException;
            if (ex.InnerException is ApiClientException )
            { 
                if ((ex.InnerException as ApiClientException).StatusCode == 400)
                    throw new Exception("Payment Request failed, please contact the system administrator");
                else if ((ex.InnerException as ApiClientException).StatusCode == 401)
                    throw new DojoAuthenticationException("Authorization failed, check your API Key in the Settings menu");
                else if ((ex.InnerException as ApiClientException).StatusCode == 404)
                    throw new Exception("Terminal not found");
                else if ((ex.InnerException as ApiClientException).StatusCode == 422)
                    throw new Exception("Unproccesable Entity -- Payment Cancelled");
                else if ((ex.InnerException as ApiClientException).StatusCode == 409)
                    throw new Exception("Terminal is unavailable -- Status is either offline or in use");
                if ((ex.InnerException as ApiClientException).StatusCode == 500)
                    throw new Exception("Unknown internal server error -- check settings and try again");
                throw exception;
            }
            else throw exception;
        }

        public Refund RefundPaymentIntent(string paymentIntentId, Int64 amount)
        {
            // There is no try/catch here, so a failed refund reaches the caller as a raw
            // AggregateException, not one of the mapped messages.
            RefundsClient refundsClient = new RefundsClient(sharedHttpClient, new ApiKeyClientAuthorization(authString));
            // A new key is made on each call, so two calls send two separate refund requests; the
            // key only lets the server treat resends of the same request as one. The notes and
            // reason text below are the same for every refund.
            var idempotencyKey = System.Guid.NewGuid().ToString();

            var task = refundsClient.CreateAsync(paymentIntentId, idempotencyKey, new CreateRefundRequest()
            {
                Amount = amount,
                Notes = "Demo refund",
                RefundReason = "Duplicate transaction"
                
            });
            task.Wait();

            // A completed task with no Refund object is treated as a failure.
            if (task.Result == null)
                throw new DojoParametersException("Error refunding payment intent with ID " + paymentIntentId);

            return task.Result;
        }
        /// <summary>
        /// Opens a session on one terminal and returns its id. The default is a sale linked to an
        /// existing payment intent. With isUnlinkedRefund the session instead refunds
        /// unlinkedRefundAmount in EUR and ignores paymentIntentId.
        /// </summary>
        public string CreateTerminalSession(string terminalId, string paymentIntentId, bool isUnlinkedRefund = false, long unlinkedRefundAmount = 0)
        {
            try
            {
                LogHandling.LogMessageToDisk( "Creating Dojo Terminal Sessions");
                var terminalSessionClient = new TerminalSessionClient(sharedHttpClient, new ApiKeyClientAuthorization(authString));

                var terminalSessionRequest = new CreateTerminalSessionRequest()
                {
                    TerminalId = terminalId,
                    Details = new TerminalSessionDetails()
                };
                // Exactly one of the detail objects, UnlinkedRefund or Sale, is filled, matching
                // SessionType.
                if (isUnlinkedRefund)
                {
                    terminalSessionRequest.Details.SessionType = TerminalSessionType.UnlinkedRefund;
                    terminalSessionRequest.Details.UnlinkedRefund = new TerminalSessionUnlinkedRefundDetails()
                    {
                        Amount = new Money()
                        {
                            Value = unlinkedRefundAmount,
                            CurrencyCode = "EUR"
                        }
                    };
                }
                else
                {
                    terminalSessionRequest.Details.SessionType = TerminalSessionType.Sale;
                    terminalSessionRequest.Details.Sale = new TerminalSessionSaleDetails()
                    {
                        PaymentIntentId = paymentIntentId
                    };
                }
                LogHandling.LogMessageToDisk("Create terminal session request: " + terminalSessionRequest.ToJson());

                // The terminal id travels both in the request body and as a call argument.
                var task = terminalSessionClient.CreateAsync(terminalSessionRequest, this.softwareHouseId, terminalId);
                task.Wait();

                LogHandling.LogMessageToDisk("Terminal session response: " + task.Result.ToJson());

                return task.Result.Id;
            }
            catch (Exception ex)
            {
                if (ex is AggregateException)
                    GetAsyncTaskException(ex as AggregateException);
                else
                    throw new DojoParametersException("Error creating payment intent: " + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Tells the terminal whether the customer's signature is accepted. Nothing is returned;
        /// success shows only in the log.
        /// </summary>
        public void SignTerminalSession(string terminalSessionId, bool isAccepted)
        {
            try
            {
                var terminalSessionClient = new TerminalSessionClient(sharedHttpClient, new ApiKeyClientAuthorization(authString));
                var signature = new SignatureVerificationRequest()
                {
                    Accepted = isAccepted
                };
                LogHandling.LogMessageToDisk("Sign Terminal Session request for id " + terminalSessionId + " : " + signature.ToJson());
                var task = terminalSessionClient.SignatureAsync(signature, this.softwareHouseId, terminalSessionId);
                task.Wait();

                // This throw happens inside the try, so the catch below rewraps it as a
                // DojoParametersException with the "Error while signing" prefix.
                if (task.Result == null)
                    throw new DojoParametersException("Error signing terminal session with ID " + terminalSessionId);

                LogHandling.LogMessageToDisk("Sign Terminal Session response for session id " + terminalSessionId + " : " + task.Result.ToJson());
            }
            catch (Exception ex)
            {
                // A 422 from the signature call is logged and swallowed, so the method returns
                // normally instead of the mapper's "Unproccesable Entity" message. The as cast
                // with ?. gives null for other exception types, and those go to the mapper.
                if (ex is AggregateException)
                {
                    if ((ex.InnerException as ApiClientException<ProblemDetailsTerminals>)?.StatusCode == 422)
                    {
                        LogHandling.LogMessageToDisk("Signature sent too late (after 80s), transaction is now considered Captured");
                    }
                    else
                        GetAsyncTaskException(ex as AggregateException);
                }
                else
                    throw new DojoParametersException("Error while signing terminal session: " + ex.Message);
            }
        }
        public string FindPaymentIntent(string transactionID)
        {
            // Validate the parameter
            if (string.IsNullOrEmpty(transactionID))
                throw new DojoParametersException("Transaction ID cannot be null or empty.");

            return null;
        }
        public void ReversePaymentIntent(string paymentIntentId)
        {
            // No try/catch and no result: the reversal is fire-and-wait, and a failure reaches the
            // caller as AggregateException.
            ReversalClient reversalClient = new ReversalClient(sharedHttpClient, new ApiKeyClientAuthorization(authString));
            var task = reversalClient.CreateAsync(paymentIntentId);
            task.Wait();
        }
    }
    
}
