using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Datos.CuotaLicencia {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="HOQYvet0CjaB", ConfigurationName="CuotaLicencia.DW_h2479bF8k27nG_WDSoapPort")]
    public interface DW_h2479bF8k27nG_WDSoapPort {
        
        [OperationContractAttribute(Action="HOQYvet0CjaBaction/ADW_H2479BF8K27NG_WD.Execute", ReplyAction="*")]
        Datos.CuotaLicencia.ExecuteResponse Execute(Datos.CuotaLicencia.ExecuteRequest request);
        
        [OperationContractAttribute(Action="HOQYvet0CjaBaction/ADW_H2479BF8K27NG_WD.Execute", ReplyAction="*")]
        System.Threading.Tasks.Task<Datos.CuotaLicencia.ExecuteResponse> ExecuteAsync(Datos.CuotaLicencia.ExecuteRequest request);
    }
}
