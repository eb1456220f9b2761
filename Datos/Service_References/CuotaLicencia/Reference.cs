namespace Datos.CuotaLicencia {
    using System;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DW_h2479bF8k27nG_WD.Execute", WrapperNamespace="HOQYvet0CjaB", IsWrapped=true)]
    public class ExecuteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=0)]
        public string T0;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=1)]
        public string T1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=2)]
        public string T2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=3)]
        public string T3;
        
        public ExecuteRequest() {
        }
        
        public ExecuteRequest(string T0, string T1, string T2, string T3) {
            this.T0 = T0;
            this.T1 = T1;
            this.T2 = T2;
            this.T3 = T3;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DW_h2479bF8k27nG_WD.ExecuteResponse", WrapperNamespace="HOQYvet0CjaB", IsWrapped=true)]
    public class ExecuteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="HOQYvet0CjaB", Order=0)]
        public string T4;
        
        public ExecuteResponse() {
        }
        
        public ExecuteResponse(string T4) {
            this.T4 = T4;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="CuotaLicencia.DW_h2479bF8k27nG_WDSoapPort")]
    public interface DW_h2479bF8k27nG_WDSoapPort {
        
        // CODEGEN: Generating message contract since the wrapper name (DW_h2479bF8k27nG_WD.Execute) of message ExecuteRequest does not match the default value (Execute)
        [System.ServiceModel.OperationContractAttribute(Action="HOQYvet0CjaB#DW_h2479bF8k27nG_WD:DW_h2479bF8k27nG_WD", ReplyAction="*")]
        Datos.CuotaLicencia.ExecuteResponse Execute(Datos.CuotaLicencia.ExecuteRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DW_h2479bF8k27nG_WD.Execute) of message ExecuteRequest does not match the default value (Execute)
        [System.ServiceModel.OperationContractAttribute(Action="HOQYvet0CjaB#DW_h2479bF8k27nG_WD:DW_h2479bF8k27nG_WD", ReplyAction="*")]
        System.Threading.Tasks.Task<Datos.CuotaLicencia.ExecuteResponse> ExecuteAsync(Datos.CuotaLicencia.ExecuteRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DW_h2479bF8k27nG_WDSoapPortClient : System.ServiceModel.ClientBase<Datos.CuotaLicencia.DW_h2479bF8k27nG_WDSoapPort>, Datos.CuotaLicencia.DW_h2479bF8k27nG_WDSoapPort {
        
        public DW_h2479bF8k27nG_WDSoapPortClient() {
        }
        
        public DW_h2479bF8k27nG_WDSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DW_h2479bF8k27nG_WDSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DW_h2479bF8k27nG_WDSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DW_h2479bF8k27nG_WDSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Datos.CuotaLicencia.ExecuteResponse Datos.CuotaLicencia.DW_h2479bF8k27nG_WDSoapPort.Execute(Datos.CuotaLicencia.ExecuteRequest request) {
            return base.Channel.Execute(request);
        }
        
        public string Execute(string T0, string T1, string T2, string T3) {
            Datos.CuotaLicencia.ExecuteRequest inValue = new Datos.CuotaLicencia.ExecuteRequest();
            inValue.T0 = T0;
            inValue.T1 = T1;
            inValue.T2 = T2;
            inValue.T3 = T3;
            Datos.CuotaLicencia.ExecuteResponse retVal = ((Datos.CuotaLicencia.DW_h2479bF8k27nG_WDSoapPort)(this)).Execute(inValue);
            return retVal.T4;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Datos.CuotaLicencia.ExecuteResponse> Datos.CuotaLicencia.DW_h2479bF8k27nG_WDSoapPort.ExecuteAsync(Datos.CuotaLicencia.ExecuteRequest request) {
            return base.Channel.ExecuteAsync(request);
        }
        
        public System.Threading.Tasks.Task<Datos.CuotaLicencia.ExecuteResponse> ExecuteAsync(string T0, string T1, string T2, string T3) {
            Datos.CuotaLicencia.ExecuteRequest inValue = new Datos.CuotaLicencia.ExecuteRequest();
            inValue.T0 = T0;
            inValue.T1 = T1;
            inValue.T2 = T2;
            inValue.T3 = T3;
            return ((Datos.CuotaLicencia.DW_h2479bF8k27nG_WDSoapPort)(this)).ExecuteAsync(inValue);
        }
    }
}
