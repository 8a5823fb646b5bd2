namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Certificates", Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public partial class Certificates74 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public CertificateType74[] Certificate;
    }
}
