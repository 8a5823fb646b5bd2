namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDetailType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDetailType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class ServiceDetailType5 : ServiceCoreType5 {
        
        private ServiceDetailTypeDetail5 detailField;
        
        /// <remarks/>
        public ServiceDetailTypeDetail5 Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
}
