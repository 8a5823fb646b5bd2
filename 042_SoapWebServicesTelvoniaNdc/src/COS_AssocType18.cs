namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="COS_AssocType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("COS_AssocType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class COS_AssocType18 : COS_OtherAssocType18 {
    }
}
