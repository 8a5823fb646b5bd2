namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    public class ListOfDisclosureTypeDisclosures7 {
        
        private DescriptionType7[] descriptionField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public DescriptionType7[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
}
