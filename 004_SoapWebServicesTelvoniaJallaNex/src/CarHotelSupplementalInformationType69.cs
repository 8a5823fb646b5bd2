namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarHotelSupplementalInformationType69 {
        
        public string BookingSource;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CorporateRateOverride;
        
        public string CorporateDiscountNumber;
        
        public CarHotelSupplementalInformationTypePaymentGuarantee69 PaymentGuarantee;
        
        public CarHotelSupplementalInformationTypeFrequentGuest69 FrequentGuest;
        
        public CarHotelSupplementalInformationTypeFrequentFlyer69 FrequentFlyer;
        
        public string AdditionalInformation;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CarHotelSupplementalInformationTypePaymentGuarantee69 {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard69))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType69.G)]
        public CarHotelSupplementalInformationTypePaymentGuaranteeType69 Type;
        
        public CarHotelSupplementalInformationTypePaymentGuarantee69() {
            this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType69.G;
        }
    }
}
