using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class AirShopReqParamsType : MessageParamsBaseType
    {

        private AirShopReqParamsTypeInventory inventoryField;

        private AirShopReqParamsTypeServiceFilters serviceFiltersField;

        private AirShopReqParamsTypePricing pricingField;

        private AirShopReqParamsTypeGroup groupField;

        private BaggageDeterminingCarrierType baggageDeterminingCarrierField;

        /// <remarks/>
        public AirShopReqParamsTypeInventory Inventory
        {
            get
            {
                return this.inventoryField;
            }
            set
            {
                this.inventoryField = value;
            }
        }

        /// <remarks/>
        public AirShopReqParamsTypeServiceFilters ServiceFilters
        {
            get
            {
                return this.serviceFiltersField;
            }
            set
            {
                this.serviceFiltersField = value;
            }
        }

        /// <remarks/>
        public AirShopReqParamsTypePricing Pricing
        {
            get
            {
                return this.pricingField;
            }
            set
            {
                this.pricingField = value;
            }
        }

        /// <remarks/>
        public AirShopReqParamsTypeGroup Group
        {
            get
            {
                return this.groupField;
            }
            set
            {
                this.groupField = value;
            }
        }

        /// <remarks/>
        public BaggageDeterminingCarrierType BaggageDeterminingCarrier
        {
            get
            {
                return this.baggageDeterminingCarrierField;
            }
            set
            {
                this.baggageDeterminingCarrierField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class AirShopReqParamsTypeServiceFilters : AssociatedObjectBaseType
    {

        private ServiceFilterType[] serviceFilterField;

        /// <remarks/>
        [XmlElement("ServiceFilter")]
        public ServiceFilterType[] ServiceFilter
        {
            get
            {
                return this.serviceFilterField;
            }
            set
            {
                this.serviceFilterField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class AirShopReqParamsTypePricing
    {

        private string overrideCurrencyField;

        private AirShopReqParamsTypePricingFeeExemption feeExemptionField;

        private bool autoExchangeIndField;

        private bool autoExchangeIndFieldSpecified;

        private bool awardIncludedIndField;

        private bool awardIncludedIndFieldSpecified;

        private bool awardOnlyIndField;

        private bool awardOnlyIndFieldSpecified;

        private bool simpleIndField;

        private bool simpleIndFieldSpecified;

        /// <remarks/>
        public string OverrideCurrency
        {
            get
            {
                return this.overrideCurrencyField;
            }
            set
            {
                this.overrideCurrencyField = value;
            }
        }

        /// <remarks/>
        public AirShopReqParamsTypePricingFeeExemption FeeExemption
        {
            get
            {
                return this.feeExemptionField;
            }
            set
            {
                this.feeExemptionField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public bool AutoExchangeInd
        {
            get
            {
                return this.autoExchangeIndField;
            }
            set
            {
                this.autoExchangeIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool AutoExchangeIndSpecified
        {
            get
            {
                return this.autoExchangeIndFieldSpecified;
            }
            set
            {
                this.autoExchangeIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public bool AwardIncludedInd
        {
            get
            {
                return this.awardIncludedIndField;
            }
            set
            {
                this.awardIncludedIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool AwardIncludedIndSpecified
        {
            get
            {
                return this.awardIncludedIndFieldSpecified;
            }
            set
            {
                this.awardIncludedIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public bool AwardOnlyInd
        {
            get
            {
                return this.awardOnlyIndField;
            }
            set
            {
                this.awardOnlyIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool AwardOnlyIndSpecified
        {
            get
            {
                return this.awardOnlyIndFieldSpecified;
            }
            set
            {
                this.awardOnlyIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public bool SimpleInd
        {
            get
            {
                return this.simpleIndField;
            }
            set
            {
                this.simpleIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool SimpleIndSpecified
        {
            get
            {
                return this.simpleIndFieldSpecified;
            }
            set
            {
                this.simpleIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class AirShopReqParamsTypePricingFeeExemption : AssociatedObjectBaseType
    {

        private AirShopReqParamsTypePricingFeeExemptionFee[] feeField;

        private CountryCode[] countryCodeField;

        private string[] provinceCodeField;

        private string governmentBodyField;

        /// <remarks/>
        [XmlElement("Fee")]
        public AirShopReqParamsTypePricingFeeExemptionFee[] Fee
        {
            get
            {
                return this.feeField;
            }
            set
            {
                this.feeField = value;
            }
        }

        /// <remarks/>
        [XmlElement("CountryCode")]
        public CountryCode[] CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement("ProvinceCode")]
        public string[] ProvinceCode
        {
            get
            {
                return this.provinceCodeField;
            }
            set
            {
                this.provinceCodeField = value;
            }
        }

        /// <remarks/>
        public string GovernmentBody
        {
            get
            {
                return this.governmentBodyField;
            }
            set
            {
                this.governmentBodyField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class AirShopReqParamsTypePricingFeeExemptionFee
    {

        private AirShopReqParamsTypePricingFeeExemptionFeeCode codeField;

        private string[] taxTypeField;

        private string refsField;

        /// <remarks/>
        public AirShopReqParamsTypePricingFeeExemptionFeeCode Code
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

        /// <remarks/>
        [XmlElement("TaxType")]
        public string[] TaxType
        {
            get
            {
                return this.taxTypeField;
            }
            set
            {
                this.taxTypeField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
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
}
