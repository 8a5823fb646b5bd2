namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class ItinReshopParamsTypeNoticesPricingParameters {
        
        private bool autoExchRequestIndField;
        
        private bool autoExchRequestIndSpecifiedField;
        
        /// <remarks/>
        public bool AutoExchRequestInd {
            get {
                return this.autoExchRequestIndField;
            }
            set {
                this.autoExchRequestIndField = value;
            }
        }
        
        /// <remarks/>
        public bool AutoExchRequestIndSpecified {
            get {
                return this.autoExchRequestIndSpecifiedField;
            }
            set {
                this.autoExchRequestIndSpecifiedField = value;
            }
        }
    }
}
