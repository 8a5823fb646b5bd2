namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountMetadatas", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class DiscountMetadatas15 {
        
        private DiscountMetadata15[] discountMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("DiscountMetadata")]
        public DiscountMetadata15[] DiscountMetadata {
            get {
                return this.discountMetadataField;
            }
            set {
                this.discountMetadataField = value;
            }
        }
    }
}
