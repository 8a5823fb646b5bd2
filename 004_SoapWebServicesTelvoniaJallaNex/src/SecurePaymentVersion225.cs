namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentVersion2", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SecurePaymentVersion225 : SecurePaymentVersion2Type25 {
    }
}
