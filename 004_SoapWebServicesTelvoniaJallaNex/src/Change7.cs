namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Change", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public class Change7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Amount")]
        public Amount23[] Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        /// <remarks/>
        public Taxes6 Taxes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ChangeApplication6 Application;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
        public string Amount1;
    }
}
