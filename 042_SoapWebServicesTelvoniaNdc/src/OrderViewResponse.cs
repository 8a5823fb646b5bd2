namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OrderOfferItemType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderOfferItemType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class OrderOfferItemType10 {

        private OfferItemID10 offerItemIDField;

        private OrderOfferItemTypeOfferItemType10 offerItemTypeField;

        private OfferItemTimeLimitSetTypeTimeLimit10[] timeLimitsField;

        private string refsField;

        public OfferItemID10 OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }

        public OrderOfferItemTypeOfferItemType10 OfferItemType {
            get {
                return this.offerItemTypeField;
            }
            set {
                this.offerItemTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TimeLimit", IsNullable = false)]
        public OfferItemTimeLimitSetTypeTimeLimit10[] TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class OrderOfferItemTypeOfferItemType10 {

        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("BaggageItem", typeof(BaggageItem10))]
        [System.Xml.Serialization.XmlElementAttribute("DetailedFlightItem", typeof(DetailedFlightItem10))]
        [System.Xml.Serialization.XmlElementAttribute("OtherItem", typeof(OtherItem10))]
        [System.Xml.Serialization.XmlElementAttribute("SeatItem", typeof(SeatItem10))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageItem", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = false)]
    public class BaggageItem10 : BaggageItemType20 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageItemType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageItemType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class BaggageItemType20 {

        private GenericPriceType20 priceField;

        private string validatingCarrierField;

        private BaggageItemTypeBagDetail10[] bagDetailsField;

        private string refsField;

        public GenericPriceType20 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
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

        [System.Xml.Serialization.XmlArrayItemAttribute("BagDetail", IsNullable = false)]
        public BaggageItemTypeBagDetail10[] BagDetails {
            get {
                return this.bagDetailsField;
            }
            set {
                this.bagDetailsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GenericPriceType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GenericPriceType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class GenericPriceType20 {

        private CurrencyAmountOptType10 baseAmountField;

        private object equivalentField;

        private FeeSurchargeType20[] surchargesField;

        private TaxDetailType11 taxesField;

        private TaxExemption10 taxExemptionField;

        private GenericPriceTypeFees10 feesField;

        private GenericPriceTypeTotal10 totalField;

        public CurrencyAmountOptType10 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }

        public object Equivalent {
            get {
                return this.equivalentField;
            }
            set {
                this.equivalentField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType20[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }

        public TaxDetailType11 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }

        public TaxExemption10 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }

        public GenericPriceTypeFees10 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }

        public GenericPriceTypeTotal10 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class GenericPriceTypeFees10 : FeeSurchargeType20 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class GenericPriceTypeTotal10 {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing10))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceSimpleType10))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice10))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CombinationPriceSimpleType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CombinationPriceSimpleType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class CombinationPriceSimpleType10 {

        private CombinationPriceSimpleTypePartial10 partialField;

        public CombinationPriceSimpleTypePartial10 Partial {
            get {
                return this.partialField;
            }
            set {
                this.partialField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class CombinationPriceSimpleTypePartial10 {

        private CombinationPriceSimpleTypePartialCurrency10 currencyField;

        private AwardRedemptionType10 redemptionField;

        public CombinationPriceSimpleTypePartialCurrency10 Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }

        public AwardRedemptionType10 Redemption {
            get {
                return this.redemptionField;
            }
            set {
                this.redemptionField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class CombinationPriceSimpleTypePartialCurrency10 {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyAmount", typeof(EncodedCurrencyAmount10))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice10))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class BaggageItemTypeBagDetail10 {

        private string validatingCarrierField;

        private CheckedBags10 checkedBagsField;

        private CarryOnBags10 carryOnBagsField;

        private BagDisclosureType10 disclosureField;

        private BaggageItemTypeBagDetailPrice10 priceField;

        private BagDetailAssociation10 bagDetailAssociationField;

        public string ValidatingCarrier {
            get {
                return this.validatingCarrierField;
            }
            set {
                this.validatingCarrierField = value;
            }
        }

        public CheckedBags10 CheckedBags {
            get {
                return this.checkedBagsField;
            }
            set {
                this.checkedBagsField = value;
            }
        }

        public CarryOnBags10 CarryOnBags {
            get {
                return this.carryOnBagsField;
            }
            set {
                this.carryOnBagsField = value;
            }
        }

        public BagDisclosureType10 Disclosure {
            get {
                return this.disclosureField;
            }
            set {
                this.disclosureField = value;
            }
        }

        public BaggageItemTypeBagDetailPrice10 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        public BagDetailAssociation10 BagDetailAssociation {
            get {
                return this.bagDetailAssociationField;
            }
            set {
                this.bagDetailAssociationField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class BaggageItemTypeBagDetailPrice10 {

        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing10))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing10))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice10))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice10))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice10))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DetailedFlightItem", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = false)]
    public class DetailedFlightItem10 : FlightItemType10 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightItemType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightItemType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class FlightItemType10 {

        private GenericPriceType20 priceField;

        private FlightType10[] originDestinationField;

        private FareDetailType10 fareDetailField;

        private string refsField;

        public GenericPriceType20 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OriginDestination")]
        public FlightType10[] OriginDestination {
            get {
                return this.originDestinationField;
            }
            set {
                this.originDestinationField = value;
            }
        }

        public FareDetailType10 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class FlightType10 {

        private string originDestinationKeyField;

        private TotalJourney10 totalJourneyField;

        private FlightTypeFlight10[] flightField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "ID")]
        public string OriginDestinationKey {
            get {
                return this.originDestinationKeyField;
            }
            set {
                this.originDestinationKeyField = value;
            }
        }

        public TotalJourney10 TotalJourney {
            get {
                return this.totalJourneyField;
            }
            set {
                this.totalJourneyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Flight")]
        public FlightTypeFlight10[] Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TotalJourney", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = false)]
    public class TotalJourney10 : TotalJourneyType10 {
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TotalJourneyType", Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TotalJourneyType", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = true)]
    public class TotalJourneyType10 {

        private string timeField;

        private TotalJourneyTypeDistance10 distanceField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "duration")]
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }

        public TotalJourneyTypeDistance10 Distance {
            get {
                return this.distanceField;
            }
            set {
                this.distanceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
    public class TotalJourneyTypeDistance10 {

        private string valueField;

        private string uOMField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
    }
}
