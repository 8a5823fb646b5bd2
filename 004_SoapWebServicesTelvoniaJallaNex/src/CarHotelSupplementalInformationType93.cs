using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class CarHotelSupplementalInformationType93
    {
        public string BookingSource;
        [XmlElement(DataType = "integer")]
        public string CorporateRateOverride;
        public string CorporateDiscountNumber;
        public CarHotelSupplementalInformationTypePaymentGuarantee93 PaymentGuarantee;
        public CarHotelSupplementalInformationTypeFrequentGuest93 FrequentGuest;
        public CarHotelSupplementalInformationTypeFrequentFlyer93 FrequentFlyer;
        public string AdditionalInformation;
    }
}
