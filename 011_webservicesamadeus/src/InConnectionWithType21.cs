namespace webservices.amadeus {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("InConnectionWithType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("InConnectionWithType", Namespace=@"http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable=true)]
    public class InConnectionWithType21 {
        
        /// <remarks/>
        public string InConnectionDocNbr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InConnectonCpnNbr;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AssociateInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AssociateIndSpecified;
    }
}
