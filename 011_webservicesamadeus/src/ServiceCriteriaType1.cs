namespace webservices.amadeus
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public partial class ServiceCriteriaType1 {
        
        /// <remarks/>
        public string ReasonForIssuanceCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReasonForIssuanceSubCode")]
        public string[] ReasonForIssuanceSubCode;
        
        /// <remarks/>
        public bool ServicePricingOnlyInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServicePricingOnlyIndSpecified;
        
        /// <remarks/>
        public PrefLevelType1 PrefLevel;
    }
}
