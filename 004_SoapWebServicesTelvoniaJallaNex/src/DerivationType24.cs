namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DerivationType", Namespace="http://eltatra.com/flx/EMDVoidRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DerivationType", Namespace="http://eltatra.com/flx/EMDVoidRQ", IsNullable=true)]
    public partial class DerivationType24 {
    }
}
