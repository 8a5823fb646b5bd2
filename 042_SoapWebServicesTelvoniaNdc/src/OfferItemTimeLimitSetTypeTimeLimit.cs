using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class OfferItemTimeLimitSetTypeTimeLimit {
        
        private PriceGuaranteeTimeLimit priceGuaranteeTimeLimitField;
        
        private TicketByTimeLimit ticketByTimeLimitField;
        
        private string refsField;
        
        public PriceGuaranteeTimeLimit PriceGuaranteeTimeLimit {
            get {
                return this.priceGuaranteeTimeLimitField;
            }
            set {
                this.priceGuaranteeTimeLimitField = value;
            }
        }
        
        public TicketByTimeLimit TicketByTimeLimit {
            get {
                return this.ticketByTimeLimitField;
            }
            set {
                this.ticketByTimeLimitField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }


    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=false)]
    public class TicketByTimeLimit : TicketByTimeLimitType {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class TicketByTimeLimitType {
        
        private TicketByTimeLimitTypeTicketBy ticketByField;
        
        private string refsField;
        
        public TicketByTimeLimitTypeTicketBy TicketBy {
            get {
                return this.ticketByField;
            }
            set {
                this.ticketByField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class TicketByTimeLimitTypeTicketBy {
        
        private System.DateTime valueField;
        
        [XmlText()]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
    public class NameChangeOfferItemType {
        
        private NameChangeOfferItemTypeTotalPriceDetail totalPriceDetailField;

        private NameChangeOfferItemTypeService serviceField;

        private string offerItemIDField;

        private bool mandatoryIndField;

        private bool mandatoryIndFieldSpecified;

        private bool modificationProhibitedIndField;

        private bool modificationProhibitedIndFieldSpecified;

        public NameChangeOfferItemTypeTotalPriceDetail TotalPriceDetail {
            get {
                return this.totalPriceDetailField;
            }
            set {
                this.totalPriceDetailField = value;
            }
        }
        
        public NameChangeOfferItemTypeService Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [XmlAttribute(DataType="ID")]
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

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class NameChangeOfferItemTypeTotalPriceDetail {
        
        private NameChangeOfferItemTypeTotalPriceDetailTotalAmount totalAmountField;

        private CurrencyAmountOptType baseAmountField;

        private FareFiledIn fareFiledInField;

        private DiscountType discountField;
        
        private FeeSurchargeType[] surchargesField;
        
        private TaxDetailType1 taxesField;
        
        private TaxExemption taxExemptionField;
        
        private object itemField;
        
        private NameChangeOfferItemTypeTotalPriceDetailFees feesField;
        
        public NameChangeOfferItemTypeTotalPriceDetailTotalAmount TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        public CurrencyAmountOptType BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        public FareFiledIn FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        public DiscountType Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        [XmlArrayItem("Surcharge", IsNullable=false)]
        public FeeSurchargeType[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        public TaxDetailType1 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        public TaxExemption TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }

        [XmlElement("AwardPricing", typeof(AwardPriceUnitType))]
        [XmlElement("CombinationPricing", typeof(CombinationPriceType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public NameChangeOfferItemTypeTotalPriceDetailFees Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class NameChangeOfferItemTypeTotalPriceDetailTotalAmount {
        
        private object itemField;

        [XmlElement("AwardPricing", typeof(AwardPricing))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class NameChangeOfferItemTypeTotalPriceDetailFees : FeeSurchargeType {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class NameChangeOfferItemTypeService {
        
        private NameChangeOfferItemTypeServiceServiceDefinitionRef serviceDefinitionRefField;
        
        private string serviceIDField;
        
        public NameChangeOfferItemTypeServiceServiceDefinitionRef ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }
        
        [XmlAttribute(DataType="ID")]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public class NameChangeOfferItemTypeServiceServiceDefinitionRef {
        
        private string valueField;
        
        [XmlText(DataType="IDREF")]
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
