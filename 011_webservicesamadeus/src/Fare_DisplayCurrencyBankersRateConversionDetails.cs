using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus
{
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FCUQBQ_08_1_1A")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    public class Fare_DisplayCurrencyBankersRateConversionDetails
    {
        [XmlArrayItem("selectionDetails", IsNullable = false)]
        public Fare_DisplayCurrencyBankersRateConversionDetailsSelectionDetails[] conversionDirection;
        public Fare_DisplayCurrencyBankersRateConversionDetailsCurrencyInfo currencyInfo;
        [XmlArrayItem("monetaryDetails", IsNullable = false)]
        public Fare_DisplayCurrencyBankersRateConversionDetailsMonetaryDetails[] amountInfo;
        public Fare_DisplayCurrencyBankersRateConversionDetailsLocationInfo locationInfo;
    }
}
