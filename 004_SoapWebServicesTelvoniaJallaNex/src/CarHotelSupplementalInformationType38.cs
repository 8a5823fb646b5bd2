using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/FSNCancelRQ", IsNullable=true)]
    public class CarHotelSupplementalInformationType38 {
        /// <remarks/>
        public string BookingSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CorporateRateOverride;
        
        /// <remarks/>
        public string CorporateDiscountNumber;
        
        /// <remarks/>
        public CarHotelSupplementalInformationTypePaymentGuarantee38 PaymentGuarantee;
        
        /// <remarks/>
        public CarHotelSupplementalInformationTypeFrequentGuest38 FrequentGuest;
        
        /// <remarks/>
        public CarHotelSupplementalInformationTypeFrequentFlyer38 FrequentFlyer;
        
        /// <remarks/>
        public string AdditionalInformation;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FSNCancelRQ")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee38 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard38))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType38.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType38 Type;
        
        public CarHotelSupplementalInformationTypePaymentGuarantee38 () {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType38.G;
        }
    }
}
