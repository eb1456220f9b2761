namespace Datos.ActivarDemo {
    using System;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DW_356y4dR51JusN_WD.Execute", WrapperNamespace="UXMQ09K34J8", IsWrapped=true)]
    public class ExecuteRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="UXMQ09K34J8", Order=0)]
        public string T0;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="UXMQ09K34J8", Order=1)]
        public string T1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="UXMQ09K34J8", Order=2)]
        public string T3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="UXMQ09K34J8", Order=3)]
        public string T4;
        
        public ExecuteRequest() {
        }
        
        public ExecuteRequest(string T0, string T1, string T3, string T4) {
            this.T0 = T0;
            this.T1 = T1;
            this.T3 = T3;
            this.T4 = T4;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DW_356y4dR51JusN_WD.ExecuteResponse", WrapperNamespace="UXMQ09K34J8", IsWrapped=true)]
    public class ExecuteResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="UXMQ09K34J8", Order=0)]
        public string T2;
        
        public ExecuteResponse() {
        }
        
        public ExecuteResponse(string T2) {
            this.T2 = T2;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="", ConfigurationName="ActivarDemo.DW_356y4dR51JusN_WDSoapPort")]
    public interface DW_356y4dR51JusN_WDSoapPort {
        
        // CODEGEN: Generating message contract since the wrapper name (DW_356y4dR51JusN_WD.Execute) of message ExecuteRequest does not match the default value (Execute)
        [System.ServiceModel.OperationContractAttribute(Action="UXMQ09K34J8#DW_356y4dR51JusN_WD:DW_356y4dR51JusN_WD", ReplyAction="*")]
        Datos.ActivarDemo.ExecuteResponse Execute(Datos.ActivarDemo.ExecuteRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (DW_356y4dR51JusN_WD.Execute) of message ExecuteRequest does not match the default value (Execute)
        [System.ServiceModel.OperationContractAttribute(Action="UXMQ09K34J8#DW_356y4dR51JusN_WD:DW_356y4dR51JusN_WD", ReplyAction="*")]
        System.Threading.Tasks.Task<Datos.ActivarDemo.ExecuteResponse> ExecuteAsync(Datos.ActivarDemo.ExecuteRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DW_356y4dR51JusN_WDSoapPortClient : System.ServiceModel.ClientBase<Datos.ActivarDemo.DW_356y4dR51JusN_WDSoapPort>, Datos.ActivarDemo.DW_356y4dR51JusN_WDSoapPort {
        
        public DW_356y4dR51JusN_WDSoapPortClient() {
        }
        
        public DW_356y4dR51JusN_WDSoapPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DW_356y4dR51JusN_WDSoapPortClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DW_356y4dR51JusN_WDSoapPortClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DW_356y4dR51JusN_WDSoapPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Datos.ActivarDemo.ExecuteResponse Datos.ActivarDemo.DW_356y4dR51JusN_WDSoapPort.Execute(Datos.ActivarDemo.ExecuteRequest request) {
            return base.Channel.Execute(request);
        }
        
        public string Execute(string T0, string T1, string T3, string T4) {
            Datos.ActivarDemo.ExecuteRequest inValue = new Datos.ActivarDemo.ExecuteRequest();
            inValue.T0 = T0;
            inValue.T1 = T1;
            inValue.T3 = T3;
            inValue.T4 = T4;
            Datos.ActivarDemo.ExecuteResponse retVal = ((Datos.ActivarDemo.DW_356y4dR51JusN_WDSoapPort)(this)).Execute(inValue);
            return retVal.T2;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Datos.ActivarDemo.ExecuteResponse> Datos.ActivarDemo.DW_356y4dR51JusN_WDSoapPort.ExecuteAsync(Datos.ActivarDemo.ExecuteRequest request) {
            return base.Channel.ExecuteAsync(request);
        }
        
        public System.Threading.Tasks.Task<Datos.ActivarDemo.ExecuteResponse> ExecuteAsync(string T0, string T1, string T3, string T4) {
            Datos.ActivarDemo.ExecuteRequest inValue = new Datos.ActivarDemo.ExecuteRequest();
            inValue.T0 = T0;
            inValue.T1 = T1;
            inValue.T3 = T3;
            inValue.T4 = T4;
            return ((Datos.ActivarDemo.DW_356y4dR51JusN_WDSoapPort)(this)).ExecuteAsync(inValue);
        }
    }
}
