namespace SoapWebServices.Telvonia.JallaNex {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ", IsNullable=true)]
    public class CarHotelSupplementalInformationType102 {
        
        /// <remarks/>
        public string BookingSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CorporateRateOverride;
        
        /// <remarks/>
        public string CorporateDiscountNumber;
        
        /// <remarks/>
        public CarHotelSupplementalInformationTypePaymentGuarantee102 PaymentGuarantee;
        
        /// <remarks/>
        public CarHotelSupplementalInformationTypeFrequentGuest102 FrequentGuest;
        
        /// <remarks/>
        public CarHotelSupplementalInformationTypeFrequentFlyer102 FrequentFlyer;
        
        /// <remarks/>
        public string AdditionalInformation;
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TrustedPCCDeleteRQ")]
    public class CarHotelSupplementalInformationTypePaymentGuarantee102 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard102))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType102.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType102 Type;
        
        public CarHotelSupplementalInformationTypePaymentGuarantee102() {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType102.G;
        }
    }
}
