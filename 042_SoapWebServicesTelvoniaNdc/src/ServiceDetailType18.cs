namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDetailType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDetailType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class ServiceDetailType18 : ServiceCoreType18 {
        
        public ServiceDetailTypeDetail18 Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }

        private ServiceDetailTypeDetail18 detailField;
    }
}
