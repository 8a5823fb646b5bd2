namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BagDetailAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BagDetailAssocType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    public class BagDetailAssocType2 {
        
        private string bagDisclosureReferencesField;
        
        private string checkedBagReferencesField;
        
        private string carryOnReferencesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string BagDisclosureReferences {
            get {
                return this.bagDisclosureReferencesField;
            }
            set {
                this.bagDisclosureReferencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string CheckedBagReferences {
            get {
                return this.checkedBagReferencesField;
            }
            set {
                this.checkedBagReferencesField = value;
            }
        }
        
        /// <remarks/>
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
