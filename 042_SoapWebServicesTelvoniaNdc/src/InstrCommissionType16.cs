using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderCommissionType16))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InstrCommissionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InstrCommissionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class InstrCommissionType16 : CommissionType16 {
    }
}
