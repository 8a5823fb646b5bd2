using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace SoapWebServices.Telvonia.JallaNex {
    
    
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class CarHotelSupplementalInformationType95 {
        
        public string BookingSource;
        
        [XmlElementAttribute(DataType="integer")]
        public string CorporateRateOverride;
        
        public string CorporateDiscountNumber;
        
        public CarHotelSupplementalInformationTypePaymentGuarantee95 PaymentGuarantee;
        
        public CarHotelSupplementalInformationTypeFrequentGuest95 FrequentGuest;
        
        public CarHotelSupplementalInformationTypeFrequentFlyer95 FrequentFlyer;
        
        public string AdditionalInformation;
    }
}
