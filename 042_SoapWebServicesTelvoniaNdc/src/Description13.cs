#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Description", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class Description13 : DescriptionType13 {
        
        private string[] originDestinationReferenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OriginDestinationReference", DataType="IDREF")]
        public string[] OriginDestinationReference {
            get {
                return this.originDestinationReferenceField;
            }
            set {
                this.originDestinationReferenceField = value;
            }
        }
    }
}

#pragma warning restore 1591
