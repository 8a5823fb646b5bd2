namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedAncillaryService.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PricedAncillaryService.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PricedAncillaryServicePNRB {
        
        public string CommercialName;
        
        public string RficCode;
        
        public string RficSubcode;
        
        public string SSRCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProductText", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ProductTextDetails", typeof(AncillaryServicesPNRBProductTextDetails))]
        public object Item;
        
        public string OwningCarrierCode;
        
        public string SsimCode;
        
        public string BookingIndicator;
        
        public string Vendor;
        
        public string EMDType;
        
        public string EMDNumber;
        
        public string EMDCoupon;
        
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
        
        public AncillaryServicesPNRBRuleSet RuleSet;
        
        public string AncillarySequenceNumber;
        
        public AncillaryServicesPNRBOfferID OfferID;
        
        public string OfferSnapId;
        
        public AncillaryServicesPNRBOriginalPrice OriginalPrice;
        
        [System.Xml.Serialization.XmlElementAttribute("optionalAncillaryServiceInformation")]
        public OptionalAncillaryServicesInformationDataPNRB[] optionalAncillaryServiceInformation;
    }
}
