namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ShoppingCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ShoppingCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class ShoppingCriteriaType1 {
        
        public TripPurposeCodeType1 TripPurposeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TripPurposeCodeSpecified;
        
        public AllianceCriteriaType1 AllianceCriteria;
        
        public BaggagePricingCriteriaType1 BaggagePricingCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("CabinTypeCriteria")]
        public CabinTypeType5[] CabinTypeCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("CarrierCriteria")]
        public CarrierCriteriaType1[] CarrierCriteria;
        
        public ExistingOrderCriteriaType1 ExistingOrderCriteria;
        
        public FarePreferencesType8 FarePreferences;
        
        public FlightCriteriaType1 FlightCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodType5[] PaymentMethodCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardCriteria")]
        public PaymentCardCriteriaType1[] PaymentCardCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("PriceClassCriteria")]
        public PriceClassType5[] PriceClassCriteria;
        
        public BestPricingPreferencesType7 PricingMethodCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("ProgramCriteria")]
        public ProgramCriteriaType1[] ProgramCriteria;
        
        public PromotionType5 PromotionCriteria;
        
        public SeatType5 SeatCriteria;
        
        public SegmentDurationCriteriaType1 SegmentDurationCriteria;
        
        public ServiceCriteriaType1 ServiceCriteria;
        
        public SpecialQualiferType7 SpecialNeedCriteria;
        
        public ConnectionCriteriaType1 ConnectionCriteria;
    }
}
