using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace webservices.sabre
{
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://services.sabre.com/STL/Catalog/v01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://services.sabre.com/STL/Catalog/v01", IsNullable = true)]
    public class STL_SimpleTypes_AmountsAndFinance
    {
        public AmountDeterminationType1 AmountDeterminationType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountDeterminationTypeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string Coupon;

        public CurrencyCodeList1 CurrencyCodeList;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrencyCodeListSpecified;

        public string PaymentCardCode;

        public string PaymentCardNumber;

        public decimal Percentage;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageSpecified;

        public PricingType PricingType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricingTypeSpecified;

        public RateIndicator RateIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateIndicatorSpecified;

        public RatePeriodSimpleType RatePeriodSimpleType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatePeriodSimpleTypeSpecified;

        public TransactionActionType1 TransactionActionType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionActionTypeSpecified;

        public TransactionStatusType TransactionStatusType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionStatusTypeSpecified;
    }
}
