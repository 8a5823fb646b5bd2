namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/RouteListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarHotelSupplementalInformationType77 {
        
        /// <remarks/>
        public string BookingSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CorporateRateOverride;
        
        /// <remarks/>
        public string CorporateDiscountNumber;
        
        /// <remarks/>
        public CarHotelSupplementalInformationTypePaymentGuarantee77 PaymentGuarantee;
        
        /// <remarks/>
        public CarHotelSupplementalInformationTypeFrequentGuest77 FrequentGuest;
        
        /// <remarks/>
        public CarHotelSupplementalInformationTypeFrequentFlyer77 FrequentFlyer;
        
        /// <remarks/>
        public string AdditionalInformation;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RouteListRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee77 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard77))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType77.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType77 Type;
        
        /// <remarks/>
        public CarHotelSupplementalInformationTypePaymentGuarantee77() {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType77.G;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RouteListRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard77 : BasicCreditCardType77 {
        
        /// <remarks/>
        public string CardholderFirstName;
        
        /// <remarks/>
        public string CardholderLastName;
    }
}
