namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfContentSourceType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ListOfContentSourceType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public partial class ListOfContentSourceType4 {
        
        private ListOfContentSourceTypeContentSource4[] contentSourceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ContentSource")]
        public ListOfContentSourceTypeContentSource4[] ContentSource {
            get {
                return this.contentSourceField;
            }
            set {
                this.contentSourceField = value;
            }
        }
    }
}
