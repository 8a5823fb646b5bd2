namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardMethodType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CardType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string CardCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public PaymentCardMethodTypeMaskedCardNumber MaskedCardNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string TokenizedCardNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact[] Contacts;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public PaymentCardMethodTypeCardHolderName CardHolderName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public PaymentCardMethodTypeCardIssuerName CardIssuerName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public PaymentCardMethodTypeCardholderAddress CardholderAddress;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public PaymentCardMethodTypeEffectiveExpireDate EffectiveExpireDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string ApprovalType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
