using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;


namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory(categoryCode)]
    [XmlType(TypeName = "CarHotelSupplementalInformationType", Namespace = targetNamespace)]
    [XmlRoot("CarHotelSupplementalInformationType", Namespace = targetNamespace, IsNullable = true)]
    public class CarHotelSupplementalInformationType56
    {
        public string BookingSource;
        [XmlElement(DataType = corporate_rate_overrideXSDType)]
        public string CorporateRateOverride;
        public string CorporateDiscountNumber;
        public CarHotelSupplementalInformationTypePaymentGuarantee56 PaymentGuarantee;
        public CarHotelSupplementalInformationTypeFrequentGuest56 FrequentGuest;
        public CarHotelSupplementalInformationTypeFrequentFlyer56 FrequentFlyer;
        public string AdditionalInformation;
        public const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public const string categoryCode = "code";
        public const string corporate_rate_overrideXSDType = "integer";
        public CarHotelSupplementalInformationType56()
        {
        }
    }
}
