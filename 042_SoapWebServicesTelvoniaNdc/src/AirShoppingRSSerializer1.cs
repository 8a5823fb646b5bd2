namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class OfferPriceLeadType1 {
        
        private OfferPriceLeadTypeRequestedDate1 requestedDateField;
        
        private FareDetail1 fareDetailField;
        
        private string offerItemIDField;
        
        private bool modificationProhibitedIndField;
        
        private bool modificationProhibitedIndFieldSpecified;
        
        private string refsField;

        public OfferPriceLeadTypeRequestedDate1 RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }
        
        public FareDetail1 FareDetail {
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OfferPriceLeadTypeRequestedDate1 : OfferPriceLeadDetailType1 {
        
        private PricedFlightOfferAssocType1[] associationsField;

        [System.Xml.Serialization.XmlElementAttribute("Associations")]
        public PricedFlightOfferAssocType1[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class PricedFlightOfferAssocType1 {
        
        private AssociatedPassenger1 associatedPassengerField;
        
        private ApplicableFlight1 applicableFlightField;
        
        private PricedFlightOfferAssocTypePriceClass1 priceClassField;
        
        private OfferDetailAssociation1 offerDetailAssociationField;
        
        private IncludedService1 includedServiceField;
        
        private AssociatedService1 associatedServiceField;
        
        private OtherAssociation1 otherAssociationField;

        public AssociatedPassenger1 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        public ApplicableFlight1 ApplicableFlight {
            get {
                return this.applicableFlightField;
            }
            set {
                this.applicableFlightField = value;
            }
        }
        
        public PricedFlightOfferAssocTypePriceClass1 PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
        
        public OfferDetailAssociation1 OfferDetailAssociation {
            get {
                return this.offerDetailAssociationField;
            }
            set {
                this.offerDetailAssociationField = value;
            }
        }
        
        public IncludedService1 IncludedService {
            get {
                return this.includedServiceField;
            }
            set {
                this.includedServiceField = value;
            }
        }
        
        public AssociatedService1 AssociatedService {
            get {
                return this.associatedServiceField;
            }
            set {
                this.associatedServiceField = value;
            }
        }
        
        public OtherAssociation1 OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class PricedFlightOfferAssocTypePriceClass1 {
        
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("IncludedService", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public class IncludedService1 : ServiceInfoAssocType1 {
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPriceLeadDetailType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadDetailType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class OfferPriceLeadDetailType1 {
        
        private OfferPriceLeadDetailTypePriceDetail2 priceDetailField;

        public OfferPriceLeadDetailTypePriceDetail2 PriceDetail {
            get {
                return this.priceDetailField;
            }
            set {
                this.priceDetailField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OfferPriceLeadDetailTypePriceDetail2 {
        
        private OfferPriceLeadDetailTypePriceDetailTotalAmount1 totalAmountField;
        
        private CurrencyAmountOptType1 baseAmountField;
        
        private FareFiledIn1 fareFiledInField;
        
        private DiscountType1 discountField;
        
        private FeeSurchargeType2[] surchargesField;
        
        private TaxDetailType2 taxesField;
        
        private TaxExemption1 taxExemptionField;
        
        private object itemField;
        
        private object[] itemsField;
        
        private OfferPriceLeadDetailTypePriceDetailFees1 feesField;

        public OfferPriceLeadDetailTypePriceDetailTotalAmount1 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        public CurrencyAmountOptType1 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        public FareFiledIn1 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        public DiscountType1 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType2[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        public TaxDetailType2 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public TaxExemption1 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType1))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences1))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public OfferPriceLeadDetailTypePriceDetailFees1 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OfferPriceLeadDetailTypePriceDetailTotalAmount1 {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing1))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing1))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice1))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice1))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OfferPriceLeadDetailTypePriceDetailFees1 : FeeSurchargeType2 {
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltSeatOffer", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public class AltSeatOffer1 : AltSeatOfferType1 {
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class OfferType1 {
        
        private OfferTypeParameters1 parametersField;
        
        private string validatingCarrierField;
        
        private OfferTimeLimitSetType2 timeLimitsField;
        
        private OfferTypeTotalPrice1 totalPriceField;
        
        private string descriptionReferencesField;
        
        private string disclosureRefField;
        
        private string bagDisclosureRefsField;
        
        private OfferPenaltyType1 penaltyField;
        
        private Match1 matchField;
        
        private string offerIDField;
        
        private string ownerField;
        
        private string ownerTypeField;
        
        private bool requestedDateIndField;
        
        private bool requestedDateIndFieldSpecified;
        
        private string webAddressIDField;

        public OfferTypeParameters1 Parameters {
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
        
        public OfferTimeLimitSetType2 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }
        
        public OfferTypeTotalPrice1 TotalPrice {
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
        
        public OfferPenaltyType1 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        public Match1 Match {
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OfferTypeParameters1 {
        
        private string totalItemQuantityField;
        
        private PTC_Priced1[] pTC_PricedField;
        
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
        public PTC_Priced1[] PTC_Priced {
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_Priced", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public class PTC_Priced1 : PTC_QuantityPricedType1 {
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class PTC_QuantityPricedType1 {
        
        private PTC_QuantityType1 requestedField;
        
        private PTC_QuantityType1 pricedField;
        
        private string refsField;

        public PTC_QuantityType1 Requested {
            get {
                return this.requestedField;
            }
            set {
                this.requestedField = value;
            }
        }
        
        public PTC_QuantityType1 Priced {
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class PTC_QuantityType1 {
        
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTimeLimitSetType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTimeLimitSetType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class OfferTimeLimitSetType2 {
        
        private OfferTimeLimitSetTypeOfferExpiration1 offerExpirationField;
        
        private CoreDateGrpType1 paymentField;
        
        private OfferTimeLimitSetTypeOtherLimit1[] otherLimitsField;
        
        private string refsField;

        public OfferTimeLimitSetTypeOfferExpiration1 OfferExpiration {
            get {
                return this.offerExpirationField;
            }
            set {
                this.offerExpirationField = value;
            }
        }
        
        public CoreDateGrpType1 Payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherLimit", IsNullable=false)]
        public OfferTimeLimitSetTypeOtherLimit1[] OtherLimits {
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OfferTimeLimitSetTypeOfferExpiration1 : CoreDateGrpType1 {
        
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OfferTimeLimitSetTypeOtherLimit1 {
        
        private PriceGuaranteeTimeLimit1 priceGuaranteeTimeLimitField;
        
        private TicketByTimeLimit1 ticketByTimeLimitField;
        
        private string refsField;
        
        private string objectKeyField;

        public PriceGuaranteeTimeLimit1 PriceGuaranteeTimeLimit {
            get {
                return this.priceGuaranteeTimeLimitField;
            }
            set {
                this.priceGuaranteeTimeLimitField = value;
            }
        }
        
        public TicketByTimeLimit1 TicketByTimeLimit {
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OfferTypeTotalPrice1 {
        
        private object itemField;
        
        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing1))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing1))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice1))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice1))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("Match", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public class Match1 : OfferMatchType1 {
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferMatchType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferMatchType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class OfferMatchType1 {
        
        private string applicationField;
        
        private OfferMatchTypeMatchResult1 matchResultField;
        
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
        
        public OfferMatchTypeMatchResult1 MatchResult {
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public class OfferMatchTypeMatchResult1 {
        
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
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PIN_AuthenticationAlert", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public class PIN_AuthenticationAlert1 : PIN_AuthTravelerType1 {
    }
    
    [System.Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PIN_AuthTravelerType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PIN_AuthTravelerType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public class PIN_AuthTravelerType1 : TrxProcessObjectBaseType1 {
        
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AuthRequest", typeof(PIN_AuthTravelerTypeAuthRequest1))]
        [System.Xml.Serialization.XmlElementAttribute("AuthResponse", typeof(PinPhraseAnswerType1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
