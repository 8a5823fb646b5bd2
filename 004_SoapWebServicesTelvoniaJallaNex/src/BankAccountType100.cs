namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/TrustedPCCAddRQ", IsNullable=true)]
    public partial class BankAccountType100 {
        /// <remarks/>
        public BankAccountTypeName100 Name;

        /// <remarks/>
        public BankAccountTypeBankID100 BankID;

        /// <remarks/>
        public string AccountType;

        /// <remarks/>
        public BankAccountTypeAccountNumber100 AccountNumber;

        /// <remarks/>
        public BankAccountTypeAmount100 Amount;

        /// <remarks/>
        public CurrencyCode100 CurrencyCode;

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
