namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    [XmlRoot("BankAccountType", Namespace="http://eltatra.com/flx/ProfileDeleteAssociationRS", IsNullable=true)]
    public class BankAccountType64 {
        
        public BankAccountTypeName64 Name;
        
        public BankAccountTypeBankID64 BankID;
        
        public string AccountType;
        
        public BankAccountTypeAccountNumber64 AccountNumber;
        
        public BankAccountTypeAmount64 Amount;
        
        public CurrencyCode64 CurrencyCode;
        
        [XmlAttributeAttribute()]
        public string RefType;
        
        [XmlAttributeAttribute()]
        public bool ChecksAcceptedInd;
        
        [XmlIgnoreAttribute()]
        public bool ChecksAcceptedIndSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public class BankAccountTypeName64 {
        
        [XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public class BankAccountTypeBankID64 {
        
        [XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public class BankAccountTypeAccountNumber64 {
        
        [XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.SerializableAttribute()]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
    public class BankAccountTypeAmount64 {
        
        [XmlTextAttribute(DataType="integer")]
        public string Value;
    }
}
