using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Datos.ActivarLicencia {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="UXMQ09K34J8", ConfigurationName="ActivarLicencia.DW_356y4dR51JusN_WDSoapPort")]
    public interface DW_356y4dR51JusN_WDSoapPort {
        
        [OperationContractAttribute(Action="UXMQ09K34J8action/ADW_356Y4DR51JUSN_WD.Execute", ReplyAction="*")]
        Datos.ActivarLicencia.ExecuteResponse Execute(Datos.ActivarLicencia.ExecuteRequest request);
        
        [OperationContractAttribute(Action="UXMQ09K34J8action/ADW_356Y4DR51JUSN_WD.Execute", ReplyAction="*")]
        System.Threading.Tasks.Task<Datos.ActivarLicencia.ExecuteResponse> ExecuteAsync(Datos.ActivarLicencia.ExecuteRequest request);
    }
}
