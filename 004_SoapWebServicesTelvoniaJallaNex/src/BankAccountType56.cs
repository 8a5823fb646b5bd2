using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;


namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory(categoryCode)]
    [XmlType(TypeName = "BankAccountType", Namespace = targetNamespace)]
    [XmlRoot("BankAccountType", Namespace = targetNamespace, IsNullable = true)]
    public class BankAccountType56
    {
        public BankAccountTypeName56 Name;
        public BankAccountTypeBankID56 BankID;
        public string AccountType;
        public BankAccountTypeAccountNumber56 AccountNumber;
        public BankAccountTypeAmount56 Amount;
        public CurrencyCode56 CurrencyCode;
        [XmlAttribute()]
        public string RefType;
        [XmlAttribute()]
        public bool ChecksAcceptedInd;
        [XmlIgnore()]
        public bool ChecksAcceptedIndSpecified;
        public const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public const string categoryCode = "code";
    }
}
