using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <summary>
    ///Special data added to an air offer item to add differentiating features or components
    ///that are NOT included in the standard DescriptionText.for the air offer item.
    ///For example, adding a changeable flight segment with low fare guarantee,
    ///or adding unlimited changes on any flight segment in new itinerary.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PricedFlightOfferCoreType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferCoreType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    [XmlInclude(typeof(AltPricedFlightOfferType12))]
    public class PricedFlightOfferCoreType12
    {

        private PricedFlightOfferCoreTypeOfferPrice12 offerPriceField;

        private FareDetail12 fareDetailField;

        private bool leadPricedIndField;

        private bool leadPricedIndFieldSpecified;

        private bool leadPricingIncIndField;

        private bool leadPricingIncIndFieldSpecified;

        private string refsField;

        /// <remarks/>
        public PricedFlightOfferCoreTypeOfferPrice12 OfferPrice
        {
            get
            {
                return this.offerPriceField;
            }
            set
            {
                this.offerPriceField = value;
            }
        }

        /// <remarks/>
        public FareDetail12 FareDetail
        {
            get
            {
                return this.fareDetailField;
            }
            set
            {
                this.fareDetailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeadPricedInd
        {
            get
            {
                return this.leadPricedIndField;
            }
            set
            {
                this.leadPricedIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadPricedIndSpecified
        {
            get
            {
                return this.leadPricedIndFieldSpecified;
            }
            set
            {
                this.leadPricedIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool LeadPricingIncInd
        {
            get
            {
                return this.leadPricingIncIndField;
            }
            set
            {
                this.leadPricingIncIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LeadPricingIncIndSpecified
        {
            get
            {
                return this.leadPricingIncIndFieldSpecified;
            }
            set
            {
                this.leadPricingIncIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class PricedFlightOfferCoreTypeOfferPrice12 : OfferPriceLeadType12
    {
    }

    /// <summary>
    ///Special alternate data for an underlying air offer item.
    ///The Associations element specifies applicability within this alternate price data.
    ///The "applicability" defines to which aspect of a booking an offering is applicable. For example,
    ///a certain baggage offering may only apply to a segment-specific flight booking. Or a certain air offering
    ///may only apply to a specific person type.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AltPricedFlightOfferType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltPricedFlightOfferType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class AltPricedFlightOfferType12 : PricedFlightOfferCoreType12
    {

        private MultiAssociationType12 associationsField;

        /// <remarks/>
        public MultiAssociationType12 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }
    }

    /// <summary>
    ///Special data added to an offer to add differentiating features or components
    ///that are NOT included in the standard DescriptionText for the offer.
    ///An offer may represent an aggregation of different sub-products.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OtherOfferCoreType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OtherOfferCoreType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    [XmlInclude(typeof(AltOtherOfferType12))]
    public class OtherOfferCoreType12
    {

        private OtherOfferCoreTypeOfferPrice12 offerPriceField;

        /// <remarks/>
        public OtherOfferCoreTypeOfferPrice12 OfferPrice
        {
            get
            {
                return this.offerPriceField;
            }
            set
            {
                this.offerPriceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class OtherOfferCoreTypeOfferPrice12
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType12))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType12))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPriceType12))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedPriceType12))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType12))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    /// <summary>
    ///Special alternate data for an underlying offer item.
    ///The Associations element specifies applicability within this alternate price data.
    ///The "applicability" defines to which aspect of a booking an offering is applicable. For example,
    ///a certain baggage offering may only apply to a segment-specific flight booking. Or a certain air offering
    ///may only apply to a specific person type.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AltOtherOfferType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltOtherOfferType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class AltOtherOfferType12 : OtherOfferCoreType12
    {

        private MultiAssociationType12 associationsField;

        /// <remarks/>
        public MultiAssociationType12 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BagOfferAssocType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("BagOfferAssocType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class BagOfferAssocType12
    {

        private AssociatedPassenger12 associatedPassengerField;

        private ApplicableFlight12 applicableFlightField;

        private OfferDetailAssociation12 offerDetailAssociationField;

        private BagDetailAssociation12 bagDetailAssociationField;

        private AssociatedService12 associatedServiceField;

        private OtherAssociation12 otherAssociationField;

        /// <remarks/>
        public AssociatedPassenger12 AssociatedPassenger
        {
            get
            {
                return this.associatedPassengerField;
            }
            set
            {
                this.associatedPassengerField = value;
            }
        }

        /// <remarks/>
        public ApplicableFlight12 ApplicableFlight
        {
            get
            {
                return this.applicableFlightField;
            }
            set
            {
                this.applicableFlightField = value;
            }
        }

        /// <remarks/>
        public OfferDetailAssociation12 OfferDetailAssociation
        {
            get
            {
                return this.offerDetailAssociationField;
            }
            set
            {
                this.offerDetailAssociationField = value;
            }
        }

        /// <remarks/>
        public BagDetailAssociation12 BagDetailAssociation
        {
            get
            {
                return this.bagDetailAssociationField;
            }
            set
            {
                this.bagDetailAssociationField = value;
            }
        }

        /// <remarks/>
        public AssociatedService12 AssociatedService
        {
            get
            {
                return this.associatedServiceField;
            }
            set
            {
                this.associatedServiceField = value;
            }
        }

        /// <remarks/>
        public OtherAssociation12 OtherAssociation
        {
            get
            {
                return this.otherAssociationField;
            }
            set
            {
                this.otherAssociationField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageOfferCoreType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageOfferCoreType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    [XmlInclude(typeof(AltBaggageOfferType12))]
    public class BaggageOfferCoreType22
    {

        private BaggageOfferCoreTypeTotalPrice12 totalPriceField;

        private string validatingCarrierField;

        private BaggageOfferCoreTypeBagDetail12[] bagDetailsField;

        /// <remarks/>
        public BaggageOfferCoreTypeTotalPrice12 TotalPrice
        {
            get
            {
                return this.totalPriceField;
            }
            set
            {
                this.totalPriceField = value;
            }
        }

        /// <remarks/>
        public string ValidatingCarrier
        {
            get
            {
                return this.validatingCarrierField;
            }
            set
            {
                this.validatingCarrierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("BagDetail", IsNullable = false)]
        public BaggageOfferCoreTypeBagDetail12[] BagDetails
        {
            get
            {
                return this.bagDetailsField;
            }
            set
            {
                this.bagDetailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class BaggageOfferCoreTypeTotalPrice12
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing12))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing12))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice12))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice12))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice12))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class BaggageOfferCoreTypeBagDetail12
    {

        private string validatingCarrierField;

        private BagOfferAssocType12 associationsField;

        private CheckedBags12 checkedBagsField;

        private CarryOnBags12 carryOnBagsField;

        private BagDisclosureType12 disclosureField;

        private BaggageOfferCoreTypeBagDetailPrice12 priceField;

        /// <remarks/>
        public string ValidatingCarrier
        {
            get
            {
                return this.validatingCarrierField;
            }
            set
            {
                this.validatingCarrierField = value;
            }
        }

        /// <remarks/>
        public BagOfferAssocType12 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }

        /// <remarks/>
        public CheckedBags12 CheckedBags
        {
            get
            {
                return this.checkedBagsField;
            }
            set
            {
                this.checkedBagsField = value;
            }
        }

        /// <remarks/>
        public CarryOnBags12 CarryOnBags
        {
            get
            {
                return this.carryOnBagsField;
            }
            set
            {
                this.carryOnBagsField = value;
            }
        }

        /// <remarks/>
        public BagDisclosureType12 Disclosure
        {
            get
            {
                return this.disclosureField;
            }
            set
            {
                this.disclosureField = value;
            }
        }

        /// <remarks/>
        public BaggageOfferCoreTypeBagDetailPrice12 Price
        {
            get
            {
                return this.priceField;
            }
            set
            {
                this.priceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class BaggageOfferCoreTypeBagDetailPrice12
    {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType12))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType12))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPriceType12))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedPriceType12))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType12))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AltBaggageOfferType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AltBaggageOfferType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class AltBaggageOfferType12 : BaggageOfferCoreType22
    {

        private MultiAssociationType12 associationsField;

        /// <remarks/>
        public MultiAssociationType12 Associations
        {
            get
            {
                return this.associationsField;
            }
            set
            {
                this.associationsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferMatchType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferMatchType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class OfferMatchType12
    {

        private string applicationField;

        private OfferMatchTypeMatchResult12 matchResultField;

        private decimal percentageField;

        private bool percentageFieldSpecified;

        private string refsField;

        /// <remarks/>
        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }

        /// <remarks/>
        public OfferMatchTypeMatchResult12 MatchResult
        {
            get
            {
                return this.matchResultField;
            }
            set
            {
                this.matchResultField = value;
            }
        }

        /// <remarks/>
        public decimal Percentage
        {
            get
            {
                return this.percentageField;
            }
            set
            {
                this.percentageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified
        {
            get
            {
                return this.percentageFieldSpecified;
            }
            set
            {
                this.percentageFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class OfferMatchTypeMatchResult12
    {

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferTimeLimitSetType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferTimeLimitSetType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class OfferTimeLimitSetType22
    {

        private OfferTimeLimitSetTypeOfferExpiration12 offerExpirationField;

        private CoreDateGrpType12 paymentField;

        private OfferTimeLimitSetTypeOtherLimit12[] otherLimitsField;

        private string refsField;

        /// <remarks/>
        public OfferTimeLimitSetTypeOfferExpiration12 OfferExpiration
        {
            get
            {
                return this.offerExpirationField;
            }
            set
            {
                this.offerExpirationField = value;
            }
        }

        /// <remarks/>
        public CoreDateGrpType12 Payment
        {
            get
            {
                return this.paymentField;
            }
            set
            {
                this.paymentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherLimit", IsNullable = false)]
        public OfferTimeLimitSetTypeOtherLimit12[] OtherLimits
        {
            get
            {
                return this.otherLimitsField;
            }
            set
            {
                this.otherLimitsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class OfferTimeLimitSetTypeOfferExpiration12 : CoreDateGrpType12
    {

        private string refsField;

        private string objectKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class OfferTimeLimitSetTypeOtherLimit12
    {

        private PriceGuaranteeTimeLimit12 priceGuaranteeTimeLimitField;

        private TicketByTimeLimit12 ticketByTimeLimitField;

        private string refsField;

        private string objectKeyField;

        /// <remarks/>
        public PriceGuaranteeTimeLimit12 PriceGuaranteeTimeLimit
        {
            get
            {
                return this.priceGuaranteeTimeLimitField;
            }
            set
            {
                this.priceGuaranteeTimeLimitField = value;
            }
        }

        /// <remarks/>
        public TicketByTimeLimit12 TicketByTimeLimit
        {
            get
            {
                return this.ticketByTimeLimitField;
            }
            set
            {
                this.ticketByTimeLimitField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PTC_QuantityType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class PTC_QuantityType12
    {

        private string quantityField;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Quantity
        {
            get
            {
                return this.quantityField;
            }
            set
            {
                this.quantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PTC_QuantityPricedType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_QuantityPricedType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class PTC_QuantityPricedType12
    {

        private PTC_QuantityType12 requestedField;

        private PTC_QuantityType12 pricedField;

        private string refsField;

        /// <remarks/>
        public PTC_QuantityType12 Requested
        {
            get
            {
                return this.requestedField;
            }
            set
            {
                this.requestedField = value;
            }
        }

        /// <remarks/>
        public PTC_QuantityType12 Priced
        {
            get
            {
                return this.pricedField;
            }
            set
            {
                this.pricedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class OfferType12
    {

        private OfferTypeParameters12 parametersField;

        private string validatingCarrierField;

        private OfferTimeLimitSetType22 timeLimitsField;

        private OfferTypeTotalPrice12 totalPriceField;

        private string descriptionReferencesField;

        private string disclosureRefField;

        private string bagDisclosureRefsField;

        private OfferPenaltyType12 penaltyField;

        private Match12 matchField;

        private string offerIDField;

        private string ownerField;

        private string ownerTypeField;

        private bool requestedDateIndField;

        private bool requestedDateIndFieldSpecified;

        private string webAddressIDField;

        /// <remarks/>
        public OfferTypeParameters12 Parameters
        {
            get
            {
                return this.parametersField;
            }
            set
            {
                this.parametersField = value;
            }
        }

        /// <remarks/>
        public string ValidatingCarrier
        {
            get
            {
                return this.validatingCarrierField;
            }
            set
            {
                this.validatingCarrierField = value;
            }
        }

        /// <remarks/>
        public OfferTimeLimitSetType22 TimeLimits
        {
            get
            {
                return this.timeLimitsField;
            }
            set
            {
                this.timeLimitsField = value;
            }
        }

        /// <remarks/>
        public OfferTypeTotalPrice12 TotalPrice
        {
            get
            {
                return this.totalPriceField;
            }
            set
            {
                this.totalPriceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string DescriptionReferences
        {
            get
            {
                return this.descriptionReferencesField;
            }
            set
            {
                this.descriptionReferencesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string DisclosureRef
        {
            get
            {
                return this.disclosureRefField;
            }
            set
            {
                this.disclosureRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string BagDisclosureRefs
        {
            get
            {
                return this.bagDisclosureRefsField;
            }
            set
            {
                this.bagDisclosureRefsField = value;
            }
        }

        /// <remarks/>
        public OfferPenaltyType12 Penalty
        {
            get
            {
                return this.penaltyField;
            }
            set
            {
                this.penaltyField = value;
            }
        }

        /// <remarks/>
        public Match12 Match
        {
            get
            {
                return this.matchField;
            }
            set
            {
                this.matchField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string OfferID
        {
            get
            {
                return this.offerIDField;
            }
            set
            {
                this.offerIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OwnerType
        {
            get
            {
                return this.ownerTypeField;
            }
            set
            {
                this.ownerTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RequestedDateInd
        {
            get
            {
                return this.requestedDateIndField;
            }
            set
            {
                this.requestedDateIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateIndSpecified
        {
            get
            {
                return this.requestedDateIndFieldSpecified;
            }
            set
            {
                this.requestedDateIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WebAddressID
        {
            get
            {
                return this.webAddressIDField;
            }
            set
            {
                this.webAddressIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class OfferTypeParameters12
    {

        private string totalItemQuantityField;

        private PTC_Priced12[] pTC_PricedField;

        private bool applyToAllIndField;

        private bool applyToAllIndFieldSpecified;

        private bool redemptionOnlyIndField;

        private bool redemptionOnlyIndFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string TotalItemQuantity
        {
            get
            {
                return this.totalItemQuantityField;
            }
            set
            {
                this.totalItemQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PTC_Priced")]
        public PTC_Priced12[] PTC_Priced
        {
            get
            {
                return this.pTC_PricedField;
            }
            set
            {
                this.pTC_PricedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApplyToAllInd
        {
            get
            {
                return this.applyToAllIndField;
            }
            set
            {
                this.applyToAllIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyToAllIndSpecified
        {
            get
            {
                return this.applyToAllIndFieldSpecified;
            }
            set
            {
                this.applyToAllIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RedemptionOnlyInd
        {
            get
            {
                return this.redemptionOnlyIndField;
            }
            set
            {
                this.redemptionOnlyIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RedemptionOnlyIndSpecified
        {
            get
            {
                return this.redemptionOnlyIndFieldSpecified;
            }
            set
            {
                this.redemptionOnlyIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PTC_Priced", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = false)]
    public class PTC_Priced12 : PTC_QuantityPricedType12
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class OfferTypeTotalPrice12
    {

        private object itemField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing12))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing12))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice12))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice12))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice12))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("Match", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = false)]
    public class Match12 : OfferMatchType12
    {
    }
}
