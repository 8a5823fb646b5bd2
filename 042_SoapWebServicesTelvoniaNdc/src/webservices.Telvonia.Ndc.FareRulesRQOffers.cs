namespace SoapWebServices.Telvonia.Ndc {
    using System.Data.SqlTypes;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class InvGuaranteeNoticeTypeQuery2 {
        
        private bool guaranteeRequestIndField;
        
        private bool guaranteeRequestIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GuaranteeRequestInd {
            get {
                return this.guaranteeRequestIndField;
            }
            set {
                this.guaranteeRequestIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeRequestIndSpecified {
            get {
                return this.guaranteeRequestIndFieldSpecified;
            }
            set {
                this.guaranteeRequestIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class InvGuaranteeNoticeTypeResults2 {
        
        private InvGuaranteeNoticeTypeResultsInventoryGuarantee2 inventoryGuaranteeField;
        
        private bool noGuaranteeIndField;
        
        private bool noGuaranteeIndFieldSpecified;
        
        /// <remarks/>
        public InvGuaranteeNoticeTypeResultsInventoryGuarantee2 InventoryGuarantee {
            get {
                return this.inventoryGuaranteeField;
            }
            set {
                this.inventoryGuaranteeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NoGuaranteeInd {
            get {
                return this.noGuaranteeIndField;
            }
            set {
                this.noGuaranteeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoGuaranteeIndSpecified {
            get {
                return this.noGuaranteeIndFieldSpecified;
            }
            set {
                this.noGuaranteeIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class InvGuaranteeNoticeTypeResultsInventoryGuarantee2 {
        
        private string invGuaranteeIDField;
        
        private InventoryGuaranteeTimeLimits2 inventoryGuaranteeTimeLimitsField;
        
        private MultiAssociationType2 associationsField;
        
        /// <remarks/>
        public string InvGuaranteeID {
            get {
                return this.invGuaranteeIDField;
            }
            set {
                this.invGuaranteeIDField = value;
            }
        }
        
        /// <remarks/>
        public InventoryGuaranteeTimeLimits2 InventoryGuaranteeTimeLimits {
            get {
                return this.inventoryGuaranteeTimeLimitsField;
            }
            set {
                this.inventoryGuaranteeTimeLimitsField = value;
            }
        }
        
        /// <remarks/>
        public MultiAssociationType2 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InventoryGuaranteeTimeLimits", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class InventoryGuaranteeTimeLimits2 : CoreDateGrpType2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class PricedFlightOfferAssocType2 {
        
        private AssociatedPassenger2 associatedPassengerField;
        
        private ApplicableFlight2 applicableFlightField;
        
        private PricedFlightOfferAssocTypePriceClass2 priceClassField;
        
        private OfferDetailAssociation2 offerDetailAssociationField;
        
        private IncludedService2 includedServiceField;
        
        private AssociatedService2 associatedServiceField;
        
        private OtherAssociation2 otherAssociationField;
        
        /// <remarks/>
        public AssociatedPassenger2 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        /// <remarks/>
        public ApplicableFlight2 ApplicableFlight {
            get {
                return this.applicableFlightField;
            }
            set {
                this.applicableFlightField = value;
            }
        }
        
        /// <remarks/>
        public PricedFlightOfferAssocTypePriceClass2 PriceClass {
            get {
                return this.priceClassField;
            }
            set {
                this.priceClassField = value;
            }
        }
        
        /// <remarks/>
        public OfferDetailAssociation2 OfferDetailAssociation {
            get {
                return this.offerDetailAssociationField;
            }
            set {
                this.offerDetailAssociationField = value;
            }
        }
        
        /// <remarks/>
        public IncludedService2 IncludedService {
            get {
                return this.includedServiceField;
            }
            set {
                this.includedServiceField = value;
            }
        }
        
        /// <remarks/>
        public AssociatedService2 AssociatedService {
            get {
                return this.associatedServiceField;
            }
            set {
                this.associatedServiceField = value;
            }
        }
        
        /// <remarks/>
        public OtherAssociation2 OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ApplicableFlight", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class ApplicableFlight2 : FlightInfoAssocType2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class PricedFlightOfferAssocTypePriceClass2 {
        
        private string priceClassReferenceField;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferDetailAssociation", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class OfferDetailAssociation2 : OfferDetailInfoAssocType2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IncludedService", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class IncludedService2 : ServiceInfoAssocType2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("ServiceInfoAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceInfoAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class ServiceInfoAssocType2 {
        
        private string itemField;
        
        private ItemChoiceType21 itemElementNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BundleReference", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences", typeof(string), DataType="IDREFS")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType21 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedService", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class AssociatedService2 : ServiceInfoAssocType2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAssociation", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    public class OtherAssociation2 : OtherOfferAssocType2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("OtherOfferAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOfferAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class OtherOfferAssocType2 {
        
        private OtherOfferAssocTypeOtherAssociation2[] otherAssociationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OtherOfferAssocTypeOtherAssociation2[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("OfferPriceLeadDetailType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadDetailType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class OfferPriceLeadDetailType2 {
        
        private OfferPriceLeadDetailTypePriceDetail4 priceDetailField;
        
        /// <remarks/>
        public OfferPriceLeadDetailTypePriceDetail4 PriceDetail {
            get {
                return this.priceDetailField;
            }
            set {
                this.priceDetailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class OfferPriceLeadDetailTypePriceDetail4 {
        
        private OfferPriceLeadDetailTypePriceDetailTotalAmount2 totalAmountField;
        
        private CurrencyAmountOptType2 baseAmountField;
        
        private FareFiledIn2 fareFiledInField;
        
        private DiscountType2 discountField;
        
        private FeeSurchargeType3[] surchargesField;
        
        private TaxDetailType3 taxesField;
        
        private TaxExemption2 taxExemptionField;
        
        private object itemField;
        
        private object[] itemsField;
        
        private OfferPriceLeadDetailTypePriceDetailFees2 feesField;
        
        /// <remarks/>
        public OfferPriceLeadDetailTypePriceDetailTotalAmount2 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType2 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        /// <remarks/>
        public FareFiledIn2 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        /// <remarks/>
        public DiscountType2 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType3[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailType3 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        /// <remarks/>
        public TaxExemption2 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType2))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType2))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences2))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <remarks/>
        public OfferPriceLeadDetailTypePriceDetailFees2 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class OfferPriceLeadDetailTypePriceDetailTotalAmount2 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing2))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing2))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice2))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice2))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice2))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class OfferPriceLeadDetailTypePriceDetailFees2 : FeeSurchargeType3 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("OfferPriceLeadType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPriceLeadType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class OfferPriceLeadType2 {
        
        private OfferPriceLeadTypeRequestedDate2 requestedDateField;
        
        private FareDetail2 fareDetailField;
        
        private string offerItemIDField;
        
        private bool modificationProhibitedIndField;
        
        private bool modificationProhibitedIndFieldSpecified;
        
        private string refsField;
        
        /// <remarks/>
        public OfferPriceLeadTypeRequestedDate2 RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }
        
        /// <remarks/>
        public FareDetail2 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ModificationProhibitedInd {
            get {
                return this.modificationProhibitedIndField;
            }
            set {
                this.modificationProhibitedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified {
            get {
                return this.modificationProhibitedIndFieldSpecified;
            }
            set {
                this.modificationProhibitedIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class OfferPriceLeadTypeRequestedDate2 : OfferPriceLeadDetailType2 {
        
        private PricedFlightOfferAssocType2[] associationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Associations")]
        public PricedFlightOfferAssocType2[] Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PricedFlightOfferCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltPricedFlightOfferType2))]
    public class PricedFlightOfferCoreType2 {
        
        private PricedFlightOfferCoreTypeOfferPrice2 offerPriceField;
        
        private FareDetail2 fareDetailField;
        
        private bool leadPricedIndField;
        
        private bool leadPricedIndFieldSpecified;
        
        private bool leadPricingIncIndField;
        
        private bool leadPricingIncIndFieldSpecified;
        
        private string refsField;
        
        /// <remarks/>
        public PricedFlightOfferCoreTypeOfferPrice2 OfferPrice {
            get {
                return this.offerPriceField;
            }
            set {
                this.offerPriceField = value;
            }
        }
        
        /// <remarks/>
        public FareDetail2 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeadPricedInd {
            get {
                return this.leadPricedIndField;
            }
            set {
                this.leadPricedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadPricedIndSpecified {
            get {
                return this.leadPricedIndFieldSpecified;
            }
            set {
                this.leadPricedIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeadPricingIncInd {
            get {
                return this.leadPricingIncIndField;
            }
            set {
                this.leadPricingIncIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadPricingIncIndSpecified {
            get {
                return this.leadPricingIncIndFieldSpecified;
            }
            set {
                this.leadPricingIncIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class PricedFlightOfferCoreTypeOfferPrice2 : OfferPriceLeadType2 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AltPricedFlightOfferType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AltPricedFlightOfferType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class AltPricedFlightOfferType2 : PricedFlightOfferCoreType2 {
        
        private MultiAssociationType2 associationsField;
        
        /// <remarks/>
        public MultiAssociationType2 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("OtherOfferCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOfferCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltOtherOfferType2))]
    public class OtherOfferCoreType2 {
        
        private OtherOfferCoreTypeOfferPrice2 offerPriceField;
        
        /// <remarks/>
        public OtherOfferCoreTypeOfferPrice2 OfferPrice {
            get {
                return this.offerPriceField;
            }
            set {
                this.offerPriceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    public class OtherOfferCoreTypeOfferPrice2 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType2))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType2))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPriceType2))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedPriceType2))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType2))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("AltOtherOfferType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AltOtherOfferType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class AltOtherOfferType2 : OtherOfferCoreType2 {
        
        private MultiAssociationType2 associationsField;
        
        /// <remarks/>
        public MultiAssociationType2 Associations {
            get {
                return this.associationsField;
            }
            set {
                this.associationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("BagOfferAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagOfferAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class BagOfferAssocType2 {
        
        private AssociatedPassenger2 associatedPassengerField;
        
        private ApplicableFlight2 applicableFlightField;
        
        private OfferDetailAssociation2 offerDetailAssociationField;
        
        private BagDetailAssociation2 bagDetailAssociationField;
        
        private AssociatedService2 associatedServiceField;
        
        private OtherAssociation2 otherAssociationField;
        
        /// <remarks/>
        public AssociatedPassenger2 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        /// <remarks/>
        public ApplicableFlight2 ApplicableFlight {
            get {
                return this.applicableFlightField;
            }
            set {
                this.applicableFlightField = value;
            }
        }
        
        /// <remarks/>
        public OfferDetailAssociation2 OfferDetailAssociation {
            get {
                return this.offerDetailAssociationField;
            }
            set {
                this.offerDetailAssociationField = value;
            }
        }
        
        /// <remarks/>
        public BagDetailAssociation2 BagDetailAssociation {
            get {
                return this.bagDetailAssociationField;
            }
            set {
                this.bagDetailAssociationField = value;
            }
        }
        
        /// <remarks/>
        public AssociatedService2 AssociatedService {
            get {
                return this.associatedServiceField;
            }
            set {
                this.associatedServiceField = value;
            }
        }
        
        /// <remarks/>
        public OtherAssociation2 OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("BaggageOfferCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageOfferCoreType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AltBaggageOfferType2))]
    public class BaggageOfferCoreType3 {
        
        private BaggageOfferCoreTypeTotalPrice2 totalPriceField;
        
        private string validatingCarrierField;
        
        private BaggageOfferCoreTypeBagDetail2[] bagDetailsField;
        
        /// <remarks/>
        public BaggageOfferCoreTypeTotalPrice2 TotalPrice {
            get {
                return this.totalPriceField;
            }
            set {
                this.totalPriceField = value;
            }
        }
        
        /// <remarks/>
        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BagDetail", IsNullable=false)]
        public BaggageOfferCoreTypeBagDetail2[] BagDetails {
            get {
                return this.bagDetailsField;
            }
            set {
                this.bagDetailsField = value;
            }
        }
    }
}
