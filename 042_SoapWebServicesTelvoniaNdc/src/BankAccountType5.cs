using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class BankAccountType5 {
        
        private BankAccountTypeName5 nameField;
        
        private BankAccountTypeBankID5 bankIDField;
        
        private string accountTypeField;
        
        private BankAccountTypeAccountNumber5 accountNumberField;
        
        private string refsField;
        
        private bool checksAcceptedIndField;
        
        private bool checksAcceptedIndFieldSpecified;
        
        /// <remarks/>
        public BankAccountTypeName5 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public BankAccountTypeBankID5 BankID {
            get {
                return this.bankIDField;
            }
            set {
                this.bankIDField = value;
            }
        }
        
        /// <remarks/>
        public string AccountType {
            get {
                return this.accountTypeField;
            }
            set {
                this.accountTypeField = value;
            }
        }
        
        /// <remarks/>
        public BankAccountTypeAccountNumber5 AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChecksAcceptedInd {
            get {
                return this.checksAcceptedIndField;
            }
            set {
                this.checksAcceptedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
