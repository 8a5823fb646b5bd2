namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoDetailsFareInfoFareIndicators
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool governmentApproval;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool governmentApprovalSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool negotiatedFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool negotiatedFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string privateFareType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NUC_Suppression;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUC_SuppressionSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool netValues;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netValuesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool cat35Fare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cat35FareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool commissionOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commissionOverrideSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool cat35DataOverwrite;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool cat35DataOverwriteSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool netFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool netFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool itBTFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool itBTFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool displayOnlyNetFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool displayOnlyNetFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool inclusiveTourFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inclusiveTourFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool bulkTourFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bulkTourFareSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool nonITBTFare;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nonITBTFareSpecified;
    }
}
