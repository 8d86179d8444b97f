// Client proxy of the FinanzOnline session web service (SOAP 1.1, document/literal,
// XmlSerializer): login gives a session id for the other FinanzOnline services, logout ends it.
// SessionWS builds the client with its own binding and endpoint address.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SyteFen.RK_SessionWebService {

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/fon/ws/session")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="https://finanzonline.bmf.gv.at/fon/ws/session", IsNullable=false)]
    [System.Serializable()]
    public partial class loginRequest {

        /// <remarks>Teilnehmer-ID</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string tid { get; set; }

        /// <remarks>Benutzer-ID</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string benid { get; set; }

        /// <remarks>Benutzer-PIN</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string pin { get; set; }

        /// <remarks>Hersteller-UID</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string herstellerid { get; set; }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/fon/ws/session")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="https://finanzonline.bmf.gv.at/fon/ws/session", IsNullable=false)]
    [System.Serializable()]
    public partial class loginResponse {

        /// <remarks>Session-ID, empty when the login is refused.</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int rc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string msg { get; set; }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/fon/ws/session")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="https://finanzonline.bmf.gv.at/fon/ws/session", IsNullable=false)]
    [System.Serializable()]
    public partial class logoutRequest {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string tid { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string benid { get; set; }

        /// <remarks>Session-ID</remarks>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string id { get; set; }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/fon/ws/session")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="https://finanzonline.bmf.gv.at/fon/ws/session", IsNullable=false)]
    [System.Serializable()]
    public partial class logoutResponse {

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int rc { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string msg { get; set; }
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="https://finanzonline.bmf.gv.at/fon/ws/session", ConfigurationName="RK_SessionWebService.sessionServicePort")]
    public interface sessionServicePort {

        [System.ServiceModel.OperationContractAttribute(Action="login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        loginResponse1 login(loginRequest1 request);

        [System.ServiceModel.OperationContractAttribute(Action="logout", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        logoutResponse1 logout(logoutRequest1 request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loginRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://finanzonline.bmf.gv.at/fon/ws/session", Order=0)]
        public loginRequest loginRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class loginResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://finanzonline.bmf.gv.at/fon/ws/session", Order=0)]
        public loginResponse loginResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class logoutRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://finanzonline.bmf.gv.at/fon/ws/session", Order=0)]
        public logoutRequest logoutRequest;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class logoutResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://finanzonline.bmf.gv.at/fon/ws/session", Order=0)]
        public logoutResponse logoutResponse;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class sessionServicePortClient : System.ServiceModel.ClientBase<sessionServicePort>, sessionServicePort {

        public sessionServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        loginResponse1 sessionServicePort.login(loginRequest1 request) {
            return base.Channel.login(request);
        }

        /// <summary>Logs in; answers the session id, rc 0 on success and the service's message.</summary>
        public string login(string tid, string benid, string pin, string herstellerid, out int rc, out string msg) {
            loginRequest1 inValue = new loginRequest1();
            inValue.loginRequest = new loginRequest() { tid = tid, benid = benid, pin = pin, herstellerid = herstellerid };
            loginResponse1 retVal = ((sessionServicePort)(this)).login(inValue);
            rc = retVal.loginResponse.rc;
            msg = retVal.loginResponse.msg;
            return retVal.loginResponse.id;
        }

        logoutResponse1 sessionServicePort.logout(logoutRequest1 request) {
            return base.Channel.logout(request);
        }

        /// <summary>Ends the session; answers rc 0 on success and the service's message.</summary>
        public int logout(string tid, string benid, string id, out string msg) {
            logoutRequest1 inValue = new logoutRequest1();
            inValue.logoutRequest = new logoutRequest() { tid = tid, benid = benid, id = id };
            logoutResponse1 retVal = ((sessionServicePort)(this)).logout(inValue);
            msg = retVal.logoutResponse.msg;
            return retVal.logoutResponse.rc;
        }
    }
}
