using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace SoapWebServices.Telvonia.JallaNex {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [DebuggerStepThroughAttribute()]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee95 {
        
        [XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard95))]
        [XmlElementAttribute("Other", typeof(string))]
        public object Item;
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType95.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType95 Type = CarHotelSupplementalInformationTypePaymentGuaranteeType95.G;
    }
}
