namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName="SuccessType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [XmlRootAttribute("SuccessType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class SuccessType1 : ISuccessType {
        
    }
}
