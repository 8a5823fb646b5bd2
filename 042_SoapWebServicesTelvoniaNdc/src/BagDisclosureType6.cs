namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagDisclosureType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagDisclosureType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class BagDisclosureType6 {
        
        private string bagRuleField;
        
        private Description6[] descriptionsField;
        
        private Remarks6 remarksField;
        
        private string refsField;
        
        public string BagRule {
            get {
                return this.bagRuleField;
            }
            set {
                this.bagRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable=false)]
        public Description6[] Descriptions {
            get {
                return this.descriptionsField;
            }
            set {
                this.descriptionsField = value;
            }
        }
        
        public Remarks6 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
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
