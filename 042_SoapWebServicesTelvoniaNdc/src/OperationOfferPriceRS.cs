namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferPriceLeadDetailTypePriceDetailFees5 : FeeSurchargeType6 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferPriceLeadType5 {
        
        private OfferPriceLeadTypeRequestedDate5 requestedDateField;
        
        private FareDetail5 fareDetailField;
        
        private string offerItemIDField;
        
        private bool modificationProhibitedIndField;
        
        private bool modificationProhibitedIndFieldSpecified;
        
        private string refsField;
        
        public OfferPriceLeadTypeRequestedDate5 RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }
        
        public FareDetail5 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ModificationProhibitedInd {
            get {
                return this.modificationProhibitedIndField;
            }
            set {
                this.modificationProhibitedIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified {
            get {
                return this.modificationProhibitedIndFieldSpecified;
            }
            set {
                this.modificationProhibitedIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferPriceLeadTypeRequestedDate5 : OfferPriceLeadDetailType5 {
        
        private PricedFlightOfferAssocType5[] associationsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Associations")]
        public PricedFlightOfferAssocType5[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltPricedFlightOfferType5))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PricedFlightOfferCoreType5 {
        
        private PricedFlightOfferCoreTypeOfferPrice5 offerPriceField;
        
        private FareDetail5 fareDetailField;
        
        private bool leadPricedIndField;
        
        private bool leadPricedIndFieldSpecified;
        
        private bool leadPricingIncIndField;
        
        private bool leadPricingIncIndFieldSpecified;
        
        private string refsField;
        
        public PricedFlightOfferCoreTypeOfferPrice5 OfferPrice {
            get {
                return this.offerPriceField;
            }
            set {
                this.offerPriceField = value;
            }
        }
        
        public FareDetail5 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeadPricedInd {
            get {
                return this.leadPricedIndField;
            }
            set {
                this.leadPricedIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadPricedIndSpecified {
            get {
                return this.leadPricedIndFieldSpecified;
            }
            set {
                this.leadPricedIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeadPricingIncInd {
            get {
                return this.leadPricingIncIndField;
            }
            set {
                this.leadPricingIncIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadPricingIncIndSpecified {
            get {
                return this.leadPricingIncIndFieldSpecified;
            }
            set {
                this.leadPricingIncIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PricedFlightOfferCoreTypeOfferPrice5 : OfferPriceLeadType5 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltPricedFlightOfferType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltPricedFlightOfferType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AltPricedFlightOfferType5 : PricedFlightOfferCoreType5 {
        
        private MultiAssociationType5 associationsField;
        
        public MultiAssociationType5 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOfferCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOfferCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltOtherOfferType5))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OtherOfferCoreType5 {
        
        private OtherOfferCoreTypeOfferPrice5 offerPriceField;
        
        public OtherOfferCoreTypeOfferPrice5 OfferPrice {
            get {
                return this.offerPriceField;
            }
            set {
                this.offerPriceField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OtherOfferCoreTypeOfferPrice5 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType5))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType5))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPriceType5))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedPriceType5))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType5))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltOtherOfferType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltOtherOfferType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AltOtherOfferType5 : OtherOfferCoreType5 {
        
        private MultiAssociationType5 associationsField;
        
        public MultiAssociationType5 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagOfferAssocType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagOfferAssocType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BagOfferAssocType5 {
        
        private AssociatedPassenger5 associatedPassengerField;
        
        private ApplicableFlight5 applicableFlightField;
        
        private OfferDetailAssociation5 offerDetailAssociationField;
        
        private BagDetailAssociation5 bagDetailAssociationField;
        
        private AssociatedService5 associatedServiceField;
        
        private OtherAssociation5 otherAssociationField;
        
        public AssociatedPassenger5 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        public ApplicableFlight5 ApplicableFlight {
            get {
                return this.applicableFlightField;
            }
            set {
                this.applicableFlightField = value;
            }
        }
        
        public OfferDetailAssociation5 OfferDetailAssociation {
            get {
                return this.offerDetailAssociationField;
            }
            set {
                this.offerDetailAssociationField = value;
            }
        }
        
        public BagDetailAssociation5 BagDetailAssociation {
            get {
                return this.bagDetailAssociationField;
            }
            set {
                this.bagDetailAssociationField = value;
            }
        }
        
        public AssociatedService5 AssociatedService {
            get {
                return this.associatedServiceField;
            }
            set {
                this.associatedServiceField = value;
            }
        }
        
        public OtherAssociation5 OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageOfferCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageOfferCoreType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltBaggageOfferType5))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BaggageOfferCoreType6 {
        
        private BaggageOfferCoreTypeTotalPrice5 totalPriceField;
        
        private string validatingCarrierField;
        
        private BaggageOfferCoreTypeBagDetail5[] bagDetailsField;
        
        public BaggageOfferCoreTypeTotalPrice5 TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BagDetail", IsNullable=false)]
        public BaggageOfferCoreTypeBagDetail5[] BagDetails {
            get {
                return this.bagDetailsField;
            }
            set {
                this.bagDetailsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BaggageOfferCoreTypeTotalPrice5 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing5))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing5))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice5))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice5))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice5))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BaggageOfferCoreTypeBagDetail5 {
        
        private string validatingCarrierField;
        
        private BagOfferAssocType5 associationsField;
        
        private CheckedBags5 checkedBagsField;
        
        private CarryOnBags5 carryOnBagsField;
        
        private BagDisclosureType5 disclosureField;
        
        private BaggageOfferCoreTypeBagDetailPrice5 priceField;
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        public BagOfferAssocType5 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
        
        public CheckedBags5 CheckedBags {
            get {
                return this.checkedBagsField;
            }
            set {
                this.checkedBagsField = value;
            }
        }
        
        public CarryOnBags5 CarryOnBags {
            get {
                return this.carryOnBagsField;
            }
            set {
                this.carryOnBagsField = value;
            }
        }
        
        public BagDisclosureType5 Disclosure {
            get {
                return this.disclosureField;
            }
            set {
                this.disclosureField = value;
            }
        }
        
        public BaggageOfferCoreTypeBagDetailPrice5 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BaggageOfferCoreTypeBagDetailPrice5 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType5))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType5))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPriceType5))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedPriceType5))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType5))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltBaggageOfferType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltBaggageOfferType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AltBaggageOfferType5 : BaggageOfferCoreType6 {
        
        private MultiAssociationType5 associationsField;
        
        public MultiAssociationType5 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferMatchType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferMatchType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferMatchType5 {
        
        private string applicationField;
        
        private OfferMatchTypeMatchResult5 matchResultField;
        
        private decimal percentageField;

        private bool percentageFieldSpecified;
        
        private string refsField;
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        public OfferMatchTypeMatchResult5 MatchResult {
            get {
                return this.matchResultField;
            }
            set {
                this.matchResultField = value;
            }
        }
        
        public decimal Percentage {
            get {
                return this.percentageField;
            }
            set {
                this.percentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified {
            get {
                return this.percentageFieldSpecified;
            }
            set {
                this.percentageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferMatchTypeMatchResult5 {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTimeLimitSetType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTimeLimitSetType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferTimeLimitSetType6 {
        
        private OfferTimeLimitSetTypeOfferExpiration5 offerExpirationField;
        
        private CoreDateGrpType5 paymentField;
        
        private OfferTimeLimitSetTypeOtherLimit5[] otherLimitsField;
        
        private string refsField;
        
        public OfferTimeLimitSetTypeOfferExpiration5 OfferExpiration {
            get {
                return this.offerExpirationField;
            }
            set {
                this.offerExpirationField = value;
            }
        }
        
        public CoreDateGrpType5 Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherLimit", IsNullable=false)]
        public OfferTimeLimitSetTypeOtherLimit5[] OtherLimits {
            get {
                return this.otherLimitsField;
            }
            set {
                this.otherLimitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferTimeLimitSetTypeOfferExpiration5 : CoreDateGrpType5 {
        
        private string refsField;
        
        private string objectKeyField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferTimeLimitSetTypeOtherLimit5 {
        
        private PriceGuaranteeTimeLimit5 priceGuaranteeTimeLimitField;
        
        private TicketByTimeLimit5 ticketByTimeLimitField;
        
        private string refsField;
        
        private string objectKeyField;
        
        public PriceGuaranteeTimeLimit5 PriceGuaranteeTimeLimit {
            get {
                return this.priceGuaranteeTimeLimitField;
            }
            set {
                this.priceGuaranteeTimeLimitField = value;
            }
        }
        
        public TicketByTimeLimit5 TicketByTimeLimit {
            get {
                return this.ticketByTimeLimitField;
            }
            set {
                this.ticketByTimeLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PTC_QuantityType5 {
        
        private string quantityField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PTC_QuantityPricedType5 {
        
        private PTC_QuantityType5 requestedField;
        
        private PTC_QuantityType5 pricedField;
        
        private string refsField;
        
        public PTC_QuantityType5 Requested {
            get {
                return this.requestedField;
            }
            set {
                this.requestedField = value;
            }
        }
        
        public PTC_QuantityType5 Priced {
            get {
                return this.pricedField;
            }
            set {
                this.pricedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OfferType5 {
        
        private OfferTypeParameters5 parametersField;
        
        private string validatingCarrierField;
        
        private OfferTimeLimitSetType6 timeLimitsField;
        
        private OfferTypeTotalPrice5 totalPriceField;
        
        private string descriptionReferencesField;
        
        private string disclosureRefField;
        
        private string bagDisclosureRefsField;
        
        private OfferPenaltyType5 penaltyField;
        
        private Match5 matchField;
        
        private string offerIDField;
        
        private string ownerField;
        
        private string ownerTypeField;
        
        private bool requestedDateIndField;
        
        private bool requestedDateIndFieldSpecified;
        
        private string webAddressIDField;
        
        public OfferTypeParameters5 Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        public OfferTimeLimitSetType6 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OfferTypeTotalPrice5 TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string DescriptionReferences {
            get {
                return this.descriptionReferencesField;
            }
            set {
                this.descriptionReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string DisclosureRef {
            get {
                return this.disclosureRefField;
            }
            set {
                this.disclosureRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string BagDisclosureRefs {
            get {
                return this.bagDisclosureRefsField;
            }
            set {
                this.bagDisclosureRefsField = value;
            }
        }
        
        public OfferPenaltyType5 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        public Match5 Match {
            get {
                return this.matchField;
            }
            set {
                this.matchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OfferID {
            get {
                return this.offerIDField;
            }
            set {
                this.offerIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RequestedDateInd {
            get {
                return this.requestedDateIndField;
            }
            set {
                this.requestedDateIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified {
            get {
                return this.requestedDateIndFieldSpecified;
            }
            set {
                this.requestedDateIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
    }
}
