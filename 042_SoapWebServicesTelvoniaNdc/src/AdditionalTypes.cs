namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltPricedFlightOfferType14))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferCoreType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferCoreType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class PricedFlightOfferCoreType14 {
        private PricedFlightOfferCoreTypeOfferPrice14 offerPriceField;

        private FareDetail14 fareDetailField;

        private bool leadPricedIndField;

        private bool leadPricedIndFieldSpecified;

        private bool leadPricingIncIndField;

        private bool leadPricingIncIndFieldSpecified;

        private string refsField;

        public PricedFlightOfferCoreTypeOfferPrice14 OfferPrice {
            get {
                return this.offerPriceField;
            }
            set {
                this.offerPriceField = value;
            }
        }

        public FareDetail14 FareDetail {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class PricedFlightOfferCoreTypeOfferPrice14 : OfferPriceLeadType14 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class OfferPriceLeadType14 {
        private OfferPriceLeadTypeRequestedDate14 requestedDateField;

        private FareDetail14 fareDetailField;

        private string offerItemIDField;

        private bool modificationProhibitedIndField;

        private bool modificationProhibitedIndFieldSpecified;

        private string refsField;

        public OfferPriceLeadTypeRequestedDate14 RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }

        public FareDetail14 FareDetail {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OfferPriceLeadTypeRequestedDate14 : OfferPriceLeadDetailType14 {
        private PricedFlightOfferAssocType14[] associationsField;

        [System.Xml.Serialization.XmlElementAttribute("Associations")]
        public PricedFlightOfferAssocType14[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class PricedFlightOfferAssocType14 {
        private AssociatedPassenger14 associatedPassengerField;

        private ApplicableFlight14 applicableFlightField;

        private PricedFlightOfferAssocTypePriceClass14 priceClassField;

        private OfferDetailAssociation14 offerDetailAssociationField;

        private IncludedService14 includedServiceField;

        private AssociatedService14 associatedServiceField;

        private OtherAssociation14 otherAssociationField;

        public AssociatedPassenger14 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }

        public ApplicableFlight14 ApplicableFlight {
            get {
                return this.applicableFlightField;
            }
            set {
                this.applicableFlightField = value;
            }
        }

        public PricedFlightOfferAssocTypePriceClass14 PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }

        public OfferDetailAssociation14 OfferDetailAssociation {
            get {
                return this.offerDetailAssociationField;
            }
            set {
                this.offerDetailAssociationField = value;
            }
        }

        public IncludedService14 IncludedService {
            get {
                return this.includedServiceField;
            }
            set {
                this.includedServiceField = value;
            }
        }

        public AssociatedService14 AssociatedService {
            get {
                return this.associatedServiceField;
            }
            set {
                this.associatedServiceField = value;
            }
        }

        public OtherAssociation14 OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class PricedFlightOfferAssocTypePriceClass14 {
        private string priceClassReferenceField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PriceClassReference {
            get {
                return this.priceClassReferenceField;
            }
            set {
                this.priceClassReferenceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("IncludedService", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class IncludedService14 : ServiceInfoAssocType14 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadDetailType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadDetailType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class OfferPriceLeadDetailType14 {
        private OfferPriceLeadDetailTypePriceDetail28 priceDetailField;

        public OfferPriceLeadDetailTypePriceDetail28 PriceDetail {
            get {
                return this.priceDetailField;
            }
            set {
                this.priceDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OfferPriceLeadDetailTypePriceDetail28 {
        private OfferPriceLeadDetailTypePriceDetailTotalAmount14 totalAmountField;

        private CurrencyAmountOptType14 baseAmountField;

        private FareFiledIn14 fareFiledInField;

        private DiscountType14 discountField;

        private FeeSurchargeType24[] surchargesField;

        private TaxDetailType15 taxesField;

        private TaxExemption14 taxExemptionField;

        private object itemField;

        private object[] itemsField;

        private OfferPriceLeadDetailTypePriceDetailFees14 feesField;

        public OfferPriceLeadDetailTypePriceDetailTotalAmount14 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }

        public CurrencyAmountOptType14 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }

        public FareFiledIn14 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }

        public DiscountType14 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType24[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }

        public TaxDetailType15 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }

        public TaxExemption14 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType14))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences14))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        public OfferPriceLeadDetailTypePriceDetailFees14 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OfferPriceLeadDetailTypePriceDetailTotalAmount14 {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OfferPriceLeadDetailTypePriceDetailFees14 : FeeSurchargeType24 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetail", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class FareDetail14 : FareDetailType14 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltSeatOffer", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class AltSeatOffer14 : AltSeatOfferType14 {
    }
   
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AltSeatOfferType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltSeatOfferType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class AltSeatOfferType14 : SeatOfferCoreType14 {
        private MultiAssociationType14 associationsField;

        public MultiAssociationType14 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltSeatOfferType14))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatOfferCoreType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatOfferCoreType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class SeatOfferCoreType14 : SeatDetailType14 {
        private SeatOfferCoreTypeOfferPrice14 offerPriceField;

        public SeatOfferCoreTypeOfferPrice14 OfferPrice {
            get {
                return this.offerPriceField;
            }
            set {
                this.offerPriceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class SeatOfferCoreTypeOfferPrice14 {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing14))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice14))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatOfferCoreType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltSeatOfferType14))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatDetailType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatDetailType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class SeatDetailType14 : SeatCoreType14 {
        private SeatCharacteristicType14 detailsField;

        public SeatCharacteristicType14 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatCharacteristicType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatCharacteristicType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class SeatCharacteristicType14 {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatDetailType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatOfferCoreType14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltSeatOfferType14))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SeatCoreType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatCoreType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class SeatCoreType14 {
        private SeatLocationType24 locationField;

        private string refsField;

        public SeatLocationType24 Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class OfferType14 {
        private OfferTypeParameters14 parametersField;

        private string validatingCarrierField;

        private OfferTimeLimitSetType24 timeLimitsField;

        private OfferTypeTotalPrice14 totalPriceField;

        private string descriptionReferencesField;

        private string disclosureRefField;

        private string bagDisclosureRefsField;

        private OfferPenaltyType14 penaltyField;

        private Match14 matchField;

        private string offerIDField;

        private string ownerField;

        private string ownerTypeField;

        private bool requestedDateIndField;

        private bool requestedDateIndFieldSpecified;

        private string webAddressIDField;

        public OfferTypeParameters14 Parameters {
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

        public OfferTimeLimitSetType24 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }

        public OfferTypeTotalPrice14 TotalPrice {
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

        public OfferPenaltyType14 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }

        public Match14 Match {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public class OfferTypeParameters14 {
        private string totalItemQuantityField;

        private PTC_Priced14[] pTC_PricedField;

        private bool applyToAllIndField;

        private bool applyToAllIndFieldSpecified;

        private bool redemptionOnlyIndField;

        private bool redemptionOnlyIndFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string TotalItemQuantity {
            get {
                return this.totalItemQuantityField;
            }
            set {
                this.totalItemQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PTC_Priced")]
        public PTC_Priced14[] PTC_Priced {
            get {
                return this.pTC_PricedField;
            }
            set {
                this.pTC_PricedField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApplyToAllInd {
            get {
                return this.applyToAllIndField;
            }
            set {
                this.applyToAllIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyToAllIndSpecified {
            get {
                return this.applyToAllIndFieldSpecified;
            }
            set {
                this.applyToAllIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RedemptionOnlyInd {
            get {
                return this.redemptionOnlyIndField;
            }
            set {
                this.redemptionOnlyIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedemptionOnlyIndSpecified {
            get {
                return this.redemptionOnlyIndFieldSpecified;
            }
            set {
                this.redemptionOnlyIndFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_Priced", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=false)]
    public class PTC_Priced14 : PTC_QuantityPricedType14 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class PTC_QuantityPricedType14 {
        private PTC_QuantityType14 requestedField;

        private PTC_QuantityType14 pricedField;

        private string refsField;

        public PTC_QuantityType14 Requested {
            get {
                return this.requestedField;
            }
            set {
                this.requestedField = value;
            }
        }

        public PTC_QuantityType14 Priced {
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
  
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public class PTC_QuantityType14 {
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
}
