using System.ServiceModel;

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
    
}
