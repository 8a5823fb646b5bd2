using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
#pragma warning disable //WRE83

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NameChangeOfferItemType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NameChangeOfferItemType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class NameChangeOfferItemType13
    {
        private NameChangeOfferItemTypeTotalPriceDetail26 totalPriceDetailField;
        private NameChangeOfferItemTypeService13 serviceField;
        private string offerItemIDField;
        private bool mandatoryIndField;
        private bool mandatoryIndFieldSpecified;
        private bool modificationProhibitedIndField;
        private bool modificationProhibitedIndFieldSpecified;
        /// <remarks/>
        public NameChangeOfferItemTypeTotalPriceDetail26 TotalPriceDetail
        {
            get
            {
                return this.totalPriceDetailField;
            }
            set
            {
                this.totalPriceDetailField = value;
            }
        }

        /// <remarks/>
        public NameChangeOfferItemTypeService13 Service
        {
            get
            {
                return this.serviceField;
            }
            set
            {
                this.serviceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string OfferItemID
        {
            get
            {
                return this.offerItemIDField;
            }
            set
            {
                this.offerItemIDField = value;
            }
        }


        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MandatoryInd
        {
            get
            {
                return this.mandatoryIndField;
            }
            set
            {
                this.mandatoryIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified
        {
            get
            {
                return this.mandatoryIndFieldSpecified;
            }
            set
            {
                this.mandatoryIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ModificationProhibitedInd
        {
            get
            {
                return this.modificationProhibitedIndField;
            }
            set
            {
                this.modificationProhibitedIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified
        {
            get
            {
                return this.modificationProhibitedIndFieldSpecified;
            }
            set
            {
                this.modificationProhibitedIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class NameChangeOfferItemTypeTotalPriceDetail26
    {
        private NameChangeOfferItemTypeTotalPriceDetailTotalAmount13 totalAmountField;
        private CurrencyAmountOptType13 baseAmountField;
        private FareFiledIn13 fareFiledInField;
        private DiscountType13 discountField;
        private FeeSurchargeType23[] surchargesField;
        private TaxDetailType14 taxesField;
        private TaxExemption13 taxExemptionField;
        private object itemField;
        private NameChangeOfferItemTypeTotalPriceDetailFees13 feesField;
        /// <remarks/>
        public NameChangeOfferItemTypeTotalPriceDetailTotalAmount13 TotalAmount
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

        /// <remarks/>
        public CurrencyAmountOptType13 BaseAmount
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

        /// <remarks/>
        public FareFiledIn13 FareFiledIn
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

        /// <remarks/>
        public DiscountType13 Discount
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType23[] Surcharges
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

        /// <remarks/>
        public TaxDetailType14 Taxes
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

        /// <remarks/>
        public TaxExemption13 TaxExemption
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType13))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType13))]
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
        public NameChangeOfferItemTypeTotalPriceDetailFees13 Fees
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class NameChangeOfferItemTypeTotalPriceDetailTotalAmount13
    {
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing13))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice13))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice13))]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class NameChangeOfferItemTypeService13
    {
        private NameChangeOfferItemTypeServiceServiceDefinitionRef13 serviceDefinitionRefField;
        private string serviceIDField;
        /// <remarks/>
        public NameChangeOfferItemTypeServiceServiceDefinitionRef13 ServiceDefinitionRef
        {
            get
            {
                return this.serviceDefinitionRefField;
            }
            set
            {
                this.serviceDefinitionRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ServiceID
        {
            get
            {
                return this.serviceIDField;
            }
            set
            {
                this.serviceIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class NameChangeOfferItemTypeServiceServiceDefinitionRef13
    {
        private string valueField;
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "IDREF")]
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
}
