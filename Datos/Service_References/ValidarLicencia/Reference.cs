using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Datos.ValidarLicencia {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DW_YdnDYjk6248sH_WD.Execute", WrapperNamespace="HOQYvet0CjaB", IsWrapped=true)]
    public class ExecuteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=0)]
        public string Plp1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=1)]
        public string Plp2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=2)]
        public string Plp3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=3)]
        public string Plp4;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=4)]
        public string Plp5;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=5)]
        public string Plp6;
        
        public ExecuteRequest() {
        }
        
        public ExecuteRequest(string Plp1, string Plp2, string Plp3, string Plp4, string Plp5, string Plp6) {
            this.Plp1 = Plp1;
            this.Plp2 = Plp2;
            this.Plp3 = Plp3;
            this.Plp4 = Plp4;
            this.Plp5 = Plp5;
            this.Plp6 = Plp6;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DW_YdnDYjk6248sH_WD.ExecuteResponse", WrapperNamespace="HOQYvet0CjaB", IsWrapped=true)]
    public class ExecuteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=0)]
        public sbyte Os1;
        
        public ExecuteResponse() {
        }
        
        public ExecuteResponse(sbyte Os1) {
            this.Os1 = Os1;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="HOQYvet0CjaB", ConfigurationName="ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPort")]
    public interface DW_YdnDYjk6248sH_WDSoapPort {
        
        [OperationContractAttribute(Action="HOQYvet0CjaBaction/ADW_YDNDYJK6248SH_WD.Execute", ReplyAction="*")]
        Datos.ValidarLicencia.ExecuteResponse Execute(Datos.ValidarLicencia.ExecuteRequest request);
        
        [OperationContractAttribute(Action="HOQYvet0CjaBaction/ADW_YDNDYJK6248SH_WD.Execute", ReplyAction="*")]
        System.Threading.Tasks.Task<Datos.ValidarLicencia.ExecuteResponse> ExecuteAsync(Datos.ValidarLicencia.ExecuteRequest request);
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DW_YdnDYjk6248sH_WDSoapPortClient : System.ServiceModel.ClientBase<Datos.ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPort>, Datos.ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPort {
        
        public DW_YdnDYjk6248sH_WDSoapPortClient() {
        }
        
        public DW_YdnDYjk6248sH_WDSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DW_YdnDYjk6248sH_WDSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DW_YdnDYjk6248sH_WDSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DW_YdnDYjk6248sH_WDSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Datos.ValidarLicencia.ExecuteResponse Datos.ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPort.Execute(Datos.ValidarLicencia.ExecuteRequest request) {
            return base.Channel.Execute(request);
        }
        
        public sbyte Execute(string Plp1, string Plp2, string Plp3, string Plp4, string Plp5, string Plp6) {
            Datos.ValidarLicencia.ExecuteRequest inValue = new Datos.ValidarLicencia.ExecuteRequest();
            inValue.Plp1 = Plp1;
            inValue.Plp2 = Plp2;
            inValue.Plp3 = Plp3;
            inValue.Plp4 = Plp4;
            inValue.Plp5 = Plp5;
            inValue.Plp6 = Plp6;
            Datos.ValidarLicencia.ExecuteResponse retVal = ((Datos.ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPort)(this)).Execute(inValue);
            return retVal.Os1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Datos.ValidarLicencia.ExecuteResponse> Datos.ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPort.ExecuteAsync(Datos.ValidarLicencia.ExecuteRequest request) {
            return base.Channel.ExecuteAsync(request);
        }
        
        public System.Threading.Tasks.Task<Datos.ValidarLicencia.ExecuteResponse> ExecuteAsync(string Plp1, string Plp2, string Plp3, string Plp4, string Plp5, string Plp6) {
            Datos.ValidarLicencia.ExecuteRequest inValue = new Datos.ValidarLicencia.ExecuteRequest();
            inValue.Plp1 = Plp1;
            inValue.Plp2 = Plp2;
            inValue.Plp3 = Plp3;
            inValue.Plp4 = Plp4;
            inValue.Plp5 = Plp5;
            inValue.Plp6 = Plp6;
            return ((Datos.ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPort)(this)).ExecuteAsync(inValue);
        }
    }
}
