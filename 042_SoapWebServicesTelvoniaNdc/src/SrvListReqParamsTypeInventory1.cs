namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class SrvListReqParamsTypeInventory {
        
        private bool guaranteeIndField;
        
        private bool guaranteeIndFieldSpecified;
        
        public bool GuaranteeInd {
            get {
                return this.guaranteeIndField;
            }
            set {
                this.guaranteeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeIndSpecified {
            get {
                return this.guaranteeIndFieldSpecified;
            }
            set {
                this.guaranteeIndFieldSpecified = value;
            }
        }
    }
}
