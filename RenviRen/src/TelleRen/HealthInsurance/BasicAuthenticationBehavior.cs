/*
 * Adds a fixed HTTP Basic Authorization header to every outgoing request of a WCF client endpoint
 * it is added to. ApplyClientBehavior registers the same instance as a message inspector, and
 * BeforeSendRequest then writes the header built once in the constructor. The remaining endpoint
 * and inspector members do nothing, so only the client side is affected.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;

namespace TelleRen.HealthInsurance
{
    /// <summary>
    /// Sends the user and password as an HTTP Basic Authorization header with every request of
    /// the health insurance card service clients.
    /// </summary>
    public class BasicAuthenticationBehavior : IEndpointBehavior, IClientMessageInspector
    {
        private readonly string authorization;

        public BasicAuthenticationBehavior(string user, string password)
        {
            // The header value is "Basic " plus the Base64 of the UTF-8 text "user:password". For
            // example, user "a" and password "b" give "Basic YTpi".
            authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.ClientMessageInspectors.Add(this);
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            HttpRequestMessageProperty httpRequest;
            object property;
            // An HTTP property already on the message is reused, so headers set elsewhere are
            // kept. Without one, a new property is added so the header still goes out.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out property))
                httpRequest = (HttpRequestMessageProperty)property;
            else
            {
                httpRequest = new HttpRequestMessageProperty();
                request.Properties.Add(HttpRequestMessageProperty.Name, httpRequest);
            }
            httpRequest.Headers[System.Net.HttpRequestHeader.Authorization] = authorization;
            // No correlation state is needed, because AfterReceiveReply does nothing with the
            // reply.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
