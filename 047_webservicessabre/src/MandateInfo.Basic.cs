namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MandateInfo.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("MandateInfo.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class MandateInfoBasic {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string language;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
