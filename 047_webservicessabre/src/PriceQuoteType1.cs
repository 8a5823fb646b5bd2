namespace webservices.sabre {
    using System.Xml;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(
        TypeName = "PriceQuoteType", 
        Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(
        "PriceQuoteType", 
        Namespace = "http://www.sabre.com/ns/Ticketing/DC",
        IsNullable = true)]
    public class PriceQuoteType1 {

        [System.Xml.Serialization.XmlAttribute(DataType="integer")]
        public string number;
    }
}
