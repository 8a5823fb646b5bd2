namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TATREQ_15_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TATREQ_15_2_1A", IsNullable=false)]
    public partial class Ticket_ProcessEDoc {
        
        public MessageActionDetailsTypeI7 msgActionDetails;
        
        public TicketAgentInfoTypeI2 sysProvider;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("reservation", IsNullable=false)]
        public ReservationControlInformationDetailsTypeI19[] referenceInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("monetaryDetails", IsNullable=false)]
        public MonetaryInformationDetailsTypeI18[] fareInfo;
        
        public PricingTicketingDetailsTypeI6 productInfo;
        
        public OriginAndDestinationDetailsTypeI16 originDestination;
        
        public EnhancedTravellerInformationType_199238S enhancedPaxInfoCriteria;
        
        public IxteLixoductInformationTypeI14 leg;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("formOfPayment", IsNullable=false)]
        public FormOfPaymentDetailsTypeI15[] fop;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("frequentTravellerDetails", IsNullable=false)]
        public FrequentTravellerIdentificationTypeI6[] frequentTravellerInfo;
        
        public TourInformationTypeI5 tourInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("quantityDetails", IsNullable=false)]
        public NumberOfUnitDetailsTypeI9[] numberOfUnits;
        
        [System.Xml.Serialization.XmlElementAttribute("taxInfo")]
        public TaxTypeI8[] taxInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("textInfo")]
        public InteractiveFreeTextTypeI8[] textInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("customerReferences", IsNullable=false)]
        public ConsumerReferenceIdentificationTypeI6[] customerReference;
        
        public FareInformationTypeI9 fareDetails;
        
        public PricingTicketingSubsequentTypeI3 pricingInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("infoGroup")]
        public Ticket_ProcessEDocInfoGroup[] infoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("docGroup")]
        public Ticket_ProcessEDocDocGroup[] docGroup;
    }
}
