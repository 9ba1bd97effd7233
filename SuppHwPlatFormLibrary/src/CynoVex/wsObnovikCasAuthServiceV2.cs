// Client of the sign-in service (auth_service_v2) that Obnovik.AuthenticateUser calls: the contract with the one
// operation it uses. The endpoint is "wsObnovikCasAuthServiceV2.auth_service_v2PortType" in the program's
// App.config (system.serviceModel/client), pointed at localhost.
namespace CynoVex.wsObnovikCasAuthServiceV2
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:auth_service_v2")]
    public partial class LoginUserData
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string sso2_ident { get; set; }
    }

    /// <summary>
    /// ConfigurationName has to match the contract name of the client endpoint in App.config,
    /// because the client takes its address and binding from that entry.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:auth_service_v2", ConfigurationName="wsObnovikCasAuthServiceV2.auth_service_v2PortType")]
    public interface auth_service_v2PortType
    {
        /// <summary>
        /// ReplyAction "*" accepts any reply action, and SupportFaults lets the XmlSerializer
        /// handle SOAP faults for this operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="urn:auth_service_v2#authenticateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        LoginUserData authenticateUser(string security_key, string sys_country_id, string customer_number, string username, string password, string manufacturer_code);
    }

    public partial class auth_service_v2PortTypeClient : System.ServiceModel.ClientBase<auth_service_v2PortType>, auth_service_v2PortType
    {
        /// <summary>
        /// ClientBase's parameterless constructor loads the endpoint configured for this contract;
        /// it throws if there is none, or more than one.
        /// </summary>
        public auth_service_v2PortTypeClient()
        {
        }

        public LoginUserData authenticateUser(string security_key, string sys_country_id, string customer_number, string username, string password, string manufacturer_code)
        {
            // The channel is created and opened on first use. The call blocks until the reply
            // arrives, and WCF throws a returned fault as an exception.
            return base.Channel.authenticateUser(security_key, sys_country_id, customer_number, username, password, manufacturer_code);
        }
    }
}
