namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
    public class TravelerAccountInfo6 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvoiceNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CustomerNameReference;
    }
}
