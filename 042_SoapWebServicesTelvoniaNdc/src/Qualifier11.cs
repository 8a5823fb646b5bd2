namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("Qualifier", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class Qualifier11 {
        
        private BaggagePricingQualifier11 baggagePricingQualifierField;
        
        private ExistingOrderQualifier11 existingOrderQualifierField;
        
        private PaymentCardQualifiers11[] paymentCardQualifiersField;
        
        private ProgramQualifiers11 programQualifiersField;
        
        private PromotionQualifiers11 promotionQualifiersField;
        
        private SeatQualifierAssignment7[] seatQualifierField;
        
        private ServiceQualifier7 serviceQualifierField;
        
        private SocialMediaQualifiers11 socialMediaQualifiersField;
        
        private SpecialFareQualifiers11[] specialFareQualifiersField;
        
        private SpecialNeedQualifiers11 specialNeedQualifiersField;
        
        private TripPurposeListType11 tripPurposeQualifierField;
        
        private bool tripPurposeQualifierFieldSpecified;
        
        public BaggagePricingQualifier11 BaggagePricingQualifier {
            get {
                return this.baggagePricingQualifierField;
            }
            set {
                this.baggagePricingQualifierField = value;
            }
        }
        
        public ExistingOrderQualifier11 ExistingOrderQualifier {
            get {
                return this.existingOrderQualifierField;
            }
            set {
                this.existingOrderQualifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardQualifiers")]
        public PaymentCardQualifiers11[] PaymentCardQualifiers {
            get {
                return this.paymentCardQualifiersField;
            }
            set {
                this.paymentCardQualifiersField = value;
            }
        }
        
        public ProgramQualifiers11 ProgramQualifiers {
            get {
                return this.programQualifiersField;
            }
            set {
                this.programQualifiersField = value;
            }
        }
        
        public PromotionQualifiers11 PromotionQualifiers {
            get {
                return this.promotionQualifiersField;
            }
            set {
                this.promotionQualifiersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Assignment", IsNullable=false)]
        public SeatQualifierAssignment7[] SeatQualifier {
            get {
                return this.seatQualifierField;
            }
            set {
                this.seatQualifierField = value;
            }
        }
        
        public ServiceQualifier7 ServiceQualifier {
            get {
                return this.serviceQualifierField;
            }
            set {
                this.serviceQualifierField = value;
            }
        }
        
        public SocialMediaQualifiers11 SocialMediaQualifiers {
            get {
                return this.socialMediaQualifiersField;
            }
            set {
                this.socialMediaQualifiersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecialFareQualifiers")]
        public SpecialFareQualifiers11[] SpecialFareQualifiers {
            get {
                return this.specialFareQualifiersField;
            }
            set {
                this.specialFareQualifiersField = value;
            }
        }
        
        public SpecialNeedQualifiers11 SpecialNeedQualifiers {
            get {
                return this.specialNeedQualifiersField;
            }
            set {
                this.specialNeedQualifiersField = value;
            }
        }
        
        public TripPurposeListType11 TripPurposeQualifier {
            get {
                return this.tripPurposeQualifierField;
            }
            set {
                this.tripPurposeQualifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TripPurposeQualifierSpecified {
            get {
                return this.tripPurposeQualifierFieldSpecified;
            }
            set {
                this.tripPurposeQualifierFieldSpecified = value;
            }
        }
    }
}
