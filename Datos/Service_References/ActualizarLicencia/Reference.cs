namespace Datos.ActualizarLicencia {
    using System;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DW_4Y25fS58HSgd6_WD.Execute", WrapperNamespace="HOQYvet0CjaB", IsWrapped=true)]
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=6)]
        public string Plp7;
        
        public ExecuteRequest() {
        }
        
        public ExecuteRequest(string Plp1, string Plp2, string Plp3, string Plp4, string Plp5, string Plp6, string Plp7) {
            this.Plp1 = Plp1;
            this.Plp2 = Plp2;
            this.Plp3 = Plp3;
            this.Plp4 = Plp4;
            this.Plp5 = Plp5;
            this.Plp6 = Plp6;
            this.Plp7 = Plp7;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DW_4Y25fS58HSgd6_WD.ExecuteResponse", WrapperNamespace="HOQYvet0CjaB", IsWrapped=true)]
    public class ExecuteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=0)]
        public string Os1;
        
        public ExecuteResponse() {
        }
        
        public ExecuteResponse(string Os1) {
            this.Os1 = Os1;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPort")]
    public interface DW_4Y25fS58HSgd6_WDSoapPort {
        
        // CODEGEN: Generating message contract since the wrapper name (DW_4Y25fS58HSgd6_WD.Execute) of message ExecuteRequest does not match the default value (Execute)
        [System.ServiceModel.OperationContractAttribute(Action="HOQYvet0CjaB#DW_4Y25fS58HSgd6_WD:DW_4Y25fS58HSgd6_WD", ReplyAction="*")]
        Datos.ActualizarLicencia.ExecuteResponse Execute(Datos.ActualizarLicencia.ExecuteRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DW_4Y25fS58HSgd6_WD.Execute) of message ExecuteRequest does not match the default value (Execute)
        [System.ServiceModel.OperationContractAttribute(Action="HOQYvet0CjaB#DW_4Y25fS58HSgd6_WD:DW_4Y25fS58HSgd6_WD", ReplyAction="*")]
        System.Threading.Tasks.Task<Datos.ActualizarLicencia.ExecuteResponse> ExecuteAsync(Datos.ActualizarLicencia.ExecuteRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DW_4Y25fS58HSgd6_WDSoapPortClient : System.ServiceModel.ClientBase<Datos.ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPort>, Datos.ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPort {
        
        public DW_4Y25fS58HSgd6_WDSoapPortClient() {
        }
        
        public DW_4Y25fS58HSgd6_WDSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DW_4Y25fS58HSgd6_WDSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DW_4Y25fS58HSgd6_WDSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DW_4Y25fS58HSgd6_WDSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Datos.ActualizarLicencia.ExecuteResponse Datos.ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPort.Execute(Datos.ActualizarLicencia.ExecuteRequest request) {
            return base.Channel.Execute(request);
        }
        
        public string Execute(string Plp1, string Plp2, string Plp3, string Plp4, string Plp5, string Plp6, string Plp7) {
            Datos.ActualizarLicencia.ExecuteRequest inValue = new Datos.ActualizarLicencia.ExecuteRequest();
            inValue.Plp1 = Plp1;
            inValue.Plp2 = Plp2;
            inValue.Plp3 = Plp3;
            inValue.Plp4 = Plp4;
            inValue.Plp5 = Plp5;
            inValue.Plp6 = Plp6;
            inValue.Plp7 = Plp7;
            Datos.ActualizarLicencia.ExecuteResponse retVal = ((Datos.ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPort)(this)).Execute(inValue);
            return retVal.Os1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Datos.ActualizarLicencia.ExecuteResponse> Datos.ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPort.ExecuteAsync(Datos.ActualizarLicencia.ExecuteRequest request) {
            return base.Channel.ExecuteAsync(request);
        }
        
        public System.Threading.Tasks.Task<Datos.ActualizarLicencia.ExecuteResponse> ExecuteAsync(string Plp1, string Plp2, string Plp3, string Plp4, string Plp5, string Plp6, string Plp7) {
            Datos.ActualizarLicencia.ExecuteRequest inValue = new Datos.ActualizarLicencia.ExecuteRequest();
            inValue.Plp1 = Plp1;
            inValue.Plp2 = Plp2;
            inValue.Plp3 = Plp3;
            inValue.Plp4 = Plp4;
            inValue.Plp5 = Plp5;
            inValue.Plp6 = Plp6;
            inValue.Plp7 = Plp7;
            return ((Datos.ActualizarLicencia.DW_4Y25fS58HSgd6_WDSoapPort)(this)).ExecuteAsync(inValue);
        }
    }
}
