namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Descriptions", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Descriptions", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Descriptions18 {

        private Description18[] descriptionField;

        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public Description18[] Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
