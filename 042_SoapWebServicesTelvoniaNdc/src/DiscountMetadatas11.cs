namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountMetadatas", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class DiscountMetadatas11 {
        
        private DiscountMetadata11[] discountMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("DiscountMetadata")]
        public DiscountMetadata11[] DiscountMetadata
        {
            get
            {
                return this.discountMetadataField;
            }
            set
            {
                this.discountMetadataField = value;
            }
        }
    }
}
