namespace Teldalio {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://www.fenneren.net/fenneren/export/wbs/opti_res/")]
    public partial class CreateFennerenReserveResponse {
    }
}
