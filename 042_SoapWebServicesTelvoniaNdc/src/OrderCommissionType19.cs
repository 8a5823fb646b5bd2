namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderCommissionType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderCommissionType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OrderCommissionType19 : InstrCommissionType19 {
    }
}
