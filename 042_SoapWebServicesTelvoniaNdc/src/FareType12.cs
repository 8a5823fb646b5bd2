namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FareType12 {
        
        private string fareCodeField;
        
        private FareDetail12 fareDetailField;
        
        private string refsField;
    
        public string FareCode {
            get {
                return this.fareCodeField;
            }
            set {
                this.fareCodeField = value;
            }
        }
        
        public FareDetail12 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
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
