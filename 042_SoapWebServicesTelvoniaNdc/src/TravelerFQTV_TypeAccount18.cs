namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class TravelerFQTV_TypeAccount18 {
        
        private TravelerFQTV_TypeAccountSignInID18 signInIDField;
        
        private TravelerFQTV_TypeAccountNumber18 numberField;
        
        private string fQTVStatusField;
        
        private string refsField;
        
        public TravelerFQTV_TypeAccountSignInID18 SignInID {
            get {
                return this.signInIDField;
            }
            set {
                this.signInIDField = value;
            }
        }
        
        public TravelerFQTV_TypeAccountNumber18 Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public string FQTVStatus {
            get {
                return this.fQTVStatusField;
            }
            set {
                this.fQTVStatusField = value;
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
    }
}
