namespace Datos.ValidarLicencia {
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
