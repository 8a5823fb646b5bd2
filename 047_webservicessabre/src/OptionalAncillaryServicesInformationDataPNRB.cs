namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OptionalAncillaryServicesInformationData.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("OptionalAncillaryServicesInformationData.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class OptionalAncillaryServicesInformationDataPNRB {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Quantity;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public sbyte[] SegmentNumber;
        
        public AncillaryPricePNRB EquivalentPrice;
        
        public AncillaryPricePNRB TTLPrice;
        
        public string PortionOfTravelIndicator;
        
        public AncillaryPricePNRB OriginalBasePrice;
        
        public string RefundIndicator;
        
        public string CommisionIndicator;
        
        public string InterlineIndicator;
        
        public string FeeApplicationIndicator;
        
        public string PassengerTypeCode;
        
        public string BoardPoint;
        
        public string OffPoint;

        public bool TaxesIncluded;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxesIncludedSpecified;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public AncillaryTaxPNRB[] Taxes;
        
        public bool SoftMatchIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SoftMatchIndicatorSpecified;
        
        public string NoChargeNotAvailIndicator;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketCouponNumberAssociation")]
        public AncillaryServicesPNRBTicketCouponNumberAssociation[] TicketCouponNumberAssociation;
        
        public string SimultaneousTicketIndicator;
        
        public string FormOfRefund;

        public bool FeeNotGuaranteedIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeeNotGuaranteedIndicatorSpecified;
        
        public short FQTVTierLevel;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FQTVTierLevelSpecified;
        
        public string TourCodeSHC;
        
        public string TravelDateEffective;
        
        public string LatestTravelDatePermitted;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PurchaseByDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurchaseByDateSpecified;
        
        public AncillaryPricePNRB TotalOriginalBasePrice;
        
        public AncillaryPricePNRB TotalEquivalentPrice;
        
        public AncillaryPricePNRB TotalTTLPrice;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public AncillaryTaxPNRB[] TotalTaxes;
        
        public string TaxExemptIndicator;
        
        public AncillaryServicesPNRBBagWeight BagWeight;

        public int FareCalculationModeIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareCalculationModeIndicatorSpecified;
        
        public string FareCalculationPriceIndicator;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BagOccurence;
    }
}
