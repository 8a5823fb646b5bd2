using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus
{
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FCUQBQ_08_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FCUQBQ_08_1_1A", IsNullable = false)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Fare_DisplayCurrencyBankersRate
    {
        public Fare_DisplayCurrencyBankersRateMessage message;
        [XmlArrayItem("dateAndTimeDetails", IsNullable = false)] public Fare_DisplayCurrencyBankersRateDateAndTimeDetails[] conversionDate;
        public Fare_DisplayCurrencyBankersRateConversionRate conversionRate;
        [XmlElement("conversionDetails")] public Fare_DisplayCurrencyBankersRateConversionDetails[] conversionDetails;
    }
}
