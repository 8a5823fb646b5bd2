namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BankAccountType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BankAccountType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public class BankAccountType11 {
        
        private BankAccountTypeName11 nameField;
        
        private BankAccountTypeBankID11 bankIDField;
        
        private string accountTypeField;
        
        private BankAccountTypeAccountNumber11 accountNumberField;
        
        private string refsField;
        
        private bool checksAcceptedIndField;
        
        private bool checksAcceptedIndFieldSpecified;
        
        public BankAccountTypeName11 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public BankAccountTypeBankID11 BankID {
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
        
        public BankAccountTypeAccountNumber11 AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChecksAcceptedInd {
            get {
                return this.checksAcceptedIndField;
            }
            set {
                this.checksAcceptedIndField = value;
            }
        }
        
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
