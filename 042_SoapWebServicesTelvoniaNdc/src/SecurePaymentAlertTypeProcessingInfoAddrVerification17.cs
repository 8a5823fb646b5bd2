namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePaymentAlertTypeProcessingInfoAddrVerification17 {
        
        private string codeField;
        
        private string textField;
        
        private bool invalidIndField;
        
        private bool invalidIndFieldSpecified;
        
        private bool noMatchIndField;
        
        private bool noMatchIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InvalidInd {
            get {
                return this.invalidIndField;
            }
            set {
                this.invalidIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InvalidIndSpecified {
            get {
                return this.invalidIndFieldSpecified;
            }
            set {
                this.invalidIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NoMatchInd {
            get {
                return this.noMatchIndField;
            }
            set {
                this.noMatchIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoMatchIndSpecified {
            get {
                return this.noMatchIndFieldSpecified;
            }
            set {
                this.noMatchIndFieldSpecified = value;
            }
        }
    }
}
