namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CCIssuerType", Namespace="http://eltatra.com/flx/ServicePriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CCIssuerType", Namespace="http://eltatra.com/flx/ServicePriceRQ", IsNullable=true)]
    public partial class CCIssuerType {
    }
}
