namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
    public partial class FareRQ {
        
        /// <remarks/>
        public FareRQOptionalQualifiers OptionalQualifiers;
        
        /// <remarks/>
        public FareRQOriginDestinationInformation OriginDestinationInformation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReturnHostCommand;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnHostCommandSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
}
