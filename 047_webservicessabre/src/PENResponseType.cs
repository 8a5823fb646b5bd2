namespace webservices.sabre {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
    public partial class PENResponseType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Penalty")]
        public PenaltyInfoType[] Penalty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public PenaltyInfoTaxType[] Taxes;
    }
}
