namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfServiceBundleType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfServiceBundleType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class ListOfServiceBundleType18 {
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle")]
        public ListOfServiceBundleTypeServiceBundle18[] ServiceBundle
        {
            get
            {
                return this.serviceBundleField;
            }
            set
            {
                this.serviceBundleField = value;
            }
        }

        private ListOfServiceBundleTypeServiceBundle18[] serviceBundleField;
    }
}
