namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferInstructionMetadatas", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class OfferInstructionMetadatas11 {
        
        private OfferInstructionMetadata11[] offerInstructionMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("OfferInstructionMetadata")]
        public OfferInstructionMetadata11[] OfferInstructionMetadata {
            get {
                return this.offerInstructionMetadataField;
            }
            set {
                this.offerInstructionMetadataField = value;
            }
        }
    }
}
