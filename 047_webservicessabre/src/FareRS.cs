namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://webservices.sabre.com/sabreXML/2011/10", IsNullable=false)]
    public partial class FareRS {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://services.sabre.com/STL/v01")]
        public ApplicationResults ApplicationResults;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
        public FareRSFareBasis[] FareBasis;
    }
}
