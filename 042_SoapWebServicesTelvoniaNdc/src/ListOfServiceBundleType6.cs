namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ListOfServiceBundleType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfServiceBundleType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class ListOfServiceBundleType6 {

        private ListOfServiceBundleTypeServiceBundle6[] serviceBundleField;

        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle")]
        public ListOfServiceBundleTypeServiceBundle6[] ServiceBundle {
            get {
                return this.serviceBundleField;
            }
            set {
                this.serviceBundleField = value;
            }
        }
    }
}
