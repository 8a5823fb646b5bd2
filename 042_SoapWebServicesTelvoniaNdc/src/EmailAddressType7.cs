namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EmailAddressType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public partial class EmailAddressType7 {
        
        private string labelField;
        
        private string emailAddressValueField;
        
        /// <remarks/>
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        public string EmailAddressValue {
            get {
                return this.emailAddressValueField;
            }
            set {
                this.emailAddressValueField = value;
            }
        }
    }
}
