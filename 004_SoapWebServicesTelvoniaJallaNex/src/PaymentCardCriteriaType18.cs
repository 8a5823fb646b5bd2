namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentCardCriteriaType", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PaymentCardCriteriaType18 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardBrandCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardIssuingCountryCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CardProductTypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IssuerIdentificationNumber;
        
        /// <remarks/>
        public SecurePaymentAuthenticationVersionType18 SecurePaymentAuthenticationVersion;
    }
}
