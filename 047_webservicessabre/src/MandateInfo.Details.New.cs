namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MandateInfo.Details.New", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("MandateInfo.Details.New", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class MandateInfoDetailsNew {
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public MandateInfoBasic[] Text;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }
}
