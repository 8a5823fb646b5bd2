using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
    public class CarHotelSupplementalInformationType34 {

        public string BookingSource;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CorporateRateOverride;

        public string CorporateDiscountNumber;

        public CarHotelSupplementalInformationTypePaymentGuarantee34 PaymentGuarantee;

        public CarHotelSupplementalInformationTypeFrequentGuest34 FrequentGuest;

        public CarHotelSupplementalInformationTypeFrequentFlyer34 FrequentFlyer;

        public string AdditionalInformation;
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee34 {

        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard34))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType34.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType34 Type;

        public CarHotelSupplementalInformationTypePaymentGuarantee34() {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType34.G;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicCreditCardType", Namespace = "http://eltatra.com/flx/FlightPriceRQ", IsNullable = true)]
    public class BasicCreditCardType34 {

        public string CCCode;

        public string CCNumber;

        public BasicCreditCardTypeCCExpiration34 CCExpiration;
    }
}
