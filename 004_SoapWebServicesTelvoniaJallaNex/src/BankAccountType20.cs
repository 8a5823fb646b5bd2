using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "BankAccountType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class BankAccountType20 {
    
    /// <remarks/>
    public BankAccountTypeName20 Name;
    
    /// <remarks/>
    public BankAccountTypeBankID20 BankID;
    
    /// <remarks/>
    public string AccountType;
    
    /// <remarks/>
    public BankAccountTypeAccountNumber20 AccountNumber;
    
    /// <remarks/>
    public BankAccountTypeAmount20 Amount;
    
    /// <remarks/>
    public CurrencyCode20 CurrencyCode;
    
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
