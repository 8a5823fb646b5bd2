namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagDetailAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssocType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class BagDetailAssocType13 {
        
        private string bagDisclosureReferencesField;
        
        private string checkedBagReferencesField;
        
        private string carryOnReferencesField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string BagDisclosureReferences {
            get {
                return this.bagDisclosureReferencesField;
            }
            set {
                this.bagDisclosureReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string CheckedBagReferences {
            get {
                return this.checkedBagReferencesField;
            }
            set {
                this.checkedBagReferencesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string CarryOnReferences {
            get {
                return this.carryOnReferencesField;
            }
            set {
                this.carryOnReferencesField = value;
            }
        }
    }
}
