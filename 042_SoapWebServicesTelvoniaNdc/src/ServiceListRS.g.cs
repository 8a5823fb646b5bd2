namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public partial class ServiceListRS {
        
        private object[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ALaCarteOffer", typeof(ServiceListRSALaCarteOffer))]
        [System.Xml.Serialization.XmlElementAttribute("DataLists", typeof(ServiceListRSDataLists))]
        [System.Xml.Serialization.XmlElementAttribute("Metadata", typeof(ServiceListRSMetadata))]
        [System.Xml.Serialization.XmlElementAttribute("ShoppingResponseID", typeof(ServiceListRSShoppingResponseID))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
