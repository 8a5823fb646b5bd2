namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PricingParameterType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class PricingParameterType2 {
        
        public bool AutoExchInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchIndSpecified;
        
        public bool AwardIncludedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardIncludedIndSpecified;
        
        public bool AwardOnlyInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AwardOnlyIndSpecified;
        
        public string OverrideCurCode;
        
        public bool SimplePricingInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimplePricingIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxExemption")]
        public TaxSummaryType3[] TaxExemption;
    }
}
