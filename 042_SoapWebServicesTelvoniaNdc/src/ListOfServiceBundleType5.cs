namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfServiceBundleType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfServiceBundleType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class ListOfServiceBundleType5 {
        
        private ListOfServiceBundleTypeServiceBundle5[] serviceBundleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceBundle")]
        public ListOfServiceBundleTypeServiceBundle5[] ServiceBundle {
            get {
                return this.serviceBundleField;
            }
            set {
                this.serviceBundleField = value;
            }
        }
    }
}
