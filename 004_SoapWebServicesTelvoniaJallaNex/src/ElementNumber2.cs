namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ElementNumber", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class ElementNumber2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TattooNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TattooQualifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
