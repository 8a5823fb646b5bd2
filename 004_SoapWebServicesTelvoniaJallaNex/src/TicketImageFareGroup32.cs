namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageFareGroup32 {
        public CurrencyCodeType101 CurrencyCode;
        
        public TicketImageFareGroupTravelerGroup16 TravelerGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public Service89[] IncludedServices;
        
        public TicketImageFareGroupTravelStats16 TravelStats;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageData")]
        public TicketImageFareGroupBaggageData32[] BaggageData;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public TicketImageFareGroupSegmentElementNumber16[] SegmentElementNumber;
        
        public string ValidatingCarrier;
        
        public System.DateTime PriceGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceGuaranteeTimeLimitSpecified;
        
        public System.DateTime BaseAmountGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitSpecified;
        
        public System.DateTime TaxSummaryGuaranteeTimeLimit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSummaryGuaranteeTimeLimitSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoExchange;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NetFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupFareType16 FareType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string TravelerCount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchCalcMethod;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalCommission;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TotalPrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverType;
    }
}
