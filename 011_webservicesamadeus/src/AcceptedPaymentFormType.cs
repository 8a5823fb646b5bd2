namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class AcceptedPaymentFormType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public SimpleCurrencyPriceType Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string Qualifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Voucher Voucher;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public PaymentCard PaymentCard;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Other Other;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public MiscChargeOrder MiscChargeOrder;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public LoyaltyRedemption LoyaltyRedemption;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public DirectBill DirectBill;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Cash Cash;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public BankAccount BankAccount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public Associations Associations;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
