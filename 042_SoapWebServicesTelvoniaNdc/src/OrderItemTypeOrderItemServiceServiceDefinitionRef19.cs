using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc { // original namespace http://eltatra.com/flx/ServiceListRS

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class OrderItemTypeOrderItemServiceServiceDefinitionRef19 {
        
        private string segmentRefField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREF")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
