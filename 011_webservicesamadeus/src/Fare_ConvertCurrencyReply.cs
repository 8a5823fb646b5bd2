using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus
{
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FCUQCR_08_1_1A")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Fare_ConvertCurrencyReplyConversionDetailsConvertedAmountAdditionalConversionDetailsConversionRateDetails
    {
        public string conversionType;
        public string currency;
        public string rateType;
        public decimal pricingAmount;
        [XmlIgnore] public bool pricingAmountSpecified;
        public decimal convertedValueAmount;
        [XmlIgnore] public bool convertedValueAmountSpecified;
        public string dutyTaxFeeType;
        public decimal measurementValue;
        [XmlIgnore] public bool measurementValueSpecified;
        public string measurementSignificance;
    }
}
