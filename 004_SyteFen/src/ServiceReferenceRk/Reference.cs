// Client proxy of the FinanzOnline rkdb web service (Registrierkassen-Datenbank, SOAP 1.1,
// document/literal, XmlSerializer): the service contract, its message wrappers, the client and the
// enums and classes of the payload that RK_WebService/Reference.cs and Reference.2.cs use but do
// not define. The payload classes themselves stand in those two files.
//
// Endpoint: the appSettings entry "FinanzOnlineEndpoint" of the program's .config file names the
// address (the same one SessionWS uses); without it the client calls the tax office's address.
// An http address gets a binding without transport security, an https address one with it.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace SyteFen.ServiceReferenceRk {

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    public enum art_uebermittlung {
        /// <remarks>Produktion</remarks>
        P,
        /// <remarks>Test</remarks>
        T,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    public enum art_se {
        SIGNATURKARTE,
        EIGENES_HSM,
        HSM_DIENSTLEISTER,
    }

    /// <remarks>Art des Ordnungsbegriffs (ob) of a closed system: UID, GLN or Steuernummer; not used by this library.</remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    public enum art_ob {
        UID,
        GLN,
        STN,
    }

    /// <remarks>Art der SE of a closed system (no signature card); not used by this library.</remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    public enum art_se_ggs {
        EIGENES_HSM,
        HSM_DIENSTLEISTER,
    }

    /// <remarks>Element name of registrierung_ggs.Item.</remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb", IncludeInSchema=false)]
    public enum ItemChoiceType {
        public_key,
        zertifikat,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    public enum verificationState {
        PASS,
        FAIL,
        NOT_EXECUTED,
    }

    /// <remarks>Input of a verification step; its content is not read by this library.</remarks>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    public partial class input {
    }

    /// <remarks>Output of a verification step; its content is not read by this library.</remarks>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="https://finanzonline.bmf.gv.at/rkdb")]
    [System.Serializable()]
    public partial class output {
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb", IsNullable=false)]
    public partial class rkdbRequest {

        /// <remarks>The request's content: the rkdb package (element rkdb).</remarks>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object Item {
            get {
                return this.rkdb;
            }
            set {
                this.rkdb = value as rkdb;
            }
        }
    }

    [System.Xml.Serialization.XmlRootAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb", IsNullable=false)]
    public partial class rkdbResponse {
    }

    [System.ServiceModel.ServiceContractAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb", ConfigurationName="ServiceReferenceRk.rkdbServicePort")]
    public interface rkdbServicePort {

        [System.ServiceModel.OperationContractAttribute(Action="rkdb", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        rkdbResponse1 rkdb(rkdbRequest1 request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class rkdbRequest1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb", Order=0)]
        public rkdbRequest rkdbRequest;

        public rkdbRequest1() {
        }

        public rkdbRequest1(rkdbRequest rkdbRequest) {
            this.rkdbRequest = rkdbRequest;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class rkdbResponse1 {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://finanzonline.bmf.gv.at/rkdb", Order=0)]
        public rkdbResponse rkdbResponse;

        public rkdbResponse1() {
        }

        public rkdbResponse1(rkdbResponse rkdbResponse) {
            this.rkdbResponse = rkdbResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class rkdbServicePortClient : System.ServiceModel.ClientBase<rkdbServicePort>, rkdbServicePort {

        /// <summary>Address of the tax office's rkdb service, used when no setting names one.</summary>
        private const string DefaultAddress = "https://finanzonline.bmf.gv.at/fonws/ws/regKasseService";

        public rkdbServicePortClient() :
                this(System.Configuration.ConfigurationManager.AppSettings["FinanzOnlineEndpoint"] ?? DefaultAddress) {
        }

        private rkdbServicePortClient(string address) :
                base(GetBinding(address), new System.ServiceModel.EndpointAddress(address)) {
        }

        public rkdbServicePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        rkdbResponse1 rkdbServicePort.rkdb(rkdbRequest1 request) {
            return base.Channel.rkdb(request);
        }

        public rkdbResponse rkdb(rkdbRequest rkdbRequest) {
            rkdbRequest1 inValue = new rkdbRequest1();
            inValue.rkdbRequest = rkdbRequest;
            rkdbResponse1 retVal = ((rkdbServicePort)(this)).rkdb(inValue);
            return retVal.rkdbResponse;
        }

        private static System.ServiceModel.BasicHttpBinding GetBinding(string address) {
            System.ServiceModel.BasicHttpBinding binding = new System.ServiceModel.BasicHttpBinding();
            binding.Name = "basicHttpBinding";
            binding.MaxReceivedMessageSize = 4194304;
            if (new Uri(address).Scheme == Uri.UriSchemeHttps) {
                binding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
            }
            return binding;
        }
    }
}
