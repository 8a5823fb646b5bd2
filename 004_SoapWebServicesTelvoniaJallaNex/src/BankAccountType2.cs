using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/BoardingPassRQ")]
    [XmlRoot("BankAccountType", Namespace="http://eltatra.com/flx/BoardingPassRQ", IsNullable=true)]
    public class BankAccountType2 {
        
        private BankAccountTypeName2 nameField;
        
        private BankAccountTypeBankID2 bankIDField;
        
        private string accountTypeField;
        
        private BankAccountTypeAccountNumber2 accountNumberField;
        
        private BankAccountTypeAmount2 amountField;
        
        private CurrencyCode2 currencyCodeField;
        
        private string refTypeField;
        
        private bool checksAcceptedIndField;
        
        private bool checksAcceptedIndFieldSpecified;
        
        public BankAccountTypeName2 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public BankAccountTypeBankID2 BankID {
            get {
                return this.bankIDField;
            }
            set {
                this.bankIDField = value;
            }
        }
        
        public string AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        public BankAccountTypeAccountNumber2 AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        public BankAccountTypeAmount2 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public CurrencyCode2 CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        [XmlAttribute()]
        public string RefType {
            get {
                return this.refTypeField;
            }
            set {
                this.refTypeField = value;
            }
        }
        
        [XmlAttribute()]
        public bool ChecksAcceptedInd {
            get {
                return this.checksAcceptedIndField;
            }
            set {
                this.checksAcceptedIndField = value;
            }
        }
        
        [XmlIgnore()]
        public bool ChecksAcceptedIndSpecified {
            get {
                return this.checksAcceptedIndFieldSpecified;
            }
            set {
                this.checksAcceptedIndFieldSpecified = value;
            }
        }
    }
}
