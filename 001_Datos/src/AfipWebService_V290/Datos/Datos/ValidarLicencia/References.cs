using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace Datos.ValidarLicencia {
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="HOQYvet0CjaB", ConfigurationName="ValidarLicencia.DW_YdnDYjk6248sH_WDSoapPort")]
    public interface DW_YdnDYjk6248sH_WDSoapPort {
        
        [OperationContractAttribute(Action="HOQYvet0CjaBaction/ADW_YDNDYJK6248SH_WD.Execute", ReplyAction="*")]
        Datos.ValidarLicencia.ExecuteResponse Execute(Datos.ValidarLicencia.ExecuteRequest request);
        
        [OperationContractAttribute(Action="HOQYvet0CjaBaction/ADW_YDNDYJK6248SH_WD.Execute", ReplyAction="*")]
        System.Threading.Tasks.Task<Datos.ValidarLicencia.ExecuteResponse> ExecuteAsync(Datos.ValidarLicencia.ExecuteRequest request);
    }
}
