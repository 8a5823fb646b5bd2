namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class SrvListReqParamsTypeServiceFilters : AssociatedObjectBaseType18 {
        
        private ServiceFilterType18[] serviceFilterField;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceFilter")]
        public ServiceFilterType18[] ServiceFilter {
            get {
                return this.serviceFilterField;
            }
            set {
                this.serviceFilterField = value;
            }
        }
    }
}
