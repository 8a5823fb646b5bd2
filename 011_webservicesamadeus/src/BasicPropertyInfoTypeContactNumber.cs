namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class BasicPropertyInfoTypeContactNumber {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentCardTypeTelephoneShareSynchInd ShareSynchInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareSynchIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PaymentCardTypeTelephoneShareMarketInd ShareMarketInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShareMarketIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneLocationType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneTechType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneUseType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryAccessCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PhoneNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Extension;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PIN;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Remark;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FormattedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormattedIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DefaultInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }
}
