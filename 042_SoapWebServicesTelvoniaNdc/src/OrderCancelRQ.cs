using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "OfferItemType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("OfferItemType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class OfferItemType6 {
        private OfferItemTypeTotalPriceDetail12 totalPriceDetailField;

        private OfferItemTypeService6[] serviceField;

        private FareDetailType6[] fareDetailField;

        private string offerItemIDField;

        private bool mandatoryIndField;

        private bool mandatoryIndFieldSpecified;

        private bool modificationProhibitedIndField;

        private bool modificationProhibitedIndFieldSpecified;

        public OfferItemTypeTotalPriceDetail12 TotalPriceDetail {
            get {
                return this.totalPriceDetailField;
            }
            set {
                this.totalPriceDetailField = value;
            }
        }

        [XmlElement("Service")]
        public OfferItemTypeService6[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }

        [XmlElement("FareDetail")]
        public FareDetailType6[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }

        [XmlAttribute(DataType = "ID")]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }

        [XmlAttribute()]
        public bool MandatoryInd {
            get {
                return this.mandatoryIndField;
            }
            set {
                this.mandatoryIndField = value;
            }
        }

        [XmlIgnore()]
        public bool MandatoryIndSpecified {
            get {
                return this.mandatoryIndFieldSpecified;
            }
            set {
                this.mandatoryIndFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public bool ModificationProhibitedInd {
            get {
                return this.modificationProhibitedIndField;
            }
            set {
                this.modificationProhibitedIndField = value;
            }
        }

        [XmlIgnore()]
        public bool ModificationProhibitedIndSpecified {
            get {
                return this.modificationProhibitedIndFieldSpecified;
            }
            set {
                this.modificationProhibitedIndFieldSpecified = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class OfferItemTypeTotalPriceDetail12
    {
        private OfferItemTypeTotalPriceDetailTotalAmount6 totalAmountField;

        private CurrencyAmountOptType6 baseAmountField;

        private FareFiledIn6 fareFiledInField;

        private DiscountType6 discountField;

        private FeeSurchargeType7[] surchargesField;

        private TaxDetailType7 taxesField;

        private TaxExemption6 taxExemptionField;

        private object itemField;

        private OfferItemTypeTotalPriceDetailFees6 feesField;

        public OfferItemTypeTotalPriceDetailTotalAmount6 TotalAmount
        {
            get
            {
                return this.totalAmountField;
            }
            set
            {
                this.totalAmountField = value;
            }
        }

        public CurrencyAmountOptType6 BaseAmount
        {
            get
            {
                return this.baseAmountField;
            }
            set
            {
                this.baseAmountField = value;
            }
        }

        public FareFiledIn6 FareFiledIn
        {
            get
            {
                return this.fareFiledInField;
            }
            set
            {
                this.fareFiledInField = value;
            }
        }

        public DiscountType6 Discount
        {
            get
            {
                return this.discountField;
            }
            set
            {
                this.discountField = value;
            }
        }

        [XmlArrayItem("Surcharge", IsNullable=false)]
        public FeeSurchargeType7[] Surcharges
        {
            get
            {
                return this.surchargesField;
            }
            set
            {
                this.surchargesField = value;
            }
        }

        public TaxDetailType7 Taxes
        {
            get
            {
                return this.taxesField;
            }
            set
            {
                this.taxesField = value;
            }
        }

        public TaxExemption6 TaxExemption
        {
            get
            {
                return this.taxExemptionField;
            }
            set
            {
                this.taxExemptionField = value;
            }
        }

        [XmlElement("AwardPricing", typeof(AwardPriceUnitType6))]
        [XmlElement("CombinationPricing", typeof(CombinationPriceType6))]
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

        public OfferItemTypeTotalPriceDetailFees6 Fees
        {
            get
            {
                return this.feesField;
            }
            set
            {
                this.feesField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class OfferItemTypeTotalPriceDetailTotalAmount6
    {
        private object itemField;

        [XmlElement("AwardPricing", typeof(AwardPricing6))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing6))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice6))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice6))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice6))]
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

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("AwardPricing", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
    public class AwardPricing6 : AwardPriceUnitType6
    {
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AwardPriceUnitType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("AwardPriceUnitType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class AwardPriceUnitType6
    {
        private AwardRedemptionType6 redemptionField;

        public AwardRedemptionType6 Redemption
        {
            get
            {
                return this.redemptionField;
            }
            set
            {
                this.redemptionField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "AwardRedemptionType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("AwardRedemptionType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class AwardRedemptionType6
    {
        private AwardRedemptionTypeUnit6 unitField;

        private string quantityField;

        private AwardRedemptionTypeConversion6 conversionField;

        private string refsField;

        public AwardRedemptionTypeUnit6 Unit
        {
            get
            {
                return this.unitField;
            }
            set
            {
                this.unitField = value;
            }
        }

        [XmlElement(DataType="integer")]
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

        public AwardRedemptionTypeConversion6 Conversion
        {
            get
            {
                return this.conversionField;
            }
            set
            {
                this.conversionField = value;
            }
        }

        [XmlAttribute(DataType="IDREFS")]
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

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class AwardRedemptionTypeUnit6
    {
        private string refsField;

        private string valueField;

        [XmlAttribute(DataType="IDREFS")]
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

        [XmlText]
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

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class AwardRedemptionTypeConversion6
    {
        private CurrencyAmountOptType6 amountField;

        private string ratioField;

        public CurrencyAmountOptType6 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        public string Ratio
        {
            get
            {
                return this.ratioField;
            }
            set
            {
                this.ratioField = value;
            }
        }
    }

    [System.Serializable()]
    [XmlInclude(typeof(SimpleCurrencyPriceType6))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CurrencyAmountOptType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("CurrencyAmountOptType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class CurrencyAmountOptType6
    {
        private string codeField;

        private bool taxableField;

        private decimal valueField;

        public CurrencyAmountOptType6()
        {
            this.taxableField = true;
        }

        [XmlAttribute()]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [XmlAttribute()]
        [DefaultValue(true)]
        public bool Taxable
        {
            get
            {
                return this.taxableField;
            }
            set
            {
                this.taxableField = value;
            }
        }

        [XmlText()]
        public decimal Value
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

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "SimpleCurrencyPriceType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("SimpleCurrencyPriceType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class SimpleCurrencyPriceType6 : CurrencyAmountOptType6
    {
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("CombinationPricing", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
    public class CombinationPricing6 : CombinationPriceType6
    {
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CombinationPriceType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [XmlRoot("CombinationPriceType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class CombinationPriceType6
    {
        private CombinationPriceTypePartial6 partialField;

        public CombinationPriceTypePartial6 Partial
        {
            get
            {
                return this.partialField;
            }
            set
            {
                this.partialField = value;
            }
        }
    }

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class CombinationPriceTypePartial6
    {
        private CombinationPriceTypePartialCurrency6 currencyField;

        private AwardRedemptionType6 redemptionField;

        private string refsField;

        public CombinationPriceTypePartialCurrency6 Currency
        {
            get
            {
                return this.currencyField;
            }
            set
            {
                this.currencyField = value;
            }
        }

        public AwardRedemptionType6 Redemption
        {
            get
            {
                return this.redemptionField;
            }
            set
            {
                this.redemptionField = value;
            }
        }

        [XmlAttribute(DataType="IDREFS")]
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

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    public class CombinationPriceTypePartialCurrency6
    {
        private object itemField;

        [XmlElement("EncodedCurrencyAmount", typeof(EncodedCurrencyAmount6))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice6))]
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
}
