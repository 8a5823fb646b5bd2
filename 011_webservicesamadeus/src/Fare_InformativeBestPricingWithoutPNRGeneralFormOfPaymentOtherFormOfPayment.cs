namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIBNRQ_08_1_1A")]
    public class Fare_InformativeBestPricingWithoutPNRGeneralFormOfPaymentOtherFormOfPayment {
        
        public string type;
        
        public string indicator;
        
        public decimal amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool amountSpecified;
        
        public string vendorCode;
        
        public string creditCardNumber;
        
        public string expiryDate;
        
        public string approvalCode;
        
        public string sourceOfApproval;
        
        public decimal authorisedAmount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authorisedAmountSpecified;
        
        public string addressVerification;
        
        public string customerAccount;
        
        public string extendedPayment;
        
        public string fopFreeText;
        
        public string membershipStatus;
        
        public string transactionInfo;
    }
}
