using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OfferPriceLeadTypeRequestedDate6 : OfferPriceLeadDetailType6 {
    
    private PricedFlightOfferAssocType6[] associationsField;
    
    [System.Xml.Serialization.XmlElementAttribute("Associations")]
    public PricedFlightOfferAssocType6[] Associations {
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
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AltPricedFlightOfferType6))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PricedFlightOfferCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("PricedFlightOfferCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PricedFlightOfferCoreType6 {
    
    private PricedFlightOfferCoreTypeOfferPrice6 offerPriceField;
    
    private FareDetail6 fareDetailField;
    
    private bool leadPricedIndField;
    
    private bool leadPricedIndFieldSpecified;
    
    private bool leadPricingIncIndField;
    
    private bool leadPricingIncIndFieldSpecified;
    
    private string refsField;

    public PricedFlightOfferCoreTypeOfferPrice6 OfferPrice {
        get {
            return this.offerPriceField;
        }
        set {
            this.offerPriceField = value;
        }
    }

    public FareDetail6 FareDetail {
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PricedFlightOfferCoreTypeOfferPrice6 : OfferPriceLeadType6 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AltOtherOfferType6))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherOfferCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("OtherOfferCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OtherOfferCoreType6 {
    
    private OtherOfferCoreTypeOfferPrice6 offerPriceField;

    public OtherOfferCoreTypeOfferPrice6 OfferPrice {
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OtherOfferCoreTypeOfferPrice6 {
    
    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType6))]
    [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType6))]
    [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPriceType6))]
    [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedPriceType6))]
    [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType6))]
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AltPricedFlightOfferType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("AltPricedFlightOfferType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AltPricedFlightOfferType6 : PricedFlightOfferCoreType6 {

    private MultiAssociationType6 associationsField;
    
    public MultiAssociationType6 Associations {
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AltOtherOfferType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("AltOtherOfferType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AltOtherOfferType6 : OtherOfferCoreType6 {

    private MultiAssociationType6 associationsField;
    
    public MultiAssociationType6 Associations {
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="BagOfferAssocType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("BagOfferAssocType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class BagOfferAssocType6 {
    
    private AssociatedPassenger6 associatedPassengerField;
    
    private ApplicableFlight6 applicableFlightField;
    
    private OfferDetailAssociation6 offerDetailAssociationField;
    
    private BagDetailAssociation6 bagDetailAssociationField;
    
    private AssociatedService6 associatedServiceField;
    
    private OtherAssociation6 otherAssociationField;

    public AssociatedPassenger6 AssociatedPassenger {
        get {
            return this.associatedPassengerField;
        }
        set {
            this.associatedPassengerField = value;
        }
    }

    public ApplicableFlight6 ApplicableFlight {
        get {
            return this.applicableFlightField;
        }
        set {
            this.applicableFlightField = value;
        }
    }

    public OfferDetailAssociation6 OfferDetailAssociation {
        get {
            return this.offerDetailAssociationField;
        }
        set {
            this.offerDetailAssociationField = value;
        }
    }

    public BagDetailAssociation6 BagDetailAssociation {
        get {
            return this.bagDetailAssociationField;
        }
        set {
            this.bagDetailAssociationField = value;
        }
    }

    public AssociatedService6 AssociatedService {
        get {
            return this.associatedServiceField;
        }
        set {
            this.associatedServiceField = value;
        }
    }

    public OtherAssociation6 OtherAssociation {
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
[System.Xml.Serialization.XmlIncludeAttribute(typeof(AltBaggageOfferType6))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggageOfferCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("BaggageOfferCoreType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class BaggageOfferCoreType7 {
    
    private BaggageOfferCoreTypeTotalPrice6 totalPriceField;
    
    private string validatingCarrierField;
    
    private BaggageOfferCoreTypeBagDetail6[] bagDetailsField;

    public BaggageOfferCoreTypeTotalPrice6 TotalPrice {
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
    public BaggageOfferCoreTypeBagDetail6[] BagDetails {
        get {
            return this.bagDetailsField;
        }
        set {
            this.bagDetailsField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class BaggageOfferCoreTypeTotalPrice6 {
    
    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing6))]
    [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing6))]
    [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice6))]
    [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice6))]
    [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice6))]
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class BaggageOfferCoreTypeBagDetail6 {
    
    private string validatingCarrierField;
    
    private BagOfferAssocType6 associationsField;
    
    private CheckedBags6 checkedBagsField;
    
    private CarryOnBags6 carryOnBagsField;
    
    private BagDisclosureType6 disclosureField;
    
    private BaggageOfferCoreTypeBagDetailPrice6 priceField;

    public string ValidatingCarrier {
        get {
            return this.validatingCarrierField;
        }
        set {
            this.validatingCarrierField = value;
        }
    }

    public BagOfferAssocType6 Associations {
        get {
            return this.associationsField;
        }
        set {
            this.associationsField = value;
        }
    }

    public CheckedBags6 CheckedBags {
        get {
            return this.checkedBagsField;
        }
        set {
            this.checkedBagsField = value;
        }
    }

    public CarryOnBags6 CarryOnBags {
        get {
            return this.carryOnBagsField;
        }
        set {
            this.carryOnBagsField = value;
        }
    }

    public BagDisclosureType6 Disclosure {
        get {
            return this.disclosureField;
        }
        set {
            this.disclosureField = value;
        }
    }

    public BaggageOfferCoreTypeBagDetailPrice6 Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class BaggageOfferCoreTypeBagDetailPrice6 {
    
    private object itemField;

    [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType6))]
    [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType6))]
    [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPriceType6))]
    [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedPriceType6))]
    [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPriceType6))]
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="AltBaggageOfferType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("AltBaggageOfferType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AltBaggageOfferType6 : BaggageOfferCoreType7 {

    private MultiAssociationType6 associationsField;
    
    public MultiAssociationType6 Associations {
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferMatchType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("OfferMatchType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OfferMatchType6 {
    
    private string applicationField;
    
    private OfferMatchTypeMatchResult6 matchResultField;
    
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

    public OfferMatchTypeMatchResult6 MatchResult {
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OfferMatchTypeMatchResult6 {
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferTimeLimitSetType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("OfferTimeLimitSetType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OfferTimeLimitSetType7 {
    
    private OfferTimeLimitSetTypeOfferExpiration6 offerExpirationField;
    
    private CoreDateGrpType6 paymentField;
    
    private OfferTimeLimitSetTypeOtherLimit6[] otherLimitsField;
    
    private string refsField;

    public OfferTimeLimitSetTypeOfferExpiration6 OfferExpiration {
        get {
            return this.offerExpirationField;
        }
        set {
            this.offerExpirationField = value;
        }
    }

    public CoreDateGrpType6 Payment {
        get {
            return this.paymentField;
        }
        set {
            this.paymentField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("OtherLimit", IsNullable=false)]
    public OfferTimeLimitSetTypeOtherLimit6[] OtherLimits {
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OfferTimeLimitSetTypeOfferExpiration6 : CoreDateGrpType6 {
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OfferTimeLimitSetTypeOtherLimit6 {
    
    private PriceGuaranteeTimeLimit6 priceGuaranteeTimeLimitField;
    
    private TicketByTimeLimit6 ticketByTimeLimitField;
    
    private string refsField;
    
    private string objectKeyField;

    public PriceGuaranteeTimeLimit6 PriceGuaranteeTimeLimit {
        get {
            return this.priceGuaranteeTimeLimitField;
        }
        set {
            this.priceGuaranteeTimeLimitField = value;
        }
    }

    public TicketByTimeLimit6 TicketByTimeLimit {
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("PTC_QuantityType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PTC_QuantityType6 {
    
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("PTC_QuantityPricedType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PTC_QuantityPricedType6 {
    
    private PTC_QuantityType6 requestedField;
    
    private PTC_QuantityType6 pricedField;
    
    private string refsField;

    public PTC_QuantityType6 Requested {
        get {
            return this.requestedField;
        }
        set {
            this.requestedField = value;
        }
    }

    public PTC_QuantityType6 Priced {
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
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("OfferType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OfferType6 {
    
    private OfferTypeParameters6 parametersField;
    
    private string validatingCarrierField;
    
    private OfferTimeLimitSetType7 timeLimitsField;
    
    private OfferTypeTotalPrice6 totalPriceField;
    
    private string descriptionReferencesField;
    
    private string disclosureRefField;
    
    private string bagDisclosureRefsField;
    
    private OfferPenaltyType6 penaltyField;
    
    private Match6 matchField;
    
    private string offerIDField;
    
    private string ownerField;
    
    private string ownerTypeField;
    
    private bool requestedDateIndField;
    
    private bool requestedDateIndFieldSpecified;
    
    private string webAddressIDField;

    public OfferTypeParameters6 Parameters {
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

    public OfferTimeLimitSetType7 TimeLimits {
        get {
            return this.timeLimitsField;
        }
        set {
            this.timeLimitsField = value;
        }
    }

    public OfferTypeTotalPrice6 TotalPrice {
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

    public OfferPenaltyType6 Penalty {
        get {
            return this.penaltyField;
        }
        set {
            this.penaltyField = value;
        }
    }

    public Match6 Match {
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OfferTypeParameters6 {
    
    private string totalItemQuantityField;
    
    private PTC_Priced6[] pTC_PricedField;
    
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
    public PTC_Priced6[] PTC_Priced {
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
[System.Xml.Serialization.XmlRootAttribute("PTC_Priced", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PTC_Priced6 : PTC_QuantityPricedType6 {
}
