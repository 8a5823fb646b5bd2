namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelerFOID_Type", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerFOID_Type", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class TravelerFOID_Type18 {
        
        private TravelerFOID_TypeFOID18[] fOIDField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("FOID")]
        public TravelerFOID_TypeFOID18[] FOID {
            get {
                return this.fOIDField;
            }
            set {
                this.fOIDField = value;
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
