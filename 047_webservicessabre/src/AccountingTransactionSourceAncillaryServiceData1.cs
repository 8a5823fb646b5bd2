namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    public class AccountingTransactionSourceAncillaryServiceData1 {
        
        public string CommercialName;
        
        public string RficCode;
        
        public string RficSubcode;
        
        public string SSRCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProductText", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProductTextDetails", typeof(AccountingTransactionSourceAncillaryServiceDataProductTextDetails))]
        public object Item;
        
        public string OwningCarrierCode;
        
        public string SsimCode;
        
        public string OfferSnapId;
        
        public string BookingIndicator;
        
        public string Vendor;
        
        public string EMDType;
        
        public string EMDNumber;
        
        public string EMDCoupon;
        
        public AccountingFieldAncillaryETicketNumber ETicketNumber;
        
        public string ServiceFeeLineNumber;
        
        public bool DisplayOnlyIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayOnlyIndicatorSpecified;
        
        public string ConsumptionIndicator;
        
        public string PresentTo;
        
        public string AtCity;
        
        public string Endorsements;
        
        public string StationIndicator;
        
        public string ServiceCity;
        
        public string ServiceCityDestination;
        
        public string ServiceType;
        
        public AccountingTransactionSourceAncillaryServiceDataRuleSet RuleSet;
        
        public AccountingTransactionSourceAncillaryServiceDataOriginalPrice OriginalPrice;
        
        public sbyte NewMiscIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NewMiscIndicatorSpecified;
        
        public string GroupCode;
        
        [System.Xml.Serialization.XmlElementAttribute("Segments")]
        public AccountingFieldSegmentOrTravelPortion[] Segments;
        
        public AccountingTransactionSourceAncillaryServiceData1() {
        }
    }
}
