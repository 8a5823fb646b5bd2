namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggagePricingCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("BaggagePricingCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class BaggagePricingCriteriaType1 {
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageOptionCode")]
        public BaggageTypeCodeType5[] BaggageOptionCode;
        
        public bool FixedPrepaidInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrepaidIndSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CommercialAgreementID;
        
        public bool DeferralInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified;
        
        public bool IncludeSettlementInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeSettlementIndSpecified;
        
        public string RequestedActionCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OptionalChargesCode;
    }
}
