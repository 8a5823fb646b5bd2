using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus
{
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/FCUQBR_08_1_1A")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FCUQBR_08_1_1A", IsNullable = false)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class Fare_DisplayCurrencyBankersRateReply
    {
        public Fare_DisplayCurrencyBankersRateReplyMessage message;
        [XmlArrayItem("statusInformation", IsNullable = false)]
        public Fare_DisplayCurrencyBankersRateReplyStatusInformation[] statusDetails;
        [XmlElement("freeTextInfo")]
        public Fare_DisplayCurrencyBankersRateReplyFreeTextInfo[] freeTextInfo;
        [XmlElement("errorInfo")]
        public Fare_DisplayCurrencyBankersRateReplyErrorInfo[] errorInfo;
        [XmlElement("conversionRoundingInfo")]
        public Fare_DisplayCurrencyBankersRateReplyConversionRoundingInfo[] conversionRoundingInfo;
        [XmlElement("involvedCurrency")]
        public Fare_DisplayCurrencyBankersRateReplyInvolvedCurrency[] involvedCurrency;
        [XmlElement("conversionDetails")]
        public Fare_DisplayCurrencyBankersRateReplyConversionDetails[] conversionDetails;
        [XmlElement("countryDetails")]
        public Fare_DisplayCurrencyBankersRateReplyCountryDetails[] countryDetails;
    }
}
