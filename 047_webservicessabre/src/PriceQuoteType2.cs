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
        Namespace = "http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute(
        "PriceQuoteType", 
        Namespace = "http://services.sabre.com/res/or/v1_11",
        IsNullable = true)]
    public class PriceQuoteType2 {

        [XmlAnyElement]
        public XmlElement Item;
    }
}
