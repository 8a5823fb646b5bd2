namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Qualifier", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class Qualifier15 {
        
        private BaggagePricingQualifier15 baggagePricingQualifierField;
        
        private ExistingOrderQualifier15 existingOrderQualifierField;
        
        private PaymentCardQualifiers15[] paymentCardQualifiersField;
        
        private ProgramQualifiers15 programQualifiersField;
        
        private PromotionQualifiers15 promotionQualifiersField;
        
        private SeatQualifierAssignment11[] seatQualifierField;
        
        private ServiceQualifier11 serviceQualifierField;
        
        private SocialMediaQualifiers15 socialMediaQualifiersField;
        
        private SpecialFareQualifiers15[] specialFareQualifiersField;
        
        private SpecialNeedQualifiers15 specialNeedQualifiersField;
        
        private TripPurposeListType15 tripPurposeQualifierField;
        
        private bool tripPurposeQualifierFieldSpecified;
        
        public BaggagePricingQualifier15 BaggagePricingQualifier {
            get {
                return this.baggagePricingQualifierField;
            }
            set {
                this.baggagePricingQualifierField = value;
            }
        }
        
        public ExistingOrderQualifier15 ExistingOrderQualifier {
            get {
                return this.existingOrderQualifierField;
            }
            set {
                this.existingOrderQualifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardQualifiers")]
        public PaymentCardQualifiers15[] PaymentCardQualifiers {
            get {
                return this.paymentCardQualifiersField;
            }
            set {
                this.paymentCardQualifiersField = value;
            }
        }
        
        public ProgramQualifiers15 ProgramQualifiers {
            get {
                return this.programQualifiersField;
            }
            set {
                this.programQualifiersField = value;
            }
        }
        
        public PromotionQualifiers15 PromotionQualifiers {
            get {
                return this.promotionQualifiersField;
            }
            set {
                this.promotionQualifiersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Assignment", IsNullable=false)]
        public SeatQualifierAssignment11[] SeatQualifier {
            get {
                return this.seatQualifierField;
            }
            set {
                this.seatQualifierField = value;
            }
        }
        
        public ServiceQualifier11 ServiceQualifier {
            get {
                return this.serviceQualifierField;
            }
            set {
                this.serviceQualifierField = value;
            }
        }
        
        public SocialMediaQualifiers15 SocialMediaQualifiers {
            get {
                return this.socialMediaQualifiersField;
            }
            set {
                this.socialMediaQualifiersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecialFareQualifiers")]
        public SpecialFareQualifiers15[] SpecialFareQualifiers {
            get {
                return this.specialFareQualifiersField;
            }
            set {
                this.specialFareQualifiersField = value;
            }
        }
        
        public SpecialNeedQualifiers15 SpecialNeedQualifiers {
            get {
                return this.specialNeedQualifiersField;
            }
            set {
                this.specialNeedQualifiersField = value;
            }
        }
        
        public TripPurposeListType15 TripPurposeQualifier {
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
