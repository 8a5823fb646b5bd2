namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/EMDIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/EMDIssueRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BankAccountType18 {
        
        /// <remarks/>
        public BankAccountTypeName18 Name;
        
        /// <remarks/>
        public BankAccountTypeBankID18 BankID;
        
        /// <remarks/>
        public string AccountType;
        
        /// <remarks/>
        public BankAccountTypeAccountNumber18 AccountNumber;
        
        /// <remarks/>
        public BankAccountTypeAmount18 Amount;
        
        /// <remarks/>
        public CurrencyCode18 CurrencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChecksAcceptedInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChecksAcceptedIndSpecified;
    }
}
