namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PinPhraseAnswerType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PinPhraseAnswerType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class PinPhraseAnswerType8 {
        
        private PinPhraseAnswerTypeStatus8 statusField;
        
        private object pINField;
        
        private string poolQuestionField;
        
        private AuthAccountType8 authAccountField;
        
        private PinPhraseAnswerTypeDevice8 deviceField;
        
        private PinPhraseAnswerTypeOriginalTransactionID8 originalTransactionIDField;
        
        /// <remarks/>
        public PinPhraseAnswerTypeStatus8 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public object PIN {
            get {
                return this.pINField;
            }
            set {
                this.pINField = value;
            }
        }
        
        /// <remarks/>
        public string PoolQuestion {
            get {
                return this.poolQuestionField;
            }
            set {
                this.poolQuestionField = value;
            }
        }
        
        /// <remarks/>
        public AuthAccountType8 AuthAccount {
            get {
                return this.authAccountField;
            }
            set {
                this.authAccountField = value;
            }
        }
        
        /// <remarks/>
        public PinPhraseAnswerTypeDevice8 Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
        
        /// <remarks/>
        public PinPhraseAnswerTypeOriginalTransactionID8 OriginalTransactionID {
            get {
                return this.originalTransactionIDField;
            }
            set {
                this.originalTransactionIDField = value;
            }
        }
    }
}
