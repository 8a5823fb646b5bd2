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
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [Serializable]
    public class CarHotelSupplementalInformationTypePaymentGuarantee93
    {
        [XmlElement("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard93))]
        [XmlElement("Other", typeof(string))]
        public object Item;
        [XmlAttribute]
        [DefaultValue(CarHotelSupplementalInformationTypePaymentGuaranteeType93.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType93 Type;
        public CarHotelSupplementalInformationTypePaymentGuarantee93()
        {
            Type = CarHotelSupplementalInformationTypePaymentGuaranteeType93.G;
        }
    }
}
