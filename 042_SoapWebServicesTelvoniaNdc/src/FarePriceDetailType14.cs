using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FarePriceBaseType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRootAttribute("FarePriceBaseType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    [XmlInclude(typeof(FarePriceDetailType14))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class FarePriceBaseType24 : IFarePriceBaseType
    {

        private FarePriceBaseTypeTotalAmount14 totalAmountField;

        private CurrencyAmountOptType14 baseAmountField;

        private FareFiledIn14 fareFiledInField;

        private FeeSurchargeType24[] surchargesField;

        private object itemField;

        public FarePriceBaseTypeTotalAmount14 TotalAmount
        {
            get
            {
                return totalAmountField;
            }
            set
            {
                totalAmountField = value;
            }
        }

        IFarePriceBaseTypeTotalAmount IFarePriceBaseType.TotalAmount => TotalAmount;

        public CurrencyAmountOptType14 BaseAmount
        {
            get
            {
                return baseAmountField;
            }
            set
            {
                baseAmountField = value;
            }
        }

        ICurrencyAmountOptType IFarePriceBaseType.BaseAmount => BaseAmount;

        public FareFiledIn14 FareFiledIn
        {
            get
            {
                return fareFiledInField;
            }
            set
            {
                fareFiledInField = value;
            }
        }

        IFareFilingType IFarePriceBaseType.FareFiledIn => FareFiledIn;

        [XmlArrayItem("Surcharge", IsNullable = false)]
        public FeeSurchargeType24[] Surcharges
        {
            get
            {
                return surchargesField;
            }
            set
            {
                surchargesField = value;
            }
        }

        [XmlElement("AwardPricing", typeof(AwardPriceUnitType14))]
        [XmlElement("CombinationPricing", typeof(CombinationPriceType14))]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
            }
        }
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class FarePriceBaseTypeTotalAmount14 : IFarePriceBaseTypeTotalAmount
    {

        private object itemField;

        [XmlElement("AwardPricing", typeof(AwardPricing14))]
        [XmlElement("CombinationPricing", typeof(CombinationPricing14))]
        [XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice14))]
        [XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice14))]
        [XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice14))]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
            }
        }
        IDetailCurrencyPriceType IFarePriceBaseTypeTotalAmount.DetailCurrencyPrice => Item as IDetailCurrencyPriceType;
    }

    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FarePriceDetailType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [XmlRootAttribute("FarePriceDetailType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class FarePriceDetailType14 : FarePriceBaseType24, IFarePriceDetailType
    {

        private TaxDetailType15 taxesField;

        private TaxExemption14 taxExemptionField;

        private System.DateTime requestedDateField;

        private bool requestedDateFieldSpecified;

        private string alignmentField;

        public TaxDetailType15 Taxes
        {
            get
            {
                return taxesField;
            }
            set
            {
                taxesField = value;
            }
        }

        ITaxDetailType IFarePriceDetailType.Taxes => Taxes;

        public TaxExemption14 TaxExemption
        {
            get
            {
                return taxExemptionField;
            }
            set
            {
                taxExemptionField = value;
            }
        }

        [XmlElement(DataType = "date")]
        public System.DateTime RequestedDate
        {
            get
            {
                return requestedDateField;
            }
            set
            {
                requestedDateField = value;
            }
        }

        [XmlIgnore]
        public bool RequestedDateSpecified
        {
            get
            {
                return requestedDateFieldSpecified;
            }
            set
            {
                requestedDateFieldSpecified = value;
            }
        }

        public string Alignment
        {
            get
            {
                return alignmentField;
            }
            set
            {
                alignmentField = value;
            }
        }
    }
}
