using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex
{

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class BankAccountType51
{
    public BankAccountTypeName51 Name;

    public BankAccountTypeBankID51 BankID;

    public string AccountType;

    public BankAccountTypeAccountNumber51 AccountNumber;

    public BankAccountTypeAmount51 Amount;

    public CurrencyCode51 CurrencyCode;

    [XmlAttributeAttribute()]
    public string RefType;

    [XmlAttributeAttribute()]
    public bool ChecksAcceptedInd;

    [XmlIgnoreAttribute()]
    public bool ChecksAcceptedIndSpecified;
}
}
